/*
 * Integer model-load outcomes: 0 means success and 1 means failure.
 */
namespace Assets.Scripts.Framework.ModelService
{
    public static class ModelLoadResult
    {
        public const int Success = 0;//加载完成
        public const int Failure = 1;//加载失败
    }
}

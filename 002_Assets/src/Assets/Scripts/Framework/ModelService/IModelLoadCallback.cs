/*
 * Reports a model load by model path, animation path and integer result code.
 */
using Assets.Plugins.Resource;

namespace Assets.Scripts.Framework.ModelService
{
    public interface IModelLoadCallback
    {
        void OnLoadModelCompleted(string modelPath, string animationPath, int result);
    }
}

/*
 * Loading-screen contract: show or hide it, set a float progress, report completion, and return a
 * float hide delay.
 */
namespace Assets.Scripts.Framework.AssetService.Loader
{
    public interface ILoadingUI
    {
        bool IsCompleted { get; }
        float DelayHideAction();
        void Show(bool show);
        void SetProgress(float progress);
    }
}

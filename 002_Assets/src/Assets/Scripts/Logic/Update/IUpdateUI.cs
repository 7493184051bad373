/*
 * Update-screen contract: show app and resource versions, messages and visibility, and set
 * progress either as bytes done out of a total or as a float.
 */
namespace Assets.Scripts.Logic.Update
{
    public interface IUpdateUI
    {
        void UpdateVersion(string appVersion, string resVersion);

        void ShowMessage(string message, bool resetProgress = true, bool rightBottom = false);

        void SetProgress(ulong now, ulong size);

        void SetProgress(float progress);

        void SetVisible(bool isVisible);

        void ShowProgressBar(bool isShow);
    }
}

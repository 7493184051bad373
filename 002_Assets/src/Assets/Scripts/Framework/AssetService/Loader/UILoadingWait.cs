/*
 * Loading UI with no progress bar: it shows or hides the shared waiting indicator through
 * UICommonService, reports complete at once and hides with no delay.
 */
using Assets.Scripts.Framework.UI;

namespace Assets.Scripts.Framework.AssetService.Loader
{
	/// <summary>
	/// 等待UI提示面板
	/// </summary>
	public class UILoadingWait : ILoadingUI
	{
		public bool IsCompleted
		{
			get { return true; }
		}

		public float DelayHideAction()
		{
			return 0f;
		}

		public void Show(bool show)
		{
			UIWaiting.SetWaitingShowType((show ? UIWaiting.WaitingShowType.Show : UIWaiting.WaitingShowType.None)) ;
			// The default text is the localized LoadingTextDot string; the overload below takes
			// custom text.
			UICommonService.GetInstance().PlayWaitingUI("UILoadingWait", show, Plugins.Common.Localize.GetString("LoadingTextDot"));
		}

        public void Show(bool show, string content)
        {
            UIWaiting.SetWaitingShowType((show ? UIWaiting.WaitingShowType.Show : UIWaiting.WaitingShowType.None));
            UICommonService.GetInstance().PlayWaitingUI("UILoadingWait", show, content);
        }

		/// <summary>
		/// This panel has no bar, so progress is ignored.
		/// </summary>
		public void SetProgress(float progress)
		{
		}
	}
}

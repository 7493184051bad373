/*
 * Drives a Lua-shown loading panel the same way as the cut-scene loader, but it also writes a
 * rounded percentage to a label under the bar. Each Show(true) resets the bar to 0 and registers
 * updates, and every tick moves the bar toward the latest SetProgress target by at least
 * DELTA_TIME. The label is refreshed whenever the bar moves. The panel hides without delay, and
 * one StringBuilder is reused for the percent text.
 */
using Assets.Plugins.Common;
using Assets.Scripts.Framework.Lua;
using Assets.Scripts.Framework.ScheduleService;

using System.Text;

using UnityEngine;

namespace Assets.Scripts.Framework.AssetService.Loader
{
	/// <summary>
	///  加载UI界面面板控制
	/// </summary>
	public class UILuaLoadingScene : ILoadingUI, IScheduleHandler
	{
		private const float DELTA_TIME = 0.03f;

		private ShowLoadingSceneDelegate _luaLoadingScene;

        /// <summary>
        ///  进度条控制
        /// </summary>
        private UIProgressBar _progressProgressBar;

        /// <summary>
        ///  当前的加载进行到的进度
        /// </summary>
		private float _currentProgress;

        /// <summary>
        /// 显示进度百分比文本
        /// </summary>
		private UILabel _loadingPercent;

        private int _targetSceneID;

		/// <summary>
		/// Cleared before each write, so the percent text allocates no new builder.
		/// </summary>
		private StringBuilder _progresStringBuilder;

		public UILuaLoadingScene()
		{
			_progresStringBuilder = new StringBuilder();
		}

		public bool IsCompleted
		{
			// With no bar the load counts as complete; otherwise it is complete once the bar
			// reaches the target.
			get { return _progressProgressBar == null || Mathf.Approximately(_progressProgressBar.value, _currentProgress); }
		}

		public void Destroy()
		{
			this.RemoveUpdate();

			_progressProgressBar = null;
			_luaLoadingScene = null;
		}

        /// <summary>
        /// 设置ui显示的总时间
        /// </summary>
        public float DelayHideAction()
        {
            return 0f;
        }

        public void SetBackground(int sceneID)
        {
            _targetSceneID = sceneID;
        }

		public void SetProgress(float progress)
		{
			// Progress only moves forward; a lower value is logged and ignored.
			if (progress < _currentProgress)
			{
				Log.LogE("UILoadingScene.SetProgress : progress({0}) < _currentProgress({1})", progress, _currentProgress);
				return;
			}
			_currentProgress = Mathf.Clamp01(progress);
		}

		public void Show(bool show)
		{
			if (show)
			{
				if (_luaLoadingScene == null)
				{
					// Resolved on the first show and reused after that.
					_luaLoadingScene = MonoSingleton<LuaService>.GetInstance().LuaEnv.Global.GetInPath<ShowLoadingSceneDelegate>(
						"LoadingSceneService.ShowLoadingScene");
				}
				// Lua returns the bar to animate, which may be null.
				_progressProgressBar = _luaLoadingScene(true, _targetSceneID);
				if (_progressProgressBar != null)
				{
					// The label is optional; if this child is absent, _loadingPercent keeps its
					// previous value.
					var percentTransform = _progressProgressBar.transform.FindChild("Arrow/percent");
					if(percentTransform)
					{
						_loadingPercent = percentTransform.gameObject.GetComponent<UILabel>();
					}

					//setting progress to 0 every time shows up
					_currentProgress = 0;
					_progressProgressBar.value = _currentProgress;
					// The label shows 0% as soon as the panel appears.
					UpdatePercent();

					this.AddUpdate();
				}
			}
			else
			{
				this.RemoveUpdate();
				if (_luaLoadingScene != null)
				{
					// The hide call's return value replaces the stored bar.
					_progressProgressBar = _luaLoadingScene(false, _targetSceneID);
				}
			}
		}

		private void UpdatePercent()
		{
			// Unity's object checks treat both null and destroyed components as false, so text is
			// written only when both exist.
			if(!_progressProgressBar || !_loadingPercent)
			{
				return;
			}

			_progresStringBuilder.Length = 0;
			// Example: bar 0.456 gives 45.6, which rounds to 46 and shows "46%".
			int percentNumber = Mathf.RoundToInt(_progressProgressBar.value * 100);
			_loadingPercent.text = _progresStringBuilder.AppendFormat("{0}%", percentNumber).ToString();
		}

		public void OnScheduleHandle(ScheduleType type, uint id)
		{
			if (Mathf.Approximately(_progressProgressBar.value, _currentProgress))
			{
				return;
			}

			// The step is at least 0.03 and is clamped so the bar never passes the current target.
			var value = _progressProgressBar.value + Mathf.Max(Time.deltaTime, DELTA_TIME);
			_progressProgressBar.value = Mathf.Clamp(value, 0, _currentProgress);
			UpdatePercent();
		}
	}
}

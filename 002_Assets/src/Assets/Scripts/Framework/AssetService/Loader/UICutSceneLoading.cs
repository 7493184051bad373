/*
 * Shows a scene-loading panel through a Lua function that returns the progress bar to drive.
 * Callers set a target with SetProgress, and a scheduled update moves the bar toward it by at
 * least DELTA_TIME per tick, never past the target. IsCompleted turns true once the bar has caught
 * up. SetBackground must come before Show(true) so Lua gets the scene ID, and Show(false) stops
 * the updates and asks Lua to hide the panel.
 */
using Assets.Plugins.Common;
using Assets.Scripts.Framework.Lua;
using Assets.Scripts.Framework.ScheduleService;

using UnityEngine;

namespace Assets.Scripts.Framework.AssetService.Loader
{
	/// <summary>
	///  加载UI界面面板控制
	/// </summary>
	public class UICutSceneLoading : ILoadingUI, IScheduleHandler
	{
		/// <summary>
		/// Smallest step the bar moves per update tick, in bar units from 0 to 1; it is used when
		/// Time.deltaTime is smaller.
		/// </summary>
		private const float DELTA_TIME = 0.03f;

		/// <summary>
		/// Resolved from Lua on the first Show(true) and kept until Destroy.
		/// </summary>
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
        /// Passed to Lua on both the show and the hide call.
        /// </summary>
        private int _targetSceneID;

		public bool IsCompleted
		{
			// With no bar the load counts as complete, so a panel that Lua did not return never
			// holds callers.
			get { return _progressProgressBar == null || Mathf.Approximately(_progressProgressBar.value, _currentProgress); }
		}

		public void Destroy()
		{
			// Updates stop before the bar reference is cleared.
			this.RemoveUpdate();

			_progressProgressBar = null;
			_luaLoadingScene = null;
		}

        /// <summary>
        /// 设置ui显示的总时间
        /// </summary>
        public float DelayHideAction()
        {
            // The panel stays one second before it is hidden.
            return 1f;
        }

        public void SetBackground(int targetSceneID)
        {
            _targetSceneID = targetSceneID;
        }

		public void SetProgress(float progress)
		{
			// Progress only moves forward: at 0.6, a call with 0.4 is logged and ignored, while
			// 1.5 is stored as 1.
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
					_luaLoadingScene = MonoSingleton<LuaService>.GetInstance().LuaEnv.Global.GetInPath<ShowLoadingSceneDelegate>(
						"LoadingSceneService.ShowLoadingScene");
                }

                if(_luaLoadingScene == null)
                {
                    return;
                }

                // Lua returns the bar to animate, which may be null.
                _progressProgressBar = _luaLoadingScene(true, _targetSceneID);

                if (_progressProgressBar != null)
                {
                    //setting progress to 0 every time shows up
                    _currentProgress = 0;
                    _progressProgressBar.value = _currentProgress;
                    // OnScheduleHandle reads the bar directly, so updates are registered only when
                    // a bar exists.
                    this.AddUpdate();
                }
            }
			else
			{
				this.RemoveUpdate();
				if (_luaLoadingScene != null)
				{
					// The hide call also returns a bar, which replaces the stored one.
					_progressProgressBar = _luaLoadingScene(false, _targetSceneID);
				}
            }
		}

		public void OnScheduleHandle(ScheduleType type, uint id)
		{
			if (Mathf.Approximately(_progressProgressBar.value, _currentProgress))
			{
				return;
			}

			// Example: bar 0.2, target 0.5, deltaTime 0.016 gives a step of 0.03, so the bar
			// becomes 0.23; with a target of 0.21 it is clamped to 0.21.
			var value = _progressProgressBar.value + Mathf.Max(Time.deltaTime, DELTA_TIME);
            _progressProgressBar.value = Mathf.Clamp(value, 0, _currentProgress);
		}
	}
}

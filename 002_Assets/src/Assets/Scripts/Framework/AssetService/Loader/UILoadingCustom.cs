/*
 * Forwards the loading UI calls to four Lua functions under AssetService, looked up once in the
 * constructor. Any function not found falls back to a default: loading counts as complete, the
 * hide delay is zero, and show and progress calls do nothing.
 */
using Assets.Plugins.Common;
using Assets.Scripts.Framework.Lua;

using System;

using UnityEngine;

namespace Assets.Scripts.Framework.AssetService.Loader
{
	/// <summary>
	/// 自定义的加载UI
	/// </summary>
	public class UILoadingCustom : ILoadingUI
	{
		private readonly Func<bool> _isCompletedFunc;

		private readonly Func<float> _delayHideActionFunc;

		private readonly Action<bool> _showFunc;

		private readonly Action<float> _setProgressFunc;

		public UILoadingCustom()
		{
			// The lookups run only when the Lua service, its environment and its global table
			// exist; otherwise all four fields stay null.
			if (MonoSingleton<LuaService>.IsValidate() && MonoSingleton<LuaService>.GetInstance().LuaEnv != null && MonoSingleton<LuaService>.GetInstance().LuaEnv.Global != null)
			{
				_isCompletedFunc = MonoSingleton<LuaService>.GetInstance().LuaEnv.Global.GetInPath<Func<bool>>("AssetService.OnLoadingCompleted");
				_delayHideActionFunc = MonoSingleton<LuaService>.GetInstance().LuaEnv.Global.GetInPath<Func<float>>("AssetService.OnLoadingDelayHide");
				_showFunc = MonoSingleton<LuaService>.GetInstance().LuaEnv.Global.GetInPath<Action<bool>>("AssetService.OnLoadingShow");
				_setProgressFunc = MonoSingleton<LuaService>.GetInstance().LuaEnv.Global.GetInPath<Action<float>>("AssetService.OnLoadingProgress");
			}
		}

		public bool IsCompleted
		{
			// A missing callback counts as complete, so callers are not held waiting.
			get { return _isCompletedFunc == null || _isCompletedFunc(); }
		}

		public float DelayHideAction()
		{
			return _delayHideActionFunc != null ? _delayHideActionFunc() : 0f;
		}

		public void Show(bool show)
		{
			if (_showFunc != null)
			{
				_showFunc(show);
			}
		}

		public void SetProgress(float progress)
		{
			if (_setProgressFunc != null)
			{
				// Lua always receives a value between 0 and 1.
				_setProgressFunc(Mathf.Clamp01(progress));
			}
		}
	}
}

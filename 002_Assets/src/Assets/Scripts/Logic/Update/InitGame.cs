using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Assets.Scripts.Framework.CoroutinesService;
using Assets.Scripts.Framework.AssetService;
using Assets.Scripts.Framework.Lua;
using Assets.Scripts.Framework.UI;
using Assets.Scripts.Framework.UI.MsgBox;
using Assets.Scripts.Logic.Boot;
using Assets.Plugins.Common;
using Assets.Plugins.Resource;
using XLua;

namespace Assets.Scripts.Logic.Update
{
    [Hotfix]
    public class InitGame : FlowBase
    {
        private const float TIME_INTERVAL = 2f;

        private uint _coroutine;
        private UpdateConfigure _configure;
        private IUpdateUI _updateUI;
        private float _lastNewTipTime;
        private int _currentTip;

        public InitGame(UpdateConfigure configure)
        {
            _configure = configure;
        }

        public override void Start(ILaunchUI launchUI, IUpdateUI updateUI)
        {
            Log.LogD("InitGame - Start()");
            _updateUI = updateUI;
            _currentTip = 0;
            _lastNewTipTime = 0;
            _coroutine = MonoSingleton<CoroutinesService>.GetInstance().StartGlobalCoroutine(Init());
        }

        public override void Stop()
        {
            if (_coroutine > 0)
            {
                MonoSingleton<CoroutinesService>.GetInstance().StopGlobalCoroutine(_coroutine);
                _coroutine = 0;
            }
        }

        /// <summary>
        /// Update UI's tips.
        /// </summary>
        public override void Tick()
        {
            float now = Time.time;
            if (now - _lastNewTipTime > TIME_INTERVAL)
            {
                _currentTip++;
                _lastNewTipTime = now;
                string tip = Localize.GetString("InitGamePhrase" + _currentTip);
                if (!string.IsNullOrEmpty(tip) && _updateUI != null)
                {
                    _updateUI.ShowMessage(tip, false, false);
                }
            }
        }

        /// <summary>
        /// Do initialization logic.
        /// </summary>
        private IEnumerator Init()
        {
            if (_updateUI != null)
            {
                _updateUI.ShowMessage(Localize.GetString("InitGameTips"), true, true);
            }

            float progress = 0;
            if (_configure.isResourceUpdated)
            {
#if LOG_INFO
                Log.LogD("InitGame - Reload configures.");
#endif
                RepairTool.CleanUnityCache();
                if (_configure.ClearShaderCache)
                {
                    RepairTool.CleanShaderCache();
                }

                OnProgress(1*0.01f, 0, 1);

                yield return null;
            }

            VersionInfo.LoadReleaseInfo();
            MonoSingleton<ResourceService>.GetInstance().LoadConfigure();
            OnProgress(2*0.01f, 0, 1);
            yield return null;

            Localize.Reload();
            NGUITools.InitializeLanguagesLabelConfig(true);
            OnProgress(5*0.01f, 0, 1);
            yield return null;

            progress = 5*0.01f;

            BundleRequest req = MonoSingleton<ResourceService>.GetInstance().PreloadBundle();

            while (!req.isDone)
            {
                OnProgress(req.progress, progress, 0.4f);
                yield return new WaitForSeconds(0.1f);
            }

            req.Destroy();

            OnProgress(1, progress, 0.4f);

            Preload(false);
        }

        private void Preload(bool pure)
        {
            Singleton<AssetService>.GetInstance().StartPreloadAfterUpdate(_configure.isResourceUpdated, delegate(bool succeed)
            {
                Log.LogD("InitGame - Preload(): Finished, result:{0}", succeed);
                if (succeed)
                {
                    SceneMaterialSerializeMgr.LoadSceneMaterials();
                    // The Lua scripts start once the preload is done, as in the level editor's boot, and before
                    // ResourcesVerify checks their hashes.
                    MonoSingleton<LuaService>.GetInstance().InitFramework(true);

                    isDone = true;
                }
                else
                {
                    string msgBoxfmt = Localize.GetString("INIT_GAME_ERROR");
                    Singleton<UICommonService>.GetInstance().ShowMsgBox(msgBoxfmt);
                }
            }, delegate(float progress)
            {
                OnProgress(progress, pure ? 0 : 0.4f, pure ? 1 : 0.6f);    //[0.4, 1.0], pure is [0, 1]
            });
        }

        // format value as [radix + progress * factor]
        private void OnProgress(float progress, float radix, float factor)
        {
            if (_updateUI != null)
            {
                _updateUI.SetProgress(radix + progress*factor);
            }
        }
    }
}

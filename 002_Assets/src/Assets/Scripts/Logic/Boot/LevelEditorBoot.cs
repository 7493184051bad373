/*
 * Boots the level editor from a Unity component. On start it sets up the device and the common and
 * framework layers, then preloads assets; when preloading calls back, it starts the Lua framework
 * and the logic layer and runs the Lua global "__LevelEditorBoot". Each frame it updates Boot.FPS,
 * and after each frame it handles the Escape quit box, a time-scale cheat and logout, which tears
 * the layers down and rebuilds them. Every quit path goes through ProcApplicationQuit, whose
 * Boot.ApplicationQuiting guard makes teardown run once even when both ApplicationQuit and
 * OnApplicationQuit reach it. Layers start as common, framework, logic and are torn down in the
 * reverse order.
 */
namespace Assets.Scripts.Logic.Boot
{
    using Assets.Plugins.Common;
    using Assets.Scripts.Framework;
    using Assets.Scripts.Framework.AssetService;
    using Assets.Scripts.Framework.EventService;
    using Assets.Scripts.Framework.Lua;
    using Assets.Scripts.Framework.UI;
    using Assets.Scripts.Framework.UI.MsgBox;
    using Assets.Scripts.Logic.Declare;
    using System;
    using System.Diagnostics;
    using UnityEngine;

    public class LevelEditorBoot : MonoBehaviour
    {
        /// <summary>
        /// Stops Escape from stacking a second quit box while one is open; UIMsgBoxDelegate clears
        /// it when the box is answered.
        /// </summary>
        private bool _quitMessageBoxShowing;
        /// <summary>
        /// Frames counted since lastInterval, the realtime in seconds at which the current FPS
        /// window began.
        /// </summary>
        private int frames;
        private float lastInterval;

        /// <summary>
        /// Tears the layers down first, because killing the process ends it at once; if either step
        /// throws, the error is logged and Unity's normal Application.Quit is used instead.
        /// </summary>
        public static void ApplicationQuit()
        {
            try
            {
                ProcApplicationQuit();
                Process.GetCurrentProcess().Kill();
            }
            catch (Exception exception)
            {
                Log.LogE("ApplicationQuit Err : {0}", new object[] { exception.ToString() });
                Application.Quit();
            }
        }

        /// <summary>
        /// Averages over windows of at least half a second: for example, 16 frames counted when
        /// realtime has moved 0.53 s past lastInterval gives Boot.FPS ≈ 30.2, then the count and
        /// window restart.
        /// </summary>
        private void CulculateFps()
        {
            this.frames++;
            float realtimeSinceStartup = Time.realtimeSinceStartup;
            if (realtimeSinceStartup > (this.lastInterval + 0.5))
            {
                Boot.FPS = ((float) this.frames) / (realtimeSinceStartup - this.lastInterval);
                this.frames = 0;
                this.lastInterval = realtimeSinceStartup;
            }
        }

        private void LateUpdate()
        {
            // The flag is set before the box is shown, so holding or repeating Escape opens only
            // one box.
            if (Input.GetKeyDown(KeyCode.Escape) && !this._quitMessageBoxShowing)
            {
                this._quitMessageBoxShowing = true;
                UICommonService.GetInstance().ShowMsgBox(" ", Localize.GetString("QuitMessageBoxContent"), UIMsgBoxStyle.ConformAndCancel, new UIMsgBoxDelegate(this.UIMsgBoxDelegate), null, null, null, true);
            }
            if (Boot.OpenTimeScaleCheat)
            {
                // While the cheat flag is on, the time scale is forced to 6 every frame; nothing
                // here restores it when the flag goes off.
                Time.timeScale = 6f;
            }
            // The flag is cleared first so the logout runs once. Connections close, the layers
            // tear down as logic, framework, common, then only common and framework are rebuilt.
            if (Boot.Logout)
            {
                Boot.Logout = false;
                NetworkService.GetInstance().CloseAllServerConnect();
                Boot.InitLogic(false);
                Boot.InitFramework(false);
                Boot.InitCommon(false);
                Boot.InitCommon(true);
                Boot.InitFramework(true);
            }
        }

        /// <summary>
        /// Preload callback; the complete argument is not read. The Lua framework starts before the
        /// logic layer, and the Lua entry point is fetched and called only after BootInitComplete
        /// and InitFinally, so the script runs against a fully booted state.
        /// </summary>
        private void LuaComplete(bool complete)
        {
            LuaService.GetInstance().InitFramework(true);
            Boot.InitLogic(true);
            EventService.GetInstance().SendEvent(EventId.BootInitComplete);
            Boot.InitFinally();
            Action action = LuaService.GetInstance().LuaEnv.Global.GetInPath<Action>("__LevelEditorBoot");
            action();
        }

        /// <summary>
        /// Hooked into NGUI's EventDelegate in Start, so exceptions thrown in UI callbacks reach
        /// crash reporting.
        /// </summary>
        private void NGUIExceptionReport(Exception e)
        {
            ApolloService.GetInstance().ReportCatchExcption(e);
        }

        /// <summary>
        /// Leaves a crash-log breadcrumb, then broadcasts the pause state so listeners can react to
        /// going to or from the background.
        /// </summary>
        protected void OnApplicationPause(bool pause)
        {
            if (pause)
            {
                ApolloReportor.AddCrashMessage("OnApplicationPause - Application is sent to background.", new object[0]);
            }
            else
            {
                ApolloReportor.AddCrashMessage("OnApplicationPause - Application is brought to foreground.", new object[0]);
            }
            EventDeclare.BoolEventArg arg2 = new EventDeclare.BoolEventArg {
                ParamBool = pause
            };
            EventService.GetInstance().SendEvent(EventId.OnApplicationPause, arg2, true);
        }

        protected void OnApplicationQuit()
        {
            ProcApplicationQuit();
        }

        /// <summary>
        /// The breadcrumb is written on every call, but teardown runs only on the first because
        /// Boot.ApplicationQuiting is set before it. Singletons are cleared last, after the layers
        /// that use them have shut down.
        /// </summary>
        private static void ProcApplicationQuit()
        {
            ApolloReportor.AddCrashMessage("OnApplicationQuit - Quiting", new object[0]);
            if (!Boot.ApplicationQuiting)
            {
                Boot.ApplicationQuiting = true;
                Boot.InitLogic(false);
                Boot.InitFramework(false);
                Boot.InitCommon(false);
                SingletonManager.Clear();
            }
        }

        /// <summary>
        /// Common must start before framework, and both before the asset preload at the end, whose
        /// callback brings up Lua and the logic layer.
        /// </summary>
        protected void Start()
        {
            base.gameObject.ExtDontDestroyOnLoad();
            EventDelegate.RegisterExceptionReport(new EventDelegate.ExceptionReport(this.NGUIExceptionReport));
            ApolloService.GetInstance().EnableBugly();
            ApolloReportor.AddCrashMessage("-- BootBridge Start --", new object[0]);
            Application.targetFrameRate = 30;
            Boot.RunInBoot = true;
            Boot.InitShaderShadow();
            Boot.InitCommon(true);
            Boot.InitFramework(true);
            Log.LogD("-- Boot Game --");
            ApolloReportor.AddCrashMessage("Boot Game", new object[0]);
            // Auto-rotation is limited to the two landscape orientations.
            Screen.autorotateToLandscapeLeft = true;
            Screen.autorotateToLandscapeRight = true;
            Screen.autorotateToPortrait = false;
            Screen.autorotateToPortraitUpsideDown = false;
            Screen.orientation = ScreenOrientation.AutoRotation;
            // Forces the high-end device level instead of any detected one.
            SystemSetting.IsForceDeviceLevel = true;
            SystemSetting.ForceDeviceLevel = SystemSetting.DeviceLevel.Highend;
            AndroidNativeHelper.EnableInput(true);
            Log.LogD("Android Open Input");
            float recordOriScreenBrightness = LuaInteraction.GetRecordOriScreenBrightness();
            Log.LogD("Screen Brightness is {0}", new object[] { recordOriScreenBrightness });
            // Both return values are discarded; only the calls themselves happen.
            LuaInteraction.GetRecordOriScreenWidth();
            LuaInteraction.GetRecordOriScreenHeight();
            AssetService.GetInstance().StartPreloadAfterUpdate(true, new Action<bool>(this.LuaComplete), null);
        }

        private void Update()
        {
            this.CulculateFps();
        }

        /// <summary>
        /// A click index of 0 quits, but only outside the editor; any answer clears the open-box
        /// flag, so Escape can show the box again.
        /// </summary>
        private bool UIMsgBoxDelegate(uint msgBoxId, UIMsgBoxClickIndex clickIndex, object usrData)
        {
            this._quitMessageBoxShowing = false;
            if (clickIndex == 0)
            {
                if (!Application.isEditor)
                {
                    ApplicationQuit();
                }
            }
            return true;
        }
    }
}

/*
 * Boots the game from a MonoBehaviour that survives scene loads. Start turns on crash reporting,
 * picks the video rendering mode, may wipe caches, initializes Boot's common and framework layers,
 * sets screen and input options, then runs the BootFlow coroutine. When a test case file is
 * present, it also adds automated testing and hooks profiling to test begin and end events. Update
 * keeps Boot.FPS current, and LateUpdate rebuilds the Boot layers and reruns BootFlow when
 * Boot.Logout is raised. Pause, quit, native dialog and permission callbacks become EventService
 * events, and quitting goes through an SDK sub-service whose success callback kills the process.
 */
using System;
using System.Diagnostics;
using System.IO;
using Assets.Plugins;
using Assets.Plugins.BallCommonPlugin;
using Assets.Plugins.Common;
using Assets.Plugins.OneKeyCrash;
using Assets.Plugins.PlatformService;
using Assets.Plugins.PlatformService.CoreInitSubService;
using Assets.Plugins.Downloader;
using Assets.Scripts.Common;
using Assets.Scripts.Common.UI;
using Assets.Scripts.Framework;
using Assets.Scripts.Framework.EventService;
using Assets.Scripts.Logic.Config;
using Assets.Scripts.Logic.Declare;
using Assets.Scripts.Logic.Msdk;
using Assets.Scripts.Logic.NewbieGuide;
using Assets.Scripts.Logic.Payment;
using Assets.Scripts.Logic.PK;
using Assets.Scripts.Logic.SkillSDK;
using Assets.Scripts.Logic.Update;
using Assets.Scripts.Logic.Voice;
using AutoTest;
using LuaAssetBundleLib;
using SimpleJson;
using UAEventSDKPlugin;
using UnityEngine;

namespace Assets.Scripts.Logic.Boot
{
    public class BootBridge : MonoBehaviour
    {
        /// <summary>
        /// These three inspector values are copied onto Boot's static fields only in Start, so
        /// edits made after Start never reach Boot.
        /// </summary>
        public bool OpenRepeatCutScene = false;
        
        public float FirstSplashAniTime = 2f;

        public float SecondSplashAniTime = 3f;

        protected void Start()
        {
            Assets.Plugins.PlatformService.CoreInitSubService.AppInfo.Init();
            // Keeping this object across scene loads lets its Update, LateUpdate and application
            // callbacks run for the life of the app.
            ExtObject.ExtDontDestroyOnLoad(gameObject);
            EventDelegate.RegisterExceptionReport(NGUIExceptionReport);

            //init report
            ApolloService.GetInstance().EnableBugly();
            // Multithreaded video rendering is on by default, and either PlayerPrefs key set to 1
            // turns it off; any other value leaves it on.
            MediaPlayerCtrl.MultiThreadedRendering = true;
            if (PlayerPrefs.GetInt("DisableMTR", 0) == 1)
            {
                MediaPlayerCtrl.MultiThreadedRendering = false;
            }

            if (PlayerPrefs.GetInt("ForceDisableMTR", 0) == 1)
            {
                MediaPlayerCtrl.MultiThreadedRendering = false;
            }

            ApolloReportor.AddCrashMessage("-- BootBridge Start --");

            Application.targetFrameRate = 30;

            // Runs before the Boot layers are initialized, so any cache wipe is finished before
            // they start.
            TryCleanCache();
            RepairTool.ShowRepairButton();
            Boot.RunInBoot = true;
            Boot.InitShaderShadow();

            // Common is initialized before framework; the logout path in LateUpdate tears these
            // down in the reverse order and rebuilds them in this same order.
            Boot.InitCommon(true);
            Boot.InitFramework(true);
            Boot.OpenRepeatCutScene = OpenRepeatCutScene;
            Boot.FirstSplashAniTime = FirstSplashAniTime;
            Boot.SecondSplashAniTime = SecondSplashAniTime;
            Log.LogD("-- Boot Game --");

            // init report
            ApolloReportor.AddCrashMessage("Boot Game");

            // Only the two landscape orientations are allowed, so AutoRotation below flips between
            // them but never turns to portrait.
            Screen.autorotateToLandscapeLeft = true;
            Screen.autorotateToLandscapeRight = true;
            Screen.autorotateToPortrait = false;
            Screen.autorotateToPortraitUpsideDown = false; // 游戏横竖屏默认横屏

            Screen.orientation = ScreenOrientation.AutoRotation;
            string deviceModel = string.Empty;

            		// The device model selects which screen resolution settings are loaded.
            		deviceModel = SystemInfo.deviceModel;
			// scaling input's screen resolution width and height
			ScreenResolutionConfig screenRes = new ScreenResolutionConfig();
			screenRes.LoadScreenResolution (deviceModel);

			AndroidNativeHelper.EnableInput(true);

			Log.LogD ("Android Open Input");


			NativeHelper.SetIMEFontSize(4, 0.12f);

       
            float oriBrightness = LuaInteraction.GetRecordOriScreenBrightness();
            Log.LogD("Screen Brightness is {0}", oriBrightness);
            int oriWidth = LuaInteraction.GetRecordOriScreenWidth();
            int oriHeight = LuaInteraction.GetRecordOriScreenHeight();

            // BootFlow runs as a coroutine on this component, so StopAllCoroutines in the logout
            // path also stops it. This first boot passes true, and the logout path passes false.
            StartCoroutine(BootFlow.GetInstance().Run(true));

            // A test unit case switches on the automation setup: it adds the test component,
            // chooses the server settings, turns off the newbie guide and shows the GM controls.
            if (FileTool.GetTestUnitCase() != null)
            {
                gameObject.AddComponent<AutoTestService>();
                CheatService.GetInstance().CheatTDirServerIndex = 1; //替换线上
                UpdateService.GetInstance().ChangeApolloServer(0); //默认线上
                PlayerPrefs.SetString("HighEndBattle", "guided");
                NewbieGuideService.GetInstance().EnableGuide = false;
               
                SystemSetting.IsGmVisible = true; //强制开启gm，让自动化有流程可以控制游戏
                Boot.EnableSnakeTrack = false;

                bool weTest = false;
                // The file must exist, because File.ReadAllLines throws when it is missing and the
                // rest of Start would not run. An empty file leaves weTest false.
                string[] guideSteps = File.ReadAllLines(Application.persistentDataPath + "/profileData/profileArg.txt");
                if (guideSteps.Length > 0 && guideSteps[0].Contains("androidprofile"))
                {
                    weTest = true;
                }

                // Profiling is captured per test case only when the profile argument file did not
                // ask for the androidprofile mode.
                AutoTest.EventService.addEventListener(AutoTest.EventEnum.BEGIN_TEST_CASE, arg =>
                {
                    if (!weTest)
                    {
                        SystemSetting.GetInstance().StartCaptureProfileData("singleTestcase");
                    }


                });

                AutoTest.EventService.addEventListener(AutoTest.EventEnum.END_TEST_CASE, arg =>
                {
                    if (!weTest)
                    {
                        SystemSetting.GetInstance().StopCaptureProfileData();
                    }
                    // File.WriteAllText does not create folders, so profileData is created first
                    // before "finish" is written to mark the end of the case.
                    if (!Directory.Exists(Application.persistentDataPath + "/profileData"))
                    {
                        Directory.CreateDirectory(Application.persistentDataPath + "/profileData");
                    }

                    File.WriteAllText(Application.persistentDataPath + "/profileData/profileStatus.txt", "finish");

                });
            }
        }

        /// <summary>
        /// Wipes every cache when the app's version number is higher than the package's base
        /// version. For example, if GetVersionNumber returns 5 for the app and 4 for the base, the
        /// cache is cleared; equal or lower values keep it.
        /// </summary>
        private void TryCleanCache()
        {
            string appVersion = VersionInfo.GetAppVersion();
            VersionInfo.ReadPkgVersion(true);
            string baseVersion = VersionInfo.PkgBaseVersion;

            string appResVersion = VersionInfo.ZeroFirstVersionNum(appVersion, "TryCleanCache");
            bool needClean = VersionInfo.GetVersionNumber(appResVersion) > VersionInfo.GetVersionNumber(baseVersion);
            if (needClean)
            {
                Log.LogE("TryCleanCache Clean true {0} {1}", appResVersion, baseVersion);
            }
            else
            {
                Log.LogE("TryCleanCache Clean false {0} {1}", appResVersion, baseVersion);
            }

            if (needClean)
            {
                // A failed wipe is only logged, and the boot continues.
                CleanCacheResult cleanCacheResult = RepairTool.CleanAllCache();
                if (cleanCacheResult != CleanCacheResult.Suc)
                {
                    Log.LogE("BootFlow - TryRepaire(): ClearAllCachePath failed.");
                }
            }
        }

        /// <summary>
        /// Registered in Start so that exceptions thrown inside NGUI event delegates are reported
        /// as caught exceptions.
        /// </summary>
        private void NGUIExceptionReport(Exception e)
        {
            ApolloService.GetInstance().ReportCatchExcption(e);
        }

        #region MonoBehaviour Functions


        /// <summary>
        /// Adds a crash-log breadcrumb and sends the pause state as an event, where ParamBool is
        /// true when the app goes to the background.
        /// </summary>
        protected void OnApplicationPause(bool pause)
        {
            if (pause)
            {
                ApolloReportor.AddCrashMessage("OnApplicationPause - Application is sent to background.");
            }
            else
            {
                ApolloReportor.AddCrashMessage("OnApplicationPause - Application is brought to foreground.");
            }

           
            EventDeclare.BoolEventArg arg = new EventDeclare.BoolEventArg();
            arg.ParamBool = pause;
            Assets.Scripts.Framework.EventService.EventService.GetInstance().SendEvent(EventId.OnApplicationPause,arg);
        }

        /// <summary>
        /// The quit event is sent before ProcApplicationQuit adds its crash-log line.
        /// </summary>
        protected void OnApplicationQuit()
        {
            Assets.Scripts.Framework.EventService.EventService.GetInstance().SendEvent(EventId.OnApplicationQuit);
            ProcApplicationQuit();
        }

        static void ProcApplicationQuit()
        {
            ApolloReportor.AddCrashMessage("OnApplicationQuit - Quiting");
            if (Boot.ApplicationQuiting)
            {
                return;
            }
        }
        #endregion

        #region Private Functions

        /// <summary>
        /// Start of the current FPS sampling window, in real seconds since startup.
        /// </summary>
        float lastInterval = 0;

        int frames = 0;

        void Update()
        {
            CulculateFps();
        }


        /// <summary>
        /// Counts frames, and once more than 0.5 s of real time has passed, stores frames divided
        /// by the elapsed time in Boot.FPS and starts a new window. For example, 16 frames over
        /// 0.52 s gives about 30.8. Real time is used, so timeScale changes do not skew the rate.
        /// </summary>
        void CulculateFps()
        {
            ++frames;
            float now = Time.realtimeSinceStartup;
            if (now > lastInterval + 0.5f)
            {
                Boot.FPS = frames / (now - lastInterval);
                frames = 0;
                lastInterval = now;
            }
        }

        void LateUpdate()
        {
            if (Input.GetKeyDown(KeyCode.Escape))
            {
                Assets.Scripts.Framework.EventService.EventService.GetInstance().SendEvent(EventId.InputEscapeEvent);
            }

            // While the flag stays set, timeScale is forced to 6 again on every frame.
            if (Boot.OpenTimeScaleCheat)
            {
                Time.timeScale = 6.0f;
            }

            // The flag is cleared first, so the rebuild runs once per request. Coroutines and
            // connections are stopped before the layers are torn down, so the old BootFlow cannot
            // keep running against them.
            if (Boot.Logout)
            {
                Boot.Logout = false;
                StopAllCoroutines();
                NetworkService.GetInstance().CloseAllServerConnect();
                Boot.InitLogic(false);
                Boot.InitFramework(false);
                Boot.InitCommon(false);
                Boot.InitCommon(true);
                Boot.InitFramework(true);

                StartCoroutine(BootFlow.GetInstance().Run(false));
            }
        }

        /// <summary>
        /// Quits through the SDK sub-service. RealAppQuit runs on success and RealAppQuitFail with
        /// a result code on failure; if the sub-service is absent, nothing happens.
        /// </summary>
        public static void ApplicationQuit()
        {
            Log.LogE("BootBridge - ApplicationQuit()");

            //调用SDK的接口，不检测网络
            //接口需要正确设置回调
            QuarenoInitSubService quarenoSDKQuit =
                PlatformService.GetInstance().GetSubService((PlatformSubServiceType.QuarenoSDKInit)) as QuarenoInitSubService;
            if (null != quarenoSDKQuit)
            {
                quarenoSDKQuit.QuitApp(RealAppQuit, RealAppQuitFail);
            }
           
        }


        /// <summary>
        /// The SDK's failure code is passed on as an event, so listeners can react to a quit that
        /// did not happen.
        /// </summary>
        public static void RealAppQuitFail(int resultCode)
        {
            EventDeclare.QuarenoSDKQuitAPPArg quitArg;
            quitArg.ResultCode = resultCode;
            Assets.Scripts.Framework.EventService.EventService.GetInstance().SendEvent(EventId.QuarenoSDKQuitAPP, quitArg);


        }


        /// <summary>
        /// Kills the process outright after logging. If Kill throws, it falls back to
        /// Application.Quit.
        /// </summary>
        public static void RealAppQuit()
        {
            try
            {
                ProcApplicationQuit();
                Process.GetCurrentProcess().Kill();
            }
            catch (Exception e)
            {
                Log.LogE("ApplicationQuit Err : {0}", e.ToString());
                Application.Quit();
            }
        }

        void OnNativeDialogCallback(string index)
        {
            // The index arrives as text, and int.Parse throws if the text is not a whole number.
            int index_int = int.Parse(index);
            NativeDialog.OnNativeDialogCallback(index_int);
        }

        void OnPermissionCheckCallback(string resultStr)
        {
            UnityEngine.Debug.Log("OnPermissionCheckCallback: " + resultStr);
            // The raw result string is forwarded unparsed, so listeners must read its format
            // themselves.
            EventDeclare.StringEventArg permissionResult = new EventDeclare.StringEventArg { ParamString = resultStr };
            Assets.Scripts.Framework.EventService.EventService.GetInstance().SendEvent(EventId.AndroidRuntimePermissionResult, permissionResult);
        }
        #endregion

    }
}

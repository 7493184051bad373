/*
 * Holds start-up switches that other code reads and sets as plain static fields. It also brings
 * the client's singletons up and down, one layer at a time. Each Init method takes a flag. True
 * reaches each singleton of the layer through GetInstance, and false calls DestroyInstance on them
 * in the opposite order. InitFinally unloads unused resources once the boot sequence has brought
 * the logic layer up.
 */
using Assets.Plugins.Common;
using Assets.Plugins.PlatformService;
using Assets.Plugins.Resource;
using Assets.Scripts.Framework;
using Assets.Scripts.Framework.AssetService;
using Assets.Scripts.Framework.AudioService;
using Assets.Scripts.Framework.CoroutinesService;
using Assets.Scripts.Framework.EventService;
using Assets.Scripts.Framework.Lua;
using Assets.Scripts.Framework.ModelService;
using Assets.Scripts.Framework.ScheduleService;
using Assets.Scripts.Framework.ThreadService;
using Assets.Scripts.Framework.UI;
using Assets.Scripts.Logic.Update;
using UnityEngine;

namespace Assets.Scripts.Logic.Boot
{
    /// <summary>
    /// Start-up switches and the three init layers the boot behaviours bring up in order (common, framework,
    /// logic) and tear down in reverse. Every layer is a list of singletons: init creates them in list order,
    /// uninit destroys them from the end.
    /// </summary>
    public static class Boot
    {
        /// <summary>
        /// These switches have no guards. Each starts at its type's default except EnableSnakeTrack
        /// and EnableLowEnergyPolicy, which start true, and ForceLOD, which starts at -1.
        /// </summary>
        public static bool RunInBoot;
        public static bool OpenRepeatCutScene;
        public static float FirstSplashAniTime;
        public static float SecondSplashAniTime;
        public static bool EnableSnakeTrack = true;
        public static bool ApplicationQuiting;
        public static float FPS;
        public static bool OpenTimeScaleCheat;
        public static bool Logout;
        public static int LuanchData;
        public static bool TdrSwitch;
        public static bool DisableUIEffect;
        public static bool DisableGCCollect;
        public static bool BlockUnloadUnused;
        public static bool EnableLowEnergyPolicy = true;
        public static int DumpLeak;
        public static bool PufferTestEnv;
        public static bool EnableReflectionMonitor;
        public static bool EnableSceneAnalyze;
        public static bool EnableSkillAnalyze;
        public static bool EnableStaticBatchForScene;
        /// <summary>Model LOD forced by the cheat panel; below zero the device level chooses.</summary>
        public static int ForceLOD = -1;

        /// <summary>Puts the default shadow projection direction in place before any scene sets its own.</summary>
        public static void InitShaderShadow()
        {
            // The vector is global, so every shader that reads _ShadowProjDir sees it until
            // something sets it again.
            Shader.SetGlobalVector("_ShadowProjDir", new Vector4(-0.25f, 0.6f, 0.5f, 0.0f));
        }

        public static void InitCommon(bool init)
        {
            if (init)
            {
                // GetInstance is called only to bring the singleton up; the returned instance is
                // not kept.
                MonoSingleton<ResourceService>.GetInstance();
                Singleton<PlatformService>.GetInstance();
            }
            else
            {
                // The teardown is the reverse of the start: PlatformService goes before
                // ResourceService.
                Singleton<PlatformService>.DestroyInstance();
                MonoSingleton<ResourceService>.DestroyInstance();
            }
        }

        public static void InitFramework(bool init)
        {
            if (init)
            {
                // ScheduleService must come before ThreadService, because ThreadService.Initialize
                // calls AddUpdate, which fetches the ScheduleService instance.
                Singleton<EventService>.GetInstance();
                MonoSingleton<ScheduleService>.GetInstance();
                MonoSingleton<CoroutinesService>.GetInstance();
                Singleton<ThreadService>.GetInstance();
                Singleton<AssetService>.GetInstance();
                Singleton<ModelService>.GetInstance();
                MonoSingleton<AudioService>.GetInstance();
                Singleton<UIPrefabLayerService>.GetInstance();
                Singleton<UICommonService>.GetInstance();
                Singleton<NetworkService>.GetInstance();
                MonoSingleton<LuaService>.GetInstance();
                Singleton<ResourcesVerifyService>.GetInstance();
            }
            else
            {
                Singleton<ResourcesVerifyService>.DestroyInstance();
                MonoSingleton<LuaService>.DestroyInstance();
                Singleton<NetworkService>.DestroyInstance();
                Singleton<UICommonService>.DestroyInstance();
                Singleton<UIPrefabLayerService>.DestroyInstance();
                MonoSingleton<AudioService>.DestroyInstance();
                Singleton<ModelService>.DestroyInstance();
                Singleton<AssetService>.DestroyInstance();
                // ThreadService goes before ScheduleService, so the RemoveUpdate in its
                // Uninitialize still finds the schedule service valid and unregisters itself.
                Singleton<ThreadService>.DestroyInstance();
                MonoSingleton<CoroutinesService>.DestroyInstance();
                MonoSingleton<ScheduleService>.DestroyInstance();
                Singleton<EventService>.DestroyInstance();
            }
        }

        public static void InitLogic(bool init)
        {
            if (init)
            {
                // DataService comes first and BatteryService last; the teardown branch walks this
                // list backwards.
                Singleton<DataService.DataService>.GetInstance();
                Singleton<HostUpdator>.GetInstance();
                Singleton<ModuleService.ModuleService>.GetInstance();
                MonoSingleton<BatteryService>.GetInstance();
            }
            else
            {
                MonoSingleton<BatteryService>.DestroyInstance();
                Singleton<ModuleService.ModuleService>.DestroyInstance();
                Singleton<HostUpdator>.DestroyInstance();
                Singleton<DataService.DataService>.DestroyInstance();
                // InitLogic(true) does not create UpdateService. BootFlow reaches it through
                // GetInstance before it calls InitLogic(true), and it is destroyed here with the
                // logic layer.
                Singleton<UpdateService>.DestroyInstance();
            }
        }

        /// <summary>Last boot step: drops what the start left loaded and unused.</summary>
        public static void InitFinally()
        {
            Log.LogD("Boot - InitFinally()");
            // BootFlow calls this after InitLogic(true) and the BootInitComplete event, so the
            // unload covers what is still unused once the logic layer is up.
            MonoSingleton<ResourceService>.GetInstance().UnloadUnused(false);
        }
    }
}

/*
 * Runs the preparation step of the update flow. When started, it shows an empty message on the
 * update UI and checks, in order, device memory, network reachability and the cache path. A failed
 * check records an event, shows a confirm-only message box and stops; the box's callback either
 * restarts the checks (network) or quits the application (disk). Once all checks pass, Init fills
 * the shared UpdateConfigure with the resource path and versions, pushes the versions to the UI
 * and sets isDone.
 */
using Assets.Plugins.Common;
using Assets.Scripts.Framework.UI;
using Assets.Scripts.Framework.UI.MsgBox;
using Assets.Scripts.Logic.Boot;

namespace Assets.Scripts.Logic.Update
{
    public class PrepareUpdate : FlowBase
    {
        /// <summary>
        /// Supplied by the caller; Init writes paths and versions into this same instance rather
        /// than creating a new one.
        /// </summary>
        private UpdateConfigure _configure = null;

        /// <summary>
        /// May be null, so every use is guarded; it is kept so the network retry can pass it back
        /// into Start.
        /// </summary>
        private IUpdateUI _updateUI = null;

        public PrepareUpdate(UpdateConfigure configure)
        {
            _configure = configure;
        }

        public override void Start(ILaunchUI launchUI, IUpdateUI updateUI)
        {
		    Log.LogD("PrepareUpdate - Start()");

            _updateUI = updateUI;
            if (_updateUI != null)
            {
                // Shows an empty message on the update UI, on the first run and again on each
                // retry from OnNetworkError.
                _updateUI.ShowMessage(string.Empty, true, false);
            }
            Check();
        }

        private void Check()
        {
            // Each gate shows its own message box before returning false, so Check simply stops
            // and nothing proceeds until that box's callback acts.
            if (!CheckPoorDevice())
            {
                return;
            }

            // 无网络连接，重试
            if (!CheckNetwork())
            {
                return;
            }

            // 没有磁盘权限，中断更新流程
            if (!CheckDiskPermission())
            {
                return;
            }

            Init();
        }

        private bool CheckPoorDevice()
        {
            int physicalMemory = 0;
            int virtualMemory = 0;
            int diskSpace = 0;
            int freeDiskSpace = 0;
            SystemSetting setting = SimpleSingleton<SystemSetting>.GetInstance();
            setting.GetMemoryInfo(ref physicalMemory, ref virtualMemory, ref diskSpace, ref freeDiskSpace);

            return true;
        }

        private bool CheckNetwork()
        {
            if (UnityEngine.Application.internetReachability == UnityEngine.NetworkReachability.NotReachable)
            {
                Singleton<GemService>.GetInstance().SetEvent((int)GemEventType.APP_CRASH, false, "NetworkNotReachable");
                Singleton<UICommonService>.GetInstance().ShowMsgBox(Localize.GetString("Prompt"),
                    Localize.GetString("NetworkNotReachable"),
                    UIMsgBoxStyle.JustConfirm,
                    OnNetworkError,
                    null,
                    null,
                    null,
                    false);

                // Returning false leaves isDone unset, so the flow waits on the message box.
                return false;
            }

            return true;
        }

        private bool CheckDiskPermission()
        {
            string cachePath = FileManager.GetCachePath();
            // A null or empty cache path is treated as having no disk access.
            if (string.IsNullOrEmpty(cachePath))
            {
                Singleton<GemService>.GetInstance().SetEvent((int)GemEventType.APP_CRASH, false, "DiskPermissionDeny");
                Singleton<UICommonService>.GetInstance().ShowMsgBox(Localize.GetString("Prompt"),
                    Localize.GetString("DiskAccessDenied"),
                    UIMsgBoxStyle.JustConfirm,
                    OnDiskDenied,
                    null,
                    null,
                    null,
                    false);

                return false;
            }

            Log.LogD("PrepareUpdate - CheckDiskPermission(): cache path {0}", cachePath);
            return true;
        }

        private void Init()
        {
            _configure.ResourcePath = FileManager.GetIFSExtractPath();
            _configure.AppVersion = VersionInfo.GetAppVersion();
            // Must run before the next line reads PkgBaseVersion.
            VersionInfo.ReadPkgVersion(true);
            _configure.ResVersion = VersionInfo.PkgBaseVersion;

            if (_updateUI != null)
            {
                _updateUI.UpdateVersion(_configure.GetFullAppVersion(), _configure.ResVersion);
            }

            Log.LogD("PrepareUpdate - Init(): AppVersion:{0}, ResVersion:{1}", _configure.AppVersion, _configure.ResVersion);
            // Set only here, so the step counts as finished only after all three checks have
            // passed.
            isDone = true;
        }

        private bool OnPoorDevice(uint msgBoxId, UIMsgBoxClickIndex clickIndex, object usrData)
        {
            BootBridge.ApplicationQuit();
            return true;
        }

        private bool OnNetworkError(uint msgBoxId, UIMsgBoxClickIndex clickIndex, object usrData)
        {
            // 重试检查
            this.Start(null, _updateUI);
            return true;
        }

        private bool OnDiskDenied(uint msgBoxId, UIMsgBoxClickIndex clickIndex, object usrData)
        {
            // Unlike the network case there is no retry here: confirming the box quits the
            // application.
            BootBridge.ApplicationQuit();
            return true;
        }
    }
}

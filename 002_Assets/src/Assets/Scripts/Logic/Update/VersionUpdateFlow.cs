/*
 * Start asks the subclass for its update info, fetches the service only when there is info, and
 * hands the service six callbacks. Tick then drives the service until isDone is set. The callbacks
 * pass new-version info to OnNewVersion, byte counts to the update UI, and success to OnUpdated
 * before the step is marked done. A start failure or a reported error opens a message box whose
 * confirm button runs Stop and then Start again. Subclasses share _configure to read versions and
 * leave flags for later code.
 */
using Assets.Plugins.Common;
using Assets.Plugins.PlatformService;
using Assets.Plugins.PlatformService.VersionUpdateSubService;
using Assets.Scripts.Framework.UI;
using Assets.Scripts.Framework.UI.MsgBox;

namespace Assets.Scripts.Logic.Update
{
    /// <summary>
    /// An update step run by the platform's version-update service: it starts the service with the step's
    /// update info, ticks it, shows its progress and is done on its success. Without the service the step
    /// has nothing to do and is done at once; on an error the player is told what failed and may retry.
    /// </summary>
    public abstract class VersionUpdateFlow : FlowBase
    {
        /// <summary>
        /// Subclasses read versions from this object and write flags into it, such as
        /// ResourceUpdate's isResourceUpdated.
        /// </summary>
        protected UpdateConfigure _configure;
        protected IUpdateUI _updateUI;
        /// <summary>
        /// Null when no update is running; Stop clears it, and Tick does nothing while it is null.
        /// </summary>
        private IVersionUpdateSubService _service;

        protected VersionUpdateFlow(UpdateConfigure configure)
        {
            _configure = configure;
        }

        /// <summary>
        /// Returning null skips the step: Start marks it done at once without fetching the service.
        /// </summary>
        protected abstract BrivaNixUpdateInfo CreateUpdateInfo();

        protected virtual void OnNewVersion(VersionUpdateInfo info) { }

        protected virtual void OnUpdated() { }

        /// <summary>A request of that type to the update server, from the app's version and the given resource version.</summary>
        protected BrivaNixUpdateInfo NewUpdateInfo(VersionUpdateType type, string sourceVersion)
        {
            BrivaNixUpdateInfo info = BrivaNixUpdateInfo.CreateBrivaNixUpdateInfo();
            info.updateType = type;
            info.gameUpdateUrl = _configure.UpdateUrl;
            info.programVersion = _configure.AppVersion;
            info.sourceVersion = sourceVersion;
            return info;
        }

        /// <summary>Saves the resource version now in place and shows it.</summary>
        protected void RecordResourceVersion()
        {
            _configure.WriteResourceVersion();
            if (_updateUI != null)
            {
                _updateUI.UpdateVersion(_configure.GetFullAppVersion(), _configure.ResVersion);
            }
        }

        public override void Start(ILaunchUI launchUI, IUpdateUI updateUI)
        {
            Log.LogD("{0} - Start()", GetType().Name);
            _updateUI = updateUI;
            // Cleared so that a retry does not carry the text of the previous failure.
            error = string.Empty;
            BrivaNixUpdateInfo info = CreateUpdateInfo();
            _service = info == null ? null : Singleton<PlatformService>.GetInstance().GetVersionUpdateSubService();
            if (_service == null)
            {
                isDone = true;
                return;
            }

            StartVersionUpdateParam param = new StartVersionUpdateParam();
            param.brivanixUpdateInfo = info;
            // A refusal to start goes down the same error path as a failure reported later, using
            // the service's last error code.
            if (!_service.StartVersionUpdate(param, OnGetNewVersionInfo, OnProgress, OnError, OnSuccess, OnNoticeInstallApk, OnActionMsg))
            {
                OnError(VersionUpdateState.VS_Start, _service.GetLastError());
            }
        }

        public override void Stop()
        {
            if (_service != null && _service.IsWorking())
            {
                // The update is cancelled only while the service reports it is working; the
                // reference is then dropped in every case.
                _service.CancelVersionUpdate(VersionUpdateCancelType.All);
            }
            _service = null;
        }

        public override void Tick()
        {
            // After success, isDone stops the ticking even though _service is still held.
            if (_service != null && !isDone)
            {
                _service.TickVersionUpdate();
            }
        }

        private byte OnGetNewVersionInfo(VersionUpdateInfo newVersionInfo)
        {
            // The subclass sees the server's answer before the service is told to continue;
            // ResourceUpdate sets its flags here.
            OnNewVersion(newVersionInfo);
            _service.Continue();
            return 1;
        }

        private void OnProgress(VersionUpdateState curVersionStage, ulong totalSize, ulong nowSize, bool isDownloading)
        {
            if (_updateUI != null)
            {
                _updateUI.SetProgress(nowSize, totalSize);
            }
        }

        private void OnError(VersionUpdateState curVersionStage, uint errorCode)
        {
            // The logged text combines the flow's class name, the stage and the code; the message
            // box shows the player the text GetErrorResult maps the code to.
            error = string.Format("{0} {1} error {2}", GetType().Name, curVersionStage, errorCode);
            Log.LogE(error);
            Singleton<UICommonService>.GetInstance().ShowMsgBox(Localize.GetString("Prompt"),
                VersionUpdateFunction.GetErrorResult(errorCode), UIMsgBoxStyle.JustConfirm, OnRetry);
        }

        private void OnSuccess()
        {
            Log.LogD("{0} - OnSuccess()", GetType().Name);
            // OnUpdated runs before isDone is set, so the step counts as done only after its
            // version is recorded.
            OnUpdated();
            isDone = true;
        }

        private byte OnNoticeInstallApk(string path)
        {
            // The service's bool result is turned into 1 or 0.
            return (byte)(_service.InstallApk(path) ? 1 : 0);
        }

        private byte OnActionMsg(string msg)
        {
            Log.LogD("{0} - OnActionMsg(): {1}", GetType().Name, msg);
            return 1;
        }

        private bool OnRetry(uint msgBoxId, UIMsgBoxClickIndex clickIndex, object usrData)
        {
            // A full restart: any running update is cancelled, and Start builds fresh update info.
            // Start does not read the launch UI, so passing null is harmless.
            Stop();
            Start(null, _updateUI);
            return true;
        }
    }
}

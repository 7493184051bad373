/*
 * Callback shapes, cancel and update kinds, and the contract for a version update run.
 * StartVersionUpdate takes the parameters and six callbacks at once, and the other methods tick,
 * continue, cancel or query the run.
 */
namespace Assets.Plugins.PlatformService.VersionUpdateSubService
{
    /// <summary>
    /// Three of these callbacks return a byte to the updater rather than void.
    /// </summary>
    public delegate byte OnActionMsgDelegate(string msg);
    public delegate void OnErrorDelegate(VersionUpdateState curVersionStage, uint errorCode);
    public delegate byte OnGetNewVersionInfoDelegate(VersionUpdateInfo newVersionInfo);
    public delegate byte OnNoticeInstallApkDelegate(string path);
    public delegate void OnProgressDelegate(VersionUpdateState curVersionStage, ulong totalSize, ulong nowSize, bool isDownloading);
    public delegate void OnSuccessDelegate();
    
    public enum VersionUpdateCancelType
    {
        /// <summary>
        /// All is 3, the bitwise OR of OnlyCancel (1) and OnlyStroy (2).
        /// </summary>
        OnlyCancel	= 1,
        OnlyStroy	= 2,
        All			= 3,
    }

    public enum VersionUpdateType
    {
        /// <summary>
        /// UnKnow is 0, the default of an unassigned field.
        /// </summary>
        UnKnow = 0,
        App = 1,
        Res = 2,
    }

    public interface IVersionUpdateSubService : IPlatformSubService
    {
        // 触发版本更新流程
        bool StartVersionUpdate(StartVersionUpdateParam param, OnGetNewVersionInfoDelegate onGetNewVersionInfo, OnProgressDelegate onProgress,
                OnErrorDelegate onError, OnSuccessDelegate onSuccess, OnNoticeInstallApkDelegate onNoticeInstallApk, OnActionMsgDelegate onActionMsg);

        // 取消版本更新流程
        void CancelVersionUpdate(VersionUpdateCancelType opType);

        ///允许继续
        bool Continue();

        ///tick函数
        void TickVersionUpdate();

        ///install apk
        bool InstallApk(string path);

        bool IsWorking();

        uint GetLastError();

    }
}

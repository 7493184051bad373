/*
 * Describes the contracts of an update flow. DolphinCallBackInterface receives notices for a new
 * version, download progress, message-box prompts, an APK path to install, update success, a
 * source version change, first extraction and free-form action messages. Two string-provider
 * interfaces turn error types and version stages into display text. The enums select the update
 * mode and the language.
 */
namespace BrivaNix.Dolphin
{
    public interface DolphinCallBackInterface
    {
        void OnNoticeNewVersionInfo(NewVersionInfo newVersionInfo);
        /// <summary>
        /// Progress is reported as two uint byte counts for the given stage, together with whether
        /// a download is under way.
        /// </summary>
        void OnUpdateProgressInfo(IIPSMobile.IIPSMobileVersionCallBack.VERSIONSTAGE curVersionStage, uint nowSize, uint totalSize, bool isDownloading);
        void OnUpdateMessageBoxInfo(IIPSMobile.IIPSMobileVersionCallBack.VERSIONSTAGE curVersionStage, MessageBoxType msgBoxType, bool isError, uint errorCode);
        void OnNoticeInstallApk(string apkPath);
        void OnNoticeUpdateSuccess();
        void OnNoticeChangeSourceVersion(string newVersionStr);
        void OnNoticeFirstExtractSuccess();
        void OnNoticeActionMsg(string msg);
    }

    public interface IDolphinErrorStringInterface
    {
        string GetUpdateErrorString(IIPSMobile.IIPSMobileErrorCodeCheck.error_type errortype);
    }

    public interface IDolphinInfoStringInterface
    {
        /// <summary>
        /// isDownloading is passed by ref so that the implementation can write a value back to the
        /// caller along with the text.
        /// </summary>
        string GetUpdateInfoString(IIPSMobile.IIPSMobileVersionCallBack.VERSIONSTAGE curVersionStage, UpdateType updatetype, ref bool isDownloading);
    }

    public enum MessageBoxType
    {
        MessageBoxType_Normal = 1,
        MessageBoxType_Retry = 2
    }

    /// <summary>
    /// Carries everything the new-version notice needs: the version string, the download size as a
    /// uint, whether the update is forced, its UpdateType, a user-defined string and whether the
    /// current build is already the newest.
    /// </summary>
    public struct NewVersionInfo
    {
        public string versionStr;
        public uint needDownloadSize;
        public bool isForce;
        public UpdateType updateType;
        public string userDefineStr;
        public bool isCurrentNewest;
    }

    public enum StringInitType
    {
        Chinese = 1,
        English = 2
    }

    public enum UpdateInitType
    {
        /// <summary>
        /// The numbers do not line up with UpdateType by meaning: OnlyProgram is 1 here, while 1 in
        /// UpdateType is UpdateType_Source. A plain cast therefore maps a program-only init to a
        /// source update type.
        /// </summary>
        UpdateInitType_OnlyProgram = 1,
        UpdateInitType_OnlySource = 2,
        UpdateInitType_SourceCheckAndSync = 3,
        UpdateInitType_Normal = 4
    }

    public enum UpdateType
    {
        UpdateType_Source = 1,
        UpdateType_Program = 2,
        UpdateType_SourceCheckAndSync = 3,
        UpdateType_Normal = 4
    }
}

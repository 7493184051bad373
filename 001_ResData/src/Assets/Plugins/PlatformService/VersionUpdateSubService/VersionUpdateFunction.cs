/*
 * Converts values from the IIPSMobile SDK into the game's own types. ToVersionUpdateState
 * translates the SDK's update stage into a VersionUpdateState. The version-update callbacks use it
 * before passing a stage to progress or error delegates. GetErrorResult reads the error type out
 * of a raw error code through the shared IIPSMobileErrorCodeCheck, picks a localization key for
 * it, and returns the localized text. All members are static and share the single checker
 * instance.
 */
using System;
using Assets.Plugins.Common;
using Assets.Plugins.PlatformService.VersionUpdate;
using IIPSMobile;
using UnityEngine;

namespace Assets.Plugins.PlatformService.VersionUpdateSubService
{
    public static class VersionUpdateFunction
    {
        /// <summary>
        /// Created once when the class is first used, and reused by every call to
        /// CheckIIPSErrorCode.
        /// </summary>
        private static IIPSMobileErrorCodeCheck _iipsErrorCodeChecker = new IIPSMobileErrorCodeCheck();

        /// <summary>
        /// Maps each SDK stage to the VersionUpdateState member of the same name. Every named stage
        /// has its own case, so the result is decided only by the switch.
        /// </summary>
        public static VersionUpdateState ToVersionUpdateState(IIPSMobileVersionCallBack.VERSIONSTAGE stage)
        {
            // This starting value is replaced in every branch, the default included. It never
            // reaches the return by itself.
            VersionUpdateState state = VersionUpdateState.VS_FullUpdate;
            switch (stage)
            {
                // These stages belong to the general check, version and download flow, and each
                // maps one to one.
                case IIPSMobileVersionCallBack.VERSIONSTAGE.VS_Start:
                    state = VersionUpdateState.VS_Start;
                    break;
                case IIPSMobileVersionCallBack.VERSIONSTAGE.VS_SelfDataCheck:
                    state = VersionUpdateState.VS_SelfDataCheck;
                    break;
                case IIPSMobileVersionCallBack.VERSIONSTAGE.VS_SelfDataRepair:
                    state = VersionUpdateState.VS_SelfDataRepair;
                    break;
                case IIPSMobileVersionCallBack.VERSIONSTAGE.VS_GetVersionInfo:
                    state = VersionUpdateState.VS_GetVersionInfo;
                    break;
                case IIPSMobileVersionCallBack.VERSIONSTAGE.VS_GetDownloadVersion:
                    state = VersionUpdateState.VS_GetDownloadVersion;
                    break;
                case IIPSMobileVersionCallBack.VERSIONSTAGE.VS_DownloadData:
                    state = VersionUpdateState.VS_DownloadData;
                    break;
                case IIPSMobileVersionCallBack.VERSIONSTAGE.VS_MergeData:
                    state = VersionUpdateState.VS_MergeData;
                    break;
                case IIPSMobileVersionCallBack.VERSIONSTAGE.VS_ExtractData:
                    state = VersionUpdateState.VS_ExtractData;
                    break;
                case IIPSMobileVersionCallBack.VERSIONSTAGE.VS_DiffUpdata:
                    state = VersionUpdateState.VS_DiffUpdata;
                    break;
                // The full-update stage and its sub-steps map one to one, so listeners can tell
                // the sub-steps apart.
                case IIPSMobileVersionCallBack.VERSIONSTAGE.VS_FullUpdate:
                    state = VersionUpdateState.VS_FullUpdate;
                    break;
                case IIPSMobileVersionCallBack.VERSIONSTAGE.VS_FirstExtract:
                    state = VersionUpdateState.VS_FirstExtract;
                    break;
                case IIPSMobileVersionCallBack.VERSIONSTAGE.VS_FullUpdate_Extract:
                    state = VersionUpdateState.VS_FullUpdate_Extract;
                    break;
                case IIPSMobileVersionCallBack.VERSIONSTAGE.VS_FullUpdate_GetFileList:
                    state = VersionUpdateState.VS_FullUpdate_GetFileList;
                    break;
                case IIPSMobileVersionCallBack.VERSIONSTAGE.VS_FullUpdate_GetMetaFile:
                    state = VersionUpdateState.VS_FullUpdate_GetMetaFile;
                    break;
                case IIPSMobileVersionCallBack.VERSIONSTAGE.VS_FullUpdate_CompareMetaFile:
                    state = VersionUpdateState.VS_FullUpdate_CompareMetaFile;
                    break;
                case IIPSMobileVersionCallBack.VERSIONSTAGE.VS_DownApkConfig:
                    state = VersionUpdateState.VS_DownApkConfig;
                    break;
                case IIPSMobileVersionCallBack.VERSIONSTAGE.VS_CreateApk:
                    state = VersionUpdateState.VS_CreateApk;
                    break;
                case IIPSMobileVersionCallBack.VERSIONSTAGE.VS_CheckApkMd5:
                    state = VersionUpdateState.VS_CheckApkMd5;
                    break;
                case IIPSMobileVersionCallBack.VERSIONSTAGE.VS_FullUpdate_CreateTask:
                    state = VersionUpdateState.VS_FullUpdate_CreateTask;
                    break;
                case IIPSMobileVersionCallBack.VERSIONSTAGE.VS_Dolphin_Version:
                    state = VersionUpdateState.VS_Dolphin_Version;
                    break;
                // The APK update stage and each of its sub-steps keep separate states.
                case IIPSMobileVersionCallBack.VERSIONSTAGE.VS_ApkUpdate:
                    state = VersionUpdateState.VS_ApkUpdate;
                    break;
                case IIPSMobileVersionCallBack.VERSIONSTAGE.VS_ApkUpdateDownConfig:
                    state = VersionUpdateState.VS_ApkUpdateDownConfig;
                    break;
                case IIPSMobileVersionCallBack.VERSIONSTAGE.VS_ApkUpdateDownDiffFile:
                    state = VersionUpdateState.VS_ApkUpdateDownDiffFile;
                    break;
                case IIPSMobileVersionCallBack.VERSIONSTAGE.VS_ApkUpdateDownFullApk:
                    state = VersionUpdateState.VS_ApkUpdateDownFullApk;
                    break;
                case IIPSMobileVersionCallBack.VERSIONSTAGE.VS_ApkUpdateCheckCompletedApk:
                    state = VersionUpdateState.VS_ApkUpdateCheckCompletedApk;
                    break;
                case IIPSMobileVersionCallBack.VERSIONSTAGE.VS_ApkUpdateCheckLocalApk:
                    state = VersionUpdateState.VS_ApkUpdateCheckLocalApk;
                    break;
                case IIPSMobileVersionCallBack.VERSIONSTAGE.VS_ApkUpdateCheckConfig:
                    state = VersionUpdateState.VS_ApkUpdateCheckConfig;
                    break;
                case IIPSMobileVersionCallBack.VERSIONSTAGE.VS_ApkUpdateCheckDiff:
                    state = VersionUpdateState.VS_ApkUpdateCheckDiff;
                    break;
                case IIPSMobileVersionCallBack.VERSIONSTAGE.VS_ApkUpdateMergeDiff:
                    state = VersionUpdateState.VS_ApkUpdateMergeDiff;
                    break;
                case IIPSMobileVersionCallBack.VERSIONSTAGE.VS_ApkUpdateCheckFull:
                    state = VersionUpdateState.VS_ApkUpdateCheckFull;
                    break;
                // The source-update sub-steps keep separate states.
                case IIPSMobileVersionCallBack.VERSIONSTAGE.VS_SourceUpdateCures:
                    state = VersionUpdateState.VS_SourceUpdateCures;
                    break;
                case IIPSMobileVersionCallBack.VERSIONSTAGE.VS_SourceUpdateDownloadList:
                    state = VersionUpdateState.VS_SourceUpdateDownloadList;
                    break;
                case IIPSMobileVersionCallBack.VERSIONSTAGE.VS_SourcePrepareUpdate:
                    state = VersionUpdateState.VS_SourcePrepareUpdate;
                    break;
                case IIPSMobileVersionCallBack.VERSIONSTAGE.VS_SourceAnalyseDiff:
                    state = VersionUpdateState.VS_SourceAnalyseDiff;
                    break;
                case IIPSMobileVersionCallBack.VERSIONSTAGE.VS_SourceDownload:
                    state = VersionUpdateState.VS_SourceDownload;
                    break;
                case IIPSMobileVersionCallBack.VERSIONSTAGE.VS_SourceExtract:
                    state = VersionUpdateState.VS_SourceExtract;
                    break;
                // The final stages pass straight through.
                case IIPSMobileVersionCallBack.VERSIONSTAGE.VS_Success:
                    state = VersionUpdateState.VS_Success;
                    break;
                case IIPSMobileVersionCallBack.VERSIONSTAGE.VS_Fail:
                    state = VersionUpdateState.VS_Fail;
                    break;
                default:
                    // An unlisted stage keeps its numeric value as a VersionUpdateState and is
                    // logged as an error. Callers then get a value that may not match any named
                    // state.
                    state = (VersionUpdateState)stage;
                    Log.LogE("ToVersionUpdateState UnKnow Type {0}", stage);
                    break;
            }

            return state;
        }

        /// <summary>
        /// Forwards to the shared checker, which splits the code into the fields logged in
        /// GetErrorResult.
        /// </summary>
        public static IIPSMobileErrorCodeCheck.ErrorCodeInfo CheckIIPSErrorCode(int errorCode)
        {
            IIPSMobileErrorCodeCheck.ErrorCodeInfo info = _iipsErrorCodeChecker.CheckIIPSErrorCode(errorCode);
            return info;
        }

        /// <summary>
        /// Turns a raw error code into user-facing text by choosing a localization key from the
        /// error type.
        /// </summary>
        public static string GetErrorResult(uint errorCode)
        {
            // This fallback key is used for NoErrorType and for any type without its own case.
            string result = "IIPS_Error_Result_Unknown";
            // The unsigned code is reinterpreted as int. Codes above int.MaxValue become negative,
            // so 0x80000001 arrives as -2147483647.
            IIPSMobileErrorCodeCheck.ErrorCodeInfo info = CheckIIPSErrorCode((int)errorCode);
            // Logs every field of the decoded info, so the full code breakdown is kept even though
            // only m_nErrorType picks the text.
            Log.LogW("ErrorCodeInfo m_bCheckOk : {0}, m_nErrorType : {1}, m_nFirstModule : {2}, m_nSecondModule : {3}, m_nInsideErrorType : {4} m_nErrorCode : {5}, m_nLastCheckError : {6}",
            info.m_bCheckOk, info.m_nErrorType, info.m_nFirstModule, info.m_nSecondModule, info.m_nInsideErrorType, info.m_nErrorCode, info.m_nLastCheckError);

            switch (info.m_nErrorType)
            {
                // Leaves the Unknown key in place.
                case IIPSMobileErrorCodeCheck.CodeInfo.ERROR_TYPE.NoErrorType:
                    break;
                case IIPSMobileErrorCodeCheck.CodeInfo.ERROR_TYPE.NetworkError:
                    result = "IIPS_Error_Result_NetworkError";
                    break;
                case IIPSMobileErrorCodeCheck.CodeInfo.ERROR_TYPE.NetworkTimeout:
                    result = "IIPS_Error_Result_NetworkTimeout";
                    break;
                case IIPSMobileErrorCodeCheck.CodeInfo.ERROR_TYPE.DiskFull:
                    result = "IIPS_Error_Result_DiskFull";
                    break;
                case IIPSMobileErrorCodeCheck.CodeInfo.ERROR_TYPE.OtherSystemError:
                    result = "IIPS_Error_Result_OtherSystemError";
                    break;
                case IIPSMobileErrorCodeCheck.CodeInfo.ERROR_TYPE.OtherError:
                    result = "IIPS_Error_Result_OtherError";
                    break;
                case IIPSMobileErrorCodeCheck.CodeInfo.ERROR_TYPE.NoSupportUpdate:
                    result = "IIPS_Error_Result_NoSupportUpdate";
                    break;
                case IIPSMobileErrorCodeCheck.CodeInfo.ERROR_TYPE.NotSure:
                    result = "IIPS_Error_Result_NotSure";
                    break;
                // Other has no key of its own and shares the NoSupportUpdate_2 key.
                case IIPSMobileErrorCodeCheck.CodeInfo.ERROR_TYPE.Other:
                    result = "IIPS_Error_Result_NoSupportUpdate_2";
                    break;
                default:
                    break;
            }

            // The key is looked up in the current language, so changing a key here requires a
            // matching localization entry.
            return Localize.GetString(result);
        }
    }
}

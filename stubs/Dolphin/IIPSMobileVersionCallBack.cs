// Stand-in for the Dolphin (IIPS) version-update SDK: the stages an update goes through.
namespace IIPSMobile
{
    public class IIPSMobileVersionCallBack
    {
        public enum VERSIONSTAGE
        {
            VS_Start = 0,
            VS_SelfDataCheck,
            VS_SelfDataRepair,
            VS_GetVersionInfo,
            VS_GetDownloadVersion,
            VS_DownloadData,
            VS_MergeData,
            VS_ExtractData,
            VS_DiffUpdata,
            VS_FullUpdate,
            VS_FirstExtract,
            VS_FullUpdate_Extract,
            VS_FullUpdate_GetFileList,
            VS_FullUpdate_GetMetaFile,
            VS_FullUpdate_CompareMetaFile,
            VS_DownApkConfig,
            VS_CreateApk,
            VS_CheckApkMd5,
            VS_FullUpdate_CreateTask,
            VS_Dolphin_Version,
            VS_ApkUpdate,
            VS_ApkUpdateDownConfig,
            VS_ApkUpdateDownDiffFile,
            VS_ApkUpdateDownFullApk,
            VS_ApkUpdateCheckCompletedApk,
            VS_ApkUpdateCheckLocalApk,
            VS_ApkUpdateCheckConfig,
            VS_ApkUpdateCheckDiff,
            VS_ApkUpdateMergeDiff,
            VS_ApkUpdateCheckFull,
            VS_SourceUpdateCures,
            VS_SourceUpdateDownloadList,
            VS_SourcePrepareUpdate,
            VS_SourceAnalyseDiff,
            VS_SourceDownload,
            VS_SourceExtract,
            VS_Success,
            VS_Fail,
        }
    }
}

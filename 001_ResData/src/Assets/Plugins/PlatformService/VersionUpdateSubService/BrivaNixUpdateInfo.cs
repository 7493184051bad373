/*
 * CreateBrivaNixUpdateInfo produces a resource-type update with empty strings and channel 0. Both
 * the temporary and Apollo paths are set to the cache path, and the save path is a "PkgBase"
 * folder under the IFS extract path. The Android OBB check then sets the packing flags.
 * PrintString joins the fields into one line for logging.
 */
namespace Assets.Plugins.PlatformService.VersionUpdateSubService {
    /// <summary>
    /// Settings for one BrivaNix resource or version update, filled with defaults by
    /// CreateBrivaNixUpdateInfo.
    /// </summary>
    public class BrivaNixUpdateInfo
    {
        public VersionUpdateType updateType;
        public string gameUpdateUrl;
        public uint updateChannelId;
        public string userId;
        public string worldId;
        public bool grayUpdate;
        public bool firstExtract;

        public string updateTempPath;
        //公共部分通过接口获取
        public string updateSourceSavePath; //通过FIleManager获取
        public string updateApolloPath;
        public string userDateString;

        public string sourceVersion;

        public string programVersion;

        public bool bFirst_source_in_apk;  //         是否是资源打包在apk里面的安装包
        public bool bObb_type;     //  是否使用的是obb的压缩格式

        public static BrivaNixUpdateInfo CreateBrivaNixUpdateInfo()
        {
            BrivaNixUpdateInfo updateInfo = new BrivaNixUpdateInfo();
            updateInfo.updateType = VersionUpdateType.Res;
            updateInfo.gameUpdateUrl = string.Empty;
            updateInfo.updateChannelId = 0;
            updateInfo.userId = string.Empty;
            updateInfo.worldId = string.Empty;
            updateInfo.grayUpdate = false;
            updateInfo.firstExtract = false;
            //////////////////////////////////////////////////////////////////////////
            updateInfo.updateTempPath = FileManager.GetCachePath();
            // Resources are saved in the "PkgBase" subfolder of the IFS extract path, which is
            // separate from the cache used for temporary files.
            updateInfo.updateSourceSavePath = FileManager.CombinePath(FileManager.GetIFSExtractPath(), "PkgBase");
            // This is the same cache path as updateTempPath, so both point to one directory.
            updateInfo.updateApolloPath = FileManager.GetCachePath();
            updateInfo.userDateString = string.Empty;
            updateInfo.sourceVersion = string.Empty;
            updateInfo.programVersion = string.Empty;
            // Defaults assume resources are packed in the apk. When OBB is in use,
            // bFirst_source_in_apk changes to false and bObb_type to true.
            updateInfo.bFirst_source_in_apk = true;
            updateInfo.bObb_type = false;

            // Checked only once, at creation. If OBB use changes later, an existing instance keeps
            // its old flags.
            if (Common.AndroidNativeHelper.Android_IsUseObb())
            {
                updateInfo.bFirst_source_in_apk = false;
                updateInfo.bObb_type = true;
            }


            return updateInfo;


        }

        public string PrintString()
        {
            // The thirteen formatted fields leave out bFirst_source_in_apk and bObb_type, so log
            // lines do not show the packing mode.
            return string.Format("updateType {0} gameUpdateUrl {1} updateChannelId {2} userId {3} worldId {4} grayUpdate {5} firstExtract {6} updateTempPath {7} updateSourceSavePath {8} updateApolloPath {9} userDateString {10} sourceVersion {11} programVersion {12}", updateType, gameUpdateUrl, updateChannelId, userId, worldId, grayUpdate, firstExtract, updateTempPath, updateSourceSavePath, updateApolloPath, userDateString, sourceVersion, programVersion);
        }
    }
    
}

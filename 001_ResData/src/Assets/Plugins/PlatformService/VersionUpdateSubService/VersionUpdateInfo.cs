namespace Assets.Plugins.PlatformService.VersionUpdateSubService
{
    public class VersionUpdateInfo
    {
        public string versionStr;
        public byte isAppUpdating;
        public byte isAppDiffUpdating;
        public byte isForcedUpdating;
        public ulong needDownloadSize;
        public string userDefineStr;
        public bool isCurrentNewest;
        public VersionUpdateType updateType;
    }

    /// <summary>
    /// Pairs a config string with the BrivaNix update settings used to start an update.
    /// </summary>
    public class StartVersionUpdateParam
    {
        public string config;
        public BrivaNixUpdateInfo brivanixUpdateInfo;
    }

}

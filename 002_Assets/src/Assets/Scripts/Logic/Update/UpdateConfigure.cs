namespace Assets.Scripts.Logic.Update
{
    /// <summary>
    /// What the update flows hand on to each other: the versions and paths PrepareUpdate reads, the server the
    /// updates come from, and what the resource update changed.
    /// </summary>
    public class UpdateConfigure
    {
        public ApolloServerType ApolloType = ApolloServerType.Normal;
        /// <summary>
        /// The update server, as the address of its version file: a setting, UPDATE_URL in the environment, else the
        /// version file shipped in StreamingAssets, which names the package's own version.
        /// </summary>
        public string UpdateUrl = System.Environment.GetEnvironmentVariable("UPDATE_URL") ?? FileManager.GetStreamingAssetsPathWithHeader("Update/version.txt");
        public string AppVersion = string.Empty;
        public string ResVersion = string.Empty;
        public string ResourcePath = string.Empty;
        public bool isResourceUpdated;
        public bool ClearShaderCache;

        /// <summary>The app version with the build number it was made from, as the update UI shows it.</summary>
        public string GetFullAppVersion()
        {
            return string.Format("{0}.{1}", AppVersion, VersionInfo.GetBuildNumInApp());
        }

        /// <summary>Records the base pack's version from the version file now in the extract folder.</summary>
        public void WriteResourceVersion()
        {
            VersionInfo.WritePkgBaseVersion();
            ResVersion = VersionInfo.PkgBaseVersion;
        }
    }
}

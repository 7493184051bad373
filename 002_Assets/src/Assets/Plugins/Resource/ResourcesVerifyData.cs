using Assets.Plugins.Common;

namespace Assets.Plugins.Resource
{   
    /// <summary>
    /// Holds the result of a resource verification pass and the expected file data it is checked
    /// against.
    /// </summary>
    public class ResourcesVerifyData
    {
        public ResourcesVerifyErrorType errorType;
        public string errorFile;

        public string ResourcesVerifyVersion;
        public CMList<FileData> ResourcesVerifyMd5;
        public DictionaryView<string, FileData> LuaResourcesVerify;
        public int NeedVerifyCount;

        public ResourcesVerifyData()
        {
            errorFile = string.Empty;
            // Placeholder version used until a verification version is assigned.
            ResourcesVerifyVersion = "0.0.0.0";
            ResourcesVerifyMd5 = new CMList<FileData>(8);
            LuaResourcesVerify = new DictionaryView<string, FileData>();
        }
    }
}

using System.Collections.Generic;

namespace Assets.Plugins.PlatformService.LoginSubService
{
    /// <summary>
    /// What a wake-up from another app (a game center, a shared link) brought along. Vaild stays
    /// false until a wake-up result has been read into it.
    /// </summary>
    public class PlatformWakeupInfo
    {
        public bool Vaild;
        public PlatformWakeState state;
        public Platform Platform;
        public string OpenId = string.Empty;
        public string MediaTagName = string.Empty;
        public string Lang = string.Empty;
        public string Country = string.Empty;
        public string MessageExt = string.Empty;
        public List<PlatformKVPair> ExtensionInfo = new List<PlatformKVPair>();
    }
}

using Assets.Plugins.Common;
using BrivaNix;
using BrivaNix.MSDK;

namespace Assets.Plugins.PlatformService.CoreInitSubService
{
    /// <summary>
    /// Starts BrivaNix, MSDK and push registration in that order, once per process because Inited is
    /// static.
    /// </summary>
    public class BrivaNixITopInitSubService : ICoreInitSubService
    {
        public static bool Inited = false;

        #region IPlatformSubService
        public void Initialize()
        {
            if (!Inited)
            {
                // Uses whatever AppInfo holds at this moment, so AppInfo.Init must already have
                // run for the region values to apply.
                InitializeInfo info = new InitializeInfo(AppInfo.GameID, AppInfo.GameKey);
                IGCloud.Instance.Initialize(info);

                MSDK.Init();
                MSDKPush.RegisterPush("XG", "ssktw");
                Inited = true;
            }
        }

        public void Uninitialize()
        {

        }
        #endregion

    }
}

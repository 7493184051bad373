/*
 * Holds the app identifiers and keys as mutable statics, which Init overwrites by region. Init
 * compares VersionInfo.CurrentRegion() against four region strings and assigns the whole set for
 * the one that matches. Any other region is logged as an error and leaves the current values,
 * which start out as the field initializers. MaxMessageBufferSize is not region-specific, and Init
 * never changes it.
 */
namespace Assets.Plugins.PlatformService.CoreInitSubService
{
    public static class AppInfo
    {
        public static int MaxMessageBufferSize = 512000;

        /// <summary>
        /// GameID is 0 in its initializer and in every region branch of Init.
        /// </summary>
        public static long GameID = 0;
        public static string GameKey = "YOUR_HK_TW_MACAO_GAME_KEY";

        public static string ITopGameID = "YOUR_HK_TW_MACAO_ITOP_GAME_ID";

        public static string QQAppID = "YOUR_HK_TW_MACAO_QQ_APP_ID";

        public static string QQAppKey = "YOUR_HK_TW_MACAO_QQ_APP_KEY";

        public static string WXAppID = "YOUR_HK_TW_MACAO_WX_APP_ID";

        public static string WXAppKey = "YOUR_HK_TW_MACAO_WX_APP_KEY";

        /// <summary>
        /// GuestAppID is empty in its initializer and in every region branch.
        /// </summary>
        public static string GuestAppID = string.Empty;

        public static string MSDK_URL = "http://msdk.qq.com";

        public static string OfferID = "YOUR_HK_TW_MACAO_OFFER_ID";

        public static void Init()
        {
            // Init must run before BrivaNixITopInitSubService.Initialize, which reads GameID and
            // GameKey.
            if (VersionInfo.CurrentRegion() == "HK_TW_Macao")
            {
                // Each branch assigns every field except MaxMessageBufferSize. Calling Init again
                // after the region changes therefore fully replaces the previous region's values.
                GameID = 0;
                GameKey = "YOUR_HK_TW_MACAO_GAME_KEY";

                ITopGameID = "YOUR_HK_TW_MACAO_ITOP_GAME_ID";

                QQAppID = "YOUR_HK_TW_MACAO_QQ_APP_ID";

                QQAppKey = "YOUR_HK_TW_MACAO_QQ_APP_KEY";

                WXAppID = "YOUR_HK_TW_MACAO_WX_APP_ID";

                WXAppKey = "YOUR_HK_TW_MACAO_WX_APP_KEY";

                GuestAppID = string.Empty;

                MSDK_URL = "http://msdk.qq.com";

                OfferID = "YOUR_HK_TW_MACAO_OFFER_ID";
            }
            else if (VersionInfo.CurrentRegion() == "South_East_Asia")
            {
                GameID = 0;
                GameKey = "YOUR_SEA_GAME_KEY";

                ITopGameID = "YOUR_SEA_ITOP_GAME_ID";

                QQAppID = "YOUR_SEA_QQ_APP_ID";

                QQAppKey = "YOUR_SEA_QQ_APP_KEY";

                WXAppID = "YOUR_SEA_WX_APP_ID";

                WXAppKey = "YOUR_SEA_WX_APP_KEY";

                GuestAppID = string.Empty;

                MSDK_URL = "http://msdk.qq.com";

                OfferID = "YOUR_SEA_OFFER_ID";
            }
            else if (VersionInfo.CurrentRegion() == "EUR_US")
            {
                GameID = 0;
                GameKey = "YOUR_EUR_US_GAME_KEY";

                ITopGameID = "YOUR_EUR_US_ITOP_GAME_ID";

                QQAppID = "YOUR_EUR_US_QQ_APP_ID";

                QQAppKey = "YOUR_EUR_US_QQ_APP_KEY";

                WXAppID = "YOUR_EUR_US_WX_APP_ID";

                WXAppKey = "YOUR_EUR_US_WX_APP_KEY";

                GuestAppID = string.Empty;

                MSDK_URL = "http://msdk.qq.com";

                OfferID = "YOUR_EUR_US_OFFER_ID";
            }
            else if (VersionInfo.CurrentRegion() == "KR")
            {
                GameID = 0;
                GameKey = "YOUR_KR_GAME_KEY";

                ITopGameID = "YOUR_KR_ITOP_GAME_ID";

                QQAppID = "YOUR_KR_QQ_APP_ID";

                QQAppKey = "YOUR_KR_QQ_APP_KEY";

                WXAppID = "YOUR_KR_WX_APP_ID";

                WXAppKey = "YOUR_KR_WX_APP_KEY";

                GuestAppID = string.Empty;

                MSDK_URL = "http://msdk.qq.com";
                
                OfferID = "YOUR_KR_OFFER_ID";
            }
            else
            {
                // In this case every field keeps whatever it already held, including values
                // written by an earlier Init call for another region.
                Common.Log.LogE("AppInfo Init No Region {0}", VersionInfo.CurrentRegion());
            }
        }
    }
}

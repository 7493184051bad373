// Stand-in for the MSDK (ITOP) SDK: its start and the codes and method ids its answers carry. The stand-in signs in on
// this machine only: the "SuperSDK" and "Guest" channels succeed; QQ and WeChat need their apps, which are not here.
using System;

namespace BrivaNix.MSDK
{
    public static class MSDK
    {
        internal const int RetSuccess = 0;
        internal const int RetNeedLogin = 10;
        internal const int RetInvalidArgument = 11;
        internal const int RetNeedInstallApp = 15;
        internal const int RetNoCachedData = 1001;

        internal const int LoginMethodId = 111;
        internal const int AutoLoginMethodId = 112;
        internal const int LogoutMethodId = 117;
        internal const int ShareMethodId = 211;
        internal const int SendMessageMethodId = 212;
        internal const int NoticeMethodId = 311;
        internal const int WebViewMethodId = 411;

        public static void Init()
        {
        }

        /// <summary>The channels whose apps are needed and missing here.</summary>
        internal static bool NeedsApp(string channel)
        {
            return channel == "QQ" || channel == "WeChat";
        }

        /// <summary>Queues an answer for the main thread.</summary>
        internal static void Answer(Action answer)
        {
            SdkCallbacks.Ensure();
            SdkCallbacks.Post(answer);
        }
    }
}

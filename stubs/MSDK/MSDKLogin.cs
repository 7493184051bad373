// Stand-in for the MSDK (ITOP) SDK: sign-in. A plain stand-in: the account of this machine signs in on the "SuperSDK"
// or "Guest" channel with a fresh access token (valid for a week); QQ and WeChat answer "need install app". Answers come
// one frame later, through LoginRetEvent (login, auto login) and LoginBaseRetEvent (logout).
using System;

namespace BrivaNix.MSDK
{
    public static class MSDKLogin
    {
        private const long TokenLifeSeconds = 7 * 24 * 3600;
        private static readonly string s_OpenId = Guid.NewGuid().ToString("N");
        private static MSDKLoginRet s_LoginRet;

        public static event OnMSDKRetEventHandler<MSDKLoginRet> LoginRetEvent;
        public static event OnMSDKRetEventHandler<MSDKBaseRet> LoginBaseRetEvent;

        public static void Login(string channel, string permissions, string subChannel, string extraJson)
        {
            MSDKLoginRet ret = new MSDKLoginRet();
            ret.MethodNameId = MSDK.LoginMethodId;
            ret.Channel = channel ?? string.Empty;
            if (MSDK.NeedsApp(channel))
            {
                ret.RetCode = MSDK.RetNeedInstallApp;
                ret.RetMsg = channel + " app is not installed";
            }
            else if (channel != "SuperSDK" && channel != "Guest")
            {
                ret.RetCode = MSDK.RetInvalidArgument;
                ret.RetMsg = "unknown channel " + channel;
            }
            else
            {
                ret.RetMsg = "success";
                ret.ChannelId = (int)Enum.Parse(typeof(ChannelType), channel);
                ret.OpenId = s_OpenId;
                ret.Token = Guid.NewGuid().ToString("N");
                ret.TokenExpire = DateTimeOffset.UtcNow.ToUnixTimeSeconds() + TokenLifeSeconds;
                ret.Pf = channel + "-desktop";
                ret.PfKey = Guid.NewGuid().ToString("N");
                s_LoginRet = ret;
            }
            MSDK.Answer(() => { if (LoginRetEvent != null) LoginRetEvent(ret); });
        }

        /// <summary>Signs in again with the stored login, or answers "no cached data" when there is none.</summary>
        public static void AutoLogin()
        {
            MSDKLoginRet ret;
            if (s_LoginRet != null)
            {
                ret = s_LoginRet.CopyFor(MSDK.AutoLoginMethodId);
            }
            else
            {
                ret = new MSDKLoginRet();
                ret.MethodNameId = MSDK.AutoLoginMethodId;
                ret.RetCode = MSDK.RetNoCachedData;
                ret.RetMsg = "no login to reuse";
            }
            MSDK.Answer(() => { if (LoginRetEvent != null) LoginRetEvent(ret); });
        }

        public static void Logout(string channel, string subChannel, bool canKickApp)
        {
            s_LoginRet = null;
            MSDKBaseRet ret = new MSDKBaseRet();
            ret.MethodNameId = MSDK.LogoutMethodId;
            ret.RetMsg = "success";
            MSDK.Answer(() => { if (LoginBaseRetEvent != null) LoginBaseRetEvent(ret); });
        }

        /// <summary>The current login, null when signed out.</summary>
        public static MSDKLoginRet GetLoginRet()
        {
            return s_LoginRet;
        }

        /// <summary>There is no other account on this machine to switch to.</summary>
        public static bool SwitchUser(bool useExternalAccount)
        {
            return false;
        }
    }
}

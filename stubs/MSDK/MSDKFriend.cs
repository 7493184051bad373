// Stand-in for the MSDK (ITOP) SDK: sharing and messages to friends. Plain: QQ and WeChat answer "need install app",
// a share while signed out answers "need login", any other channel answers success. Answers come one frame later
// through FriendRetEvent.
namespace BrivaNix.MSDK
{
    public static class MSDKFriend
    {
        public static event OnMSDKRetEventHandler<MSDKBaseRet> FriendRetEvent;

        public static void Share(MSDKFriendReqInfo reqInfo, string channel)
        {
            Answer(MSDK.ShareMethodId, reqInfo, channel);
        }

        public static void SendMessage(MSDKFriendReqInfo reqInfo, string channel)
        {
            Answer(MSDK.SendMessageMethodId, reqInfo, channel);
        }

        private static void Answer(int methodNameId, MSDKFriendReqInfo reqInfo, string channel)
        {
            MSDKBaseRet ret = new MSDKBaseRet();
            ret.MethodNameId = methodNameId;
            ret.ExtraJson = reqInfo == null ? string.Empty : reqInfo.ExtraJson;
            if (MSDKLogin.GetLoginRet() == null)
            {
                ret.RetCode = MSDK.RetNeedLogin;
                ret.RetMsg = "not signed in";
            }
            else if (MSDK.NeedsApp(channel))
            {
                ret.RetCode = MSDK.RetNeedInstallApp;
                ret.RetMsg = channel + " app is not installed";
            }
            else
            {
                ret.RetMsg = "success";
            }
            MSDK.Answer(() => { if (FriendRetEvent != null) FriendRetEvent(ret); });
        }
    }
}

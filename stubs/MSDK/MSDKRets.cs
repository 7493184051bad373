// Stand-in for the MSDK (ITOP) SDK: the results its callbacks carry.
namespace BrivaNix.MSDK
{
    /// <summary>A result: RetCode 0 is success; MethodNameId tells which call it answers.</summary>
    public class MSDKBaseRet
    {
        public int MethodNameId;
        public int RetCode;
        public string RetMsg = string.Empty;
        public int ThirdCode;
        public string ThirdMsg = string.Empty;
        public string ExtraJson = string.Empty;

        public override string ToString()
        {
            return string.Format("{0}(method {1}, ret {2} {3})", GetType().Name, MethodNameId, RetCode, RetMsg);
        }
    }

    /// <summary>The answer to a login: the account on the channel and its access token (Expire in Unix seconds).</summary>
    public class MSDKLoginRet : MSDKBaseRet
    {
        public string Channel = string.Empty;
        public int ChannelId;
        public string OpenId = string.Empty;
        public string Token = string.Empty;
        public long TokenExpire;
        public string Pf = string.Empty;
        public string PfKey = string.Empty;

        internal MSDKLoginRet CopyFor(int methodNameId)
        {
            MSDKLoginRet copy = (MSDKLoginRet)MemberwiseClone();
            copy.MethodNameId = methodNameId;
            return copy;
        }
    }

    public class MSDKNoticeRet : MSDKBaseRet
    {
    }

    public class MSDKWebViewRet : MSDKBaseRet
    {
    }

    /// <summary>What to share or send; Type is one of FriendReqType.</summary>
    public class MSDKFriendReqInfo
    {
        public int Type;
        public string Title;
        public string Desc;
        public string Link;
        public string ImagePath;
        public string ThumbPath;
        public string MediaPath;
        public string ExtraJson;
        public string User;
    }
}

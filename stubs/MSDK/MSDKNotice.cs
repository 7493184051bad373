// Stand-in for the MSDK (ITOP) SDK: in-game notices. Plain: there is no notice server, so every query answers success
// with no notices, one frame later, through NoticeRetEvent.
namespace BrivaNix.MSDK
{
    public static class MSDKNotice
    {
        public static event OnMSDKRetEventHandler<MSDKNoticeRet> NoticeRetEvent;

        public static void LoadNoticeData(string noticeGroup, string language, int region, string partition, string extra)
        {
            MSDKNoticeRet ret = new MSDKNoticeRet();
            ret.MethodNameId = MSDK.NoticeMethodId;
            ret.RetMsg = "success";
            ret.ExtraJson = extra ?? string.Empty;
            MSDK.Answer(() => { if (NoticeRetEvent != null) NoticeRetEvent(ret); });
        }
    }
}

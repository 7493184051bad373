using UnityEngine;

namespace BrivaNix.MSDK
{
	public delegate void OnMSDKRetEventHandler<T> (T ret);
	public delegate string OnMSDKStringRetEventHandler<T> (T ret);

	/// <summary>
	/// Each silent share type is its plain type plus 10000, e.g. Friend_REQ_TEXT 10000 and
	/// Friend_REQ_TEXT_SILENT 20000. Keep that pairing when adding a type.
	/// </summary>
	public enum FriendReqType
	{
		Friend_REQ_TEXT = 10000,     //文本分享
		Friend_REQ_LINK = 10001,     //链接分享
		Friend_REQ_IMG = 10002,      //图片分享
		Friend_REQ_INVITE = 10003,   //游戏邀请
		Friend_REQ_MUSIC = 10004,    //音乐分享
		Friend_REQ_VIDEO = 10005,     //视频分享
		Friend_REQ_MINI_APP = 10006,     //小程序分享,
		Friend_REQ_TEXT_SILENT = 20000,     //文本静默分享
		Friend_REQ_LINK_SILENT = 20001,     //链接静默分享
		Friend_REQ_IMG_SILENT = 20002,      //图片静默分享
		Friend_REQ_INVITE_SILENT = 20003,   //游戏邀请静默分享
		Friend_REQ_MUSIC_SILENT = 20004,    //音乐静默分享
		Friend_REQ_VIDEO_SILENT = 20005,     //视频静默分享
		Friend_REQ_MINI_APP_SILENT = 20006     //小程序静默分享
	}

	public enum MSDKWebViewOrientation
    {
		Auto = 1,
		Portrait = 2,
		Landscape = 3
    }

	/// <summary>
	/// Levels rise in verbosity from Silent 0 to Verbose 5.
	/// </summary>
	public enum MSDKCrashLevel
    {
        BuglyLogLevelSilent = 0,

        /** Error level */
        BuglyLogLevelError = 1,

        /** Warn level */
        BuglyLogLevelWarn = 2,

        /** Info level */
        BuglyLogLevelInfo = 3,

        /** Debug level */
        BuglyLogLevelDebug = 4,

        /** Verbose level */
        BuglyLogLevelVerbose = 5
    }
}

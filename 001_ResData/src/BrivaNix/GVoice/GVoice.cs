using System.Runtime.InteropServices;
using System.Resources;
using UnityEngine;

namespace BrivaNix.GVoice
{
    /// <summary>DeviceState
    /// [设备状态]
    /// 外设的连接状态
    /// </summary>
    public enum DeviceState
    {
        /// <summary>
        /// Unconnected is 0, so a default DeviceState reads as no device.
        /// </summary>
        Unconnected = 0,
        WriteHeadsetConnected = 1,
        BluetoothConnected = 2
    };

    /// <summary>Mode
    /// [接入模式]
    /// </summary>
    public enum Mode
    {
        /// <summary>
        /// RealTime is 0 and therefore the default mode.
        /// </summary>
        RealTime = 0,
        Messages = 1,
        Translation = 2,
        RSTT=3
    };

    /// <summary>Language
    /// [语言类型]
    /// </summary>
    public enum Language
    {
        /// <summary>
        /// China is 0, so default(Language) is China.
        /// </summary>
        China = 0,
        Korean = 1,
        English = 2,
        Japanese = 3
    };

    /// <summary>CompleteCode
    /// [操作完成码]
    /// </summary>
    public enum CompleteCode
    {
        /// <summary>
        /// Codes run from 1 to 29 without gaps, grouped by operation. Inserting a code inside a
        /// group would shift every later value, so add new codes at the end.
        /// </summary>
        JoinRoomSucc = 1,            ///< 加入房间成功
        JoinRoomTimeout = 2,	     ///< 加入房间超时
        JoinRoomSVRErr = 3,		     ///< SVR返回加入房间失败
        JoinRoomUnknown = 4,         ///< unknown, 未知错误
        NetErr = 5,				     ///< HTTP网络错误

        QuitRoomSucc = 6,		     ///< 退出房间成功

        MessageKeyAppliedSucc = 7,	 ///< 申请消息Key成功
        MessageKeyAppliedTimeout = 8,///< 申请消息Key超时
        MessageKeyAppliedSVRErr = 9, ///< SVR返回申请消息Key失败
        MessageKeyAppliedUnknown = 10, ///< unknown, 未知错误

        UploadRecordDone = 11,		 ///< 录音文件上传完成
        UploadRecordError = 12,		 ///< 录音文件上传失败
        DownloadRecordDone = 13,	 ///< 录音文件下载完成
        DownloadRecordError = 14,	 ///< 录音文件下载失败

        STTSucc = 15,                ///< 语音转文本成功
        STTTimeout = 16,             ///< 语音转文本超时
        STTAPIErr = 17,              ///< SVR返回语音转文本失败

        RSTTSucc = 18,               ///< 实时语音转文本成功
        RSTTTimeout = 19,            ///< 实时语音转文本超时
        RSTTAPIErr = 20,             ///< SVR返回实时语音转文本失败

        PlayFileDone = 21,           ///< 语音播放文件完成

        RoomOffline = 22,            ///< 不在房间中，请示开启麦克风后，SDK自动加入房间
        Unknown = 23,                ///< unknown，未知错误

        RoleSucc = 24,               ///< 改变角色成功
        RoleTimeout = 25,            ///< 改变角色超时
        RoleMaxAnchor = 26,          ///< AnchorNum已达上限
        RoleNoChange = 27,           ///< 角色没有改变
        RoleSvrErr = 28,             ///< SVR返回修改角色失败

        /// <summary>
        /// RSTTRetry has no timeout or error partner, unlike the other RSTT codes.
        /// </summary>
        RSTTRetry = 29
    };

    /// <summary>ErrorNo
    /// [操作错误码]
    /// </summary>
    public enum ErrorNo
    {
        /// <summary>
        /// The high hex digit gives the category: 0x1xxx input, 0x2xxx operation, 0x3xxx network,
        /// 0x5xxx call, 0x6xxx server, 0x7xxx speech-to-text, 0x8xxx role and room, 0x9xxx
        /// internal. For example, PermissionMicErr 0x3003 falls in the network group.
        /// </summary>
        Succ = 0x00000000,			 ///< no error

        // 输入错误
        ParamNULL = 0x1001,			 ///< param NULL
        NeedSetAppInfo = 0x1002,		    ///< must call SetAppInfo first
        InitErr = 0x1003,			    ///< engine initialize failed
        RecordingErr = 0x1004,		    ///< is recording，need to call this func after CompleteCallback
        PollBuffErr = 0x1005,		    ///< buffer length < min length
        ModeStateErr = 0x1006,		    ///< operation not supported in this mode
        ParamInvalid = 0x1007,		    ///< param invalid
        OpenFileErr = 0x1008,
        NeedInit = 0x1009,
        EngineErr = 0x100a,
        PollMsgParseErr = 0x100b,
        PollMsgNo = 0x100c,

        // 操作错误
        RealtimeStateErr = 0x2001,	    ///< RealTime mode, reentrant error
        JoinErr = 0x2002,
        QuitRoomNameErr = 0x2003,	    ///< QuitroomName is not MyRoomName
        OpenMicNotAnchorErr = 0x2004,	///< openmic when not anchor
        CreateRoomErr = 0x2005,		    ///< Pre Context not uninit but creat again
        NoRoom = 0x2006,			    ///< No Room
        QuitRoomErr = 0x2007,		    ///< Quit Room Error
        AlreadyInTheRoom = 0x2008,      ///< Already In The Room
        
        // 网络错误
        AuthKeyErr = 0x3001,			///< auth key invalid or expired
        PathAccessErr = 0x3002,		    ///< cannot access media file path
        PermissionMicErr = 0x3003,      ///< app has no right to access the microphone
        NeedAuthKey = 0x3004,		    ///< U need to set AuthKey when use STT or msgMode
        UploadErr = 0x3005,	            ///< Upload error
        HttpBusy = 0x3006,          	///< Too many reqs to recognize
        DownloadErr = 0x3007,	        ///< Download error
        SpeakerErr = 0x3008,
        //点击了播放语音，但是播放语音数据userID为空
        TVEPlaySoundErr = 0x3009,
        Authing = 0x300a,
        Limit = 0x300b,

        // 调用错误
        InternalTVEErr = 0x5001,		    ///< TVE engine internal error
        InternalVisitErr = 0x5002,		///< visit invalid address error
        InternalUsed = 0x5003,

        // 服务器错误
        BadServer = 0x6001,			    ///< Server error

        //正在进行语音转文字(RSTT发送buffer之前,上一句话只处理了部分).
        STTing = 0x7001,

		//角色切换错误码,请求成功后则进入角色切换中，等待SDK回调
		ChangeRole = 0x8001,
		ChangingRole = 0x8002,

		// 成员不在房间中，无法操作
		NotInRoom = 0x8003,
		
		// 内部错误
		Coordinate = 0x9001,

		// 少于8个字节的房间名
		SmallRoomName = 0x9002

    };
}

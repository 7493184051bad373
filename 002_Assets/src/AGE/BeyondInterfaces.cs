using CSProtocol;
using Assets.Plugins.Common;
using Assets.Scripts.Framework;
using Assets.Scripts.Framework.AssetService;
using UnityEngine;
using System.Collections.Generic;
using System;
using System.Collections;
/// <summary>
/// 这个文件为了避免相互引用,把一些公用的接口、枚举之类的抽离出来,具体实现放在各自目录(都是防止相互引用,尽量通过插件方式接入框架).
/// </summary>

/// <summary>
/// pandora表的怪物颜色枚举
/// </summary>
public enum MineralType
{
    None      = 0,
    Golden1   = 1,
    Golden2   = 2,
    Golden3   = 3,
    Stone1    = 4,
    Stone2    = 5,
    Stone3    = 6,
    TreasureBox = 7,
    SeiyaCloth = 8,
    Diamond    = 9,
    Supprise   = 10,
    /// <summary>
    /// Values 11 to 98 are unused; Squirrel sits apart at 99.
    /// </summary>
    Squirrel = 99,
}




/// <summary>
/// Copying this struct copies the sender and info references, not the objects; a value type stored
/// in info is boxed.
/// </summary>
public struct AkEventCallbackMsg
{
    public AkCallbackType type;
    public GameObject sender;
    public System.Object info;
};

public interface IActionInstantiateLoadCallback
{
    void OnLoadCompleted(string assetName, int result, GameObject obj);
}

/// <summary>
/// Action接口分离出来，供界面调用。为了把所有特效机制相关的功能都抽出来。
/// </summary>
public interface IActionManager
{
    #region Resource Control

    /// <summary>
    /// 销毁游戏对象
    /// </summary>
    /// <param name="obj"></param>
    void DestroyGameObject(UnityEngine.Object obj);

    UnityEngine.Object InstantiateObject(UnityEngine.Object prefab);

    UnityEngine.Object InstantiateObject(UnityEngine.Object prefab, Vector3 pos, Quaternion rot);

    UnityEngine.GameObject GetNewGameObject();
    /// <summary>
    /// rot and scale are nullable, so callers may pass null in place of a value.
    /// </summary>
    UnityEngine.GameObject AsynInstantiateParticleSystem(
        string path, 
        IActionInstantiateLoadCallback callback,
        AGE.Action action,
        Vector3 pos, 
        Quaternion? rot,
        Transform parent = null,
        bool destroyAtActionStop = true,
        bool applyActionSpeedToParticle = true,
        int layer = -1,
        string tag = "",
        Vector3? scale = null);
    UnityEngine.GameObject InstantiateParticleSystem(
        string path, 
        AGE.Action action,
        Vector3 pos, 
        Quaternion? rot,
        Transform parent = null,
        bool destroyAtActionStop = true,
        bool applyActionSpeedToParticle = true,
        int layer = -1,
        string tag = "",
        Vector3? scale = null);

    #endregion

    /// <summary>
    /// 播放特效 
    /// </summary>
    /// <param name="_actionName"></param>
    /// <param name="_autoPlay"></param>
    /// <param name="_stopConflictAction"></param>
    /// <param name="_gameObjects"></param>
    /// <returns></returns>
    AGE.Action PlayAction(string _actionName, bool _autoPlay, bool _stopConflictAction, params UnityEngine.GameObject[] _gameObjects);

    /// <summary>
    /// Unlike PlayAction, the array parameter here has no params, so callers must build and pass
    /// the array themselves.
    /// </summary>
    AGE.Action PlayActionArr(string _actionName, bool _autoPlay, bool _stopConflictAction, UnityEngine.GameObject[] _gameObjects);
    /// <summary>
    /// 停止特效
    /// </summary>
    /// <param name="_action">_action.</param>
    void StopAction(AGE.Action _action,bool forceStop = false);

    /// <summary>
    /// 特效是否有效
    /// </summary>
    /// <returns><c>true</c>, if action valid was ised, <c>false</c> otherwise.</returns>
    /// <param name="_action">_action.</param>
    bool IsActionValid(AGE.Action _action);

    /// <summary>
    ///  移除这个Action， 从当前正在执行的特效组里擦除掉，不再管理
    ///  区别于停止特效
    /// </summary>
    /// <param name="_action"></param>
    void RemoveAction(AGE.Action _action);

    /// <summary>
    /// 是否是模板。如果是模板Add一些同步属性。
    /// </summary>
    /// <param name="eventType"></param>
    /// <param name="fieldName"></param>
    /// <returns></returns>
    bool IsPrefabResourceField(string eventType, string fieldName);

    /// <summary>
    /// 是否需要反射绑定变量
    /// </summary>
    /// <param name="eventType"></param>
    /// <param name="fieldName"></param>
    /// <returns></returns>
    bool IsActionResourceField(string eventType, string fieldName);

    /// <summary>
    /// 加载纹理
    /// </summary>
    /// <param name="path"></param>
    /// <returns></returns>
    UnityEngine.Texture LoadTexture(string path);

    /// <summary>
    /// 加载材质球
    /// </summary>
    /// <param name="path"></param>
    /// <returns></returns>
    UnityEngine.Material LoadMaterial(string path);

    /// <summary>
    /// 是不是log模式
    /// </summary>
    /// <returns></returns>
    bool GetEnableLog();

    /// <summary>
    /// luaUI的使用方法，如果有特效的话 lua应该增加对AGE.Action类型的处理
    /// </summary>
    /// <param name="lifeType"></param>
    void SetLiftType(int lifeType);

    void PauseAllActions(AGE.Action exclude = null);

    void PlayAllActions(AGE.Action exclude = null);

    ListView<AGE.TemplateObject> GetTemplateObjectsForLua(string actionName, ListView<AGE.TemplateObject> objs);

    GameObject LoadGameObject(string path);
}


public interface IBattleTool
{
    bool Update();
    void End();
    object GetCustomObj(params object[] param);
}

public enum MultiPositionType
{
    MultiPositionType_SingleSource   = 0,
    MultiPositionType_MultiSources   = 1,
    MultiPositionType_MultiDirections   = 2,
};
/// <summary>
/// Implicit values 0 to 2 line up numerically with MultiPositionType.
/// </summary>
public enum MultiPositionTypeLabel
{
    Simple_Mode = 0,
    Large_Mode,
    MultiPosition_Mode
};

/// <summary>
/// Only the first value is explicit; the rest count up, from Global at 1 to Unavailable at 3.
/// </summary>
public enum RTPCValue_type
{
    RTPCValue_Default = 0,
    RTPCValue_Global,
    RTPCValue_GameObject,
    RTPCValue_Unavailable,
};

public enum ErrorLevel
{    
    ErrorLevel_Message  = 1 << 0,
    ErrorLevel_Error    = 1 << 1,
    /// <summary>
    /// All is 3, both bits set, so test a level with a bitwise AND rather than equality.
    /// </summary>
    ErrorLevel_All      = ErrorLevel_Message | ErrorLevel_Error
};




/// <summary>
/// Bit 1 is skipped: Default is 1 and Dummy is 4.
/// </summary>
public enum AkAudioAPI
{
	AkAPI_Default 			=		(1 << 0),
	AkAPI_Dummy				=		(1 << 2) 
};

/// <summary>
/// One bit per output, from 4 to 32; no member is 0, so a zero value names none of them.
/// </summary>
public enum AkAudioOutputType
{
	AkOutput_Dummy			= (1 << 2),
	AkOutput_MergeToMain	= (1 << 3),
	AkOutput_Main		= (1 << 4),
	AkOutput_NumOutputs	= (1 << 5)
};

public enum AkChannelConfigType
{
    AK_ChannelConfigType_Anonymous = 0x0,       ///< Device outputs channels with no specific speaker configuration
    AK_ChannelConfigType_Standard  = 0x1,       ///< Standard channel configuration.
    AK_ChannelConfigType_Ambisonic = 0x2		///< Channel configuration used for ambisonics.
};

public enum AkChannelOrdering
{
    ChannelOrdering_Standard = 0,
    ChannelOrdering_RunTime = 1,
};

public enum AkBusType
{
    AkBusType_Master = 1,
    AkBusType_Primary = 2,
}
/// <summary>
/// The masks pick out bit groups: value &amp; AkAllocMask is 1 when allocation is allowed, and
/// value &amp; AkBlockMgmtMask is 8 for fixed-size blocks.
/// </summary>
public enum AkMemPoolAttributes
{
    AkNoAlloc = 0,        ///< Specifies no allocation
    AkMalloc = 1 << 0,        ///< Allocations allowed

    AkAllocMask = AkMalloc,       ///< Mask for alloc

    AkFixedSizeBlocksMode = 1 << 3,  ///< Force fixed size blocks rather than multiple block sizes to reduce fragmentation

    AkBlockMgmtMask = AkFixedSizeBlocksMode, ///< Mask for block management capacities
};

/// <summary>
/// Flags start at bit 2, giving 4 and 8, so both modes can be set together as 12.
/// </summary>
public enum EnumPlayerExtraIdentStat
{
    EnumPlayerExtraIdentStatNone = 0,           // 无
    EnumPlayerExtraIdentStatMobileQQGC = 1 << 2,    //手机QQ GC模式
    EnumPlayerExtraIdentStatWeChatGC = 1 << 3,    //微信GC模式
}

public enum BornDirection
{
    None =0,
    Left = -1,
    Right = 1
};
/// <summary>
/// Bit flags, so a setting for both platforms is 3.
/// </summary>
public enum GlobalConfigPlatEditor
{
    Android = 1 << 0, //Android
    Ios = 1 << 1 //苹果
};


/// <summary>
/// Sides combine as bits: Left and Top together give 5, and all four give 15.
/// </summary>
public enum NodePosLimitType
{
    None = 0,   //没有限制
    Left = 1 << 0,   //有左
    Right = 1 << 1,  //有右
    Top = 1 << 2,   //有上
    Bottom = 1 << 3  //有下
}
/// <summary>
/// Values are layer indices, not bit masks; a LayerMask needs 1 &lt;&lt; value, so Actor (10) gives
/// 1024.
/// </summary>
public enum LayerIndex
{
    Default         = 0,
    TransparentFX   = 1,
    IgnoeRaycast    = 2,
    Water           = 4,
    UI              = 5,
    Hall3D          = 8,
    UnionHall3D     = 9,
    Actor           = 10,
    NewbieGuideUI   = 11,
    Road            = 12,
    DynamicBlock    = 13,
    Monster         = 14,
    System          = 15,
    CameraBlocks    = 16,
    UIBlockFinger   = 17,
    LotteryScene    = 18,
    Effect          = 19,
    CameraBlocksOutToIn = 22,
	CameraBlockLanscapeXLeft = 24,
	CameraBlockLanscapeXRight = 25,
    /// <summary>
    /// Unity layers run 0 to 31; -1 lies outside that range and names no layer.
    /// </summary>
    Baseline        = -1,
}

[System.Serializable]
public struct ActorShaderParam
{
    /// <summary>
    /// 开关是否开启
    /// </summary>
    public bool  Enable;

    /// <summary>
    /// 主光反射
    /// </summary>
    public UnityEngine.Color SpecularColor;

    /// <summary>
    /// 轮廓光反射第一层颜色
    /// </summary>
    public UnityEngine.Color RimColor;

    /// <summary>
    /// 轮廓光反射第二层颜色
    /// </summary>
    public UnityEngine.Color RimColor2;
    /// <summary>
    /// 环境主光递进反射区域
    /// </summary>
    public UnityEngine.Color AmbientColor;
    /// <summary>
    /// 主光递进反射高度最大值
    /// </summary>

    public int AmbientMaxHeight;
    /// <summary>
    /// 主光递进反射高度最小值
    /// </summary>

    public int AmbientMinHeight;

    public UnityEngine.Color WZrimColor;

}

public enum ApolloVoiceMode
{
    REALTIME_VOICE = 0x00,
    OFFLINE_VOICE,
    STT_VOICE,
    RSTT_VOICE
};

/// <summary>
/// ANCHOR starts at 1 and AUDIENCE follows as 2, so the default value 0 matches no member.
/// </summary>
public enum ApolloVoiceRole
{
    ANCHOR = 0x01,
    AUDIENCE 
};

public interface ForwardRenderPipe
{
    void PreRender();
    int GetForwardOrder();
}

public interface DeferredRenderPipe
{
    void PostRender();
    int GetDeferredOrder();
}

public interface IHoldParamCallback
{
	void Execute();
}
/***************SceneObject*****************/
public interface SceneCellInfoInterface
{
    string GetCellInfoByTitleName(string titleName);
    void SetCellInfoByTitleName(string titleName, string value);
}

public interface SceneDataInterface
{
    string GetNpcConfigByKeyAndTitleName(string key, string titleName);
    string GetModelInfoByKeyAndTitleName(string key, string titleName);
}

/// <summary>
/// 触发器类型
/// </summary>
public enum SceneTriggerType
{
    None = 0,
    ChangeCamera = 1,//触发修改摄像机位置和角度
    Area = 2,//触发区域
    Sound = 3,//触发音效
    NPCInteraction= 4,//触发与NPC交互
	DistanceCheck = 5,   // 检测距离
    ChangeCameraInCircle = 6,//触发修改摄像机位置和角度(器灵圈圈)
}

[System.Serializable]
public struct UISpriteReference
{
    public UIAtlas Atlas;
    public string SpriteName;
}
/// <summary>
/// 藤的枚
/// </summary>
public enum ShenZiState
{
    Idle = 0,
    Extend = 1,
    Grab = 2,
    Shorten = 3,
    Reset = 4,
}

public enum AkActionOnEventType
{
    AkActionOnEventType_Stop = 0x0, ///< Stop
    AkActionOnEventType_Pause = 0x1, ///< Pause
    AkActionOnEventType_Resume = 0x2, ///< Resume
    AkActionOnEventType_Break = 0x3,  ///< Break
    AkActionOnEventType_ReleaseEnvelope = 0x4, ///< Release envelope
};

public enum AkGroupType
{
    AkGroupType_Switch = 0,	/// Enumerator specifying switch grouping.
    AkGroupType_State = 1 	/// Enumerator specifying state grouping.
}
public enum AkNodeType
{
    AkNodeType_Default = 0,
    AkNodeType_Bus = 1           ///< The node represents a Wwise bus
}
/// <summary>
/// StructureOnly is 0, so it is the default value of this enum.
/// </summary>
public enum AkBankContent
{
    AkBankContent_All = 0x01,//填充存储库的所有，包括源媒体。如果存储库包含嵌入式媒体，这些资料包的一部分。所有内存分配要求的参数在银行头必须由银行创建。
    AkBankContent_StructureOnly = 0x0 //仅填充银行的结构。参数只包括银行头的。
}
public enum AkPositionSourceType
{
    AkUserDef = 0,
    AkGameDef = 1
}
public enum AkPannerType
{
    Ak2D = 0,
    Ak3D = 1
}
/// <summary>
/// Direct is 0, so it cannot be detected with a bitwise AND; the send types are 1, 2 and 4.
/// </summary>
public enum AkConnectionType
{
    ConnectionType_Direct = 0,					///< 0: Direct connection.
    ConnectionType_GameDefSend = (1 << 0),				///< 1: Send with game-defined auxiliary send value.
    ConnectionType_UserDefSend = (1 << 1),				///< 2: Send to bus with user-defined auxiliary send value.
    ConnectionType_CrossDeviceSend = (1 << 2),
}

public enum AkUnsupportedCallbackType
{
    AK_SpeakerVolumeMatrix = 1 << 4,	///< Enable speaker volume matrix callback
    /// <summary>
    /// 0x7F00 sets bits 8 through 14, seven callback bits in one value.
    /// </summary>
    AK_MusicSyncAll = 0x7F00, 	///< Enable music sync beat, bar, entry cue, exit cue, grid, marker, and user cue callbacks

    /// <summary>
    /// 0xFFFFF covers bits 0 to 19; the AK_Enable flags below start at bit 20, so they stay clear
    /// of this range.
    /// </summary>
    AK_CallbackBits = 0xFFFFF,									/// Copy of AkCallbackType bitfield

    AK_EnableGetSourcePlayPosition = 1 << 20, 	///< Enable AK_EnableGetSourcePlayPosition callback
    AK_EnableGetMusicPlayPosition = 1 << 21, 	///< Enable music position based callbacks. AK_MusicSyncAll is specified, but this bit allows you to manually track music play position. Used in music callback notification: AK_EnableGetMusicPlayPosition. Default value (AK_MusicSyncBeat | AK_MusicSyncBar | AK_MusicSyncEntry | AK_MusicSyncExit | AK_MusicSyncGrid | AK_MusicSyncUserCue).
    AK_EnableGetSourceStreamBuffering = 1 << 22, ///< Enable AK_EnableGetSourceStreamBuffering callback
    AK_Monitoring = 1 << 29,											///< Unavailable / Deprecated
    AK_Bank = 1 << 30,										///< Unavailable / Deprecated
    /// <summary>
    /// 0x22000000 sets bits 25 and 29, so it shares bit 29 with AK_Monitoring and a mask test for
    /// either one also matches the other.
    /// </summary>
    AK_AudioInterruption = 0x22000000
};

#region extreme graphics

namespace AGE
{
    public enum ELODTYPE
    {
        LOD_LOW_END = 0,				// lowend device lod			
        LOD_MEDIUM_END = 1,			    // mediumend device lod
        LOD_HIGH_END = 2,				// high end device lod
        /// <summary>
        /// LOD_MAX is 9 rather than one past LOD_HIGH_END, so it cannot serve as a count of levels;
        /// values 3 to 8 are unnamed.
        /// </summary>
        LOD_MAX = 9
    }
}

#endregion

public interface IPopupShowCase
{
    string GetName();
    /// <summary>
    /// The unqualified Action here is not AGE.Action, because the AGE namespace is not imported at
    /// file scope.
    /// </summary>
    void SetOnFinish(Action func);
    void vStart(System.Object obj);
    void vEnd(System.Object obj);
};

namespace AGE
{
    /// UDT : 聊到时 可能可以使用的统一的类型
    /// Event.SendMsg 
    public enum UniversalDataType
    {
        UDT_UNKOWN = 0,
        UDT_DATA = 1, // 数据关键字
        UDT_INT  = 2, // int  类型
        UDT_UINT = 3,
        UDT_FLOAT = 4,
        UDT_BOOL = 5,
        UDT_STRING = 6,
        /// <summary>
        /// Implicitly 7, one past UDT_STRING, so it equals the number of members before it,
        /// counting UDT_UNKOWN.
        /// </summary>
        UDT_MAX,
    };
}


#region IPooledAction可以使用池缓存的特效，每一个特效都有一个自己的池子和生命周期。
namespace AGE
{
    public interface PooledActionClass
    {
        void OnUse(PooledActionClass clonedData);
        void OnRelease();
        uint GetMaxInitCount();
    }
}

#endregion

namespace AGE
{
    public interface IActionManagerExpand
    {
        void PlayAction(AGE.Action _action);
    }
}

public enum PreparationType
{
    // 提前缓冲
    Preparation_Load = 0,

    // 提前卸载: 预留
    Preparation_Unload = 1,
};

public interface ICheatData
{
    string Name();
    string[] Items();
    void Finish(int index);
    CheatType GetCheatType();
}
#region 外挂模块 所有的状态和标识都注册在这
public enum CheatType
{
    RadioButton = 0, //单选项
    InputField = 1, //输入框
}
#endregion


/// <summary>
/// 镜头类型定义 当有新类型时加在末尾
/// 过场类镜头跟normalCamera区分开来，避免被逻辑动态切换跟召唤动态切掉。
/// 跟美术讨论后决定不区分，过场类镜头name加前缀 cs_ ,cs_镜头结束后返回原normalCamera。
/// </summary>
public enum NormalCameraType
{
    /// <summary>
    /// Values are implicit, Follow = 0 through FollowX = 3, so inserting a member anywhere but the
    /// end renumbers every member after it.
    /// </summary>
    Follow,
    Rotate,
    RotateFollow,
    FollowX,
}

/// <summary>
/// Both the generic and the non-generic IEnumerable are inherited, so an implementer must supply
/// both GetEnumerator methods.
/// </summary>
public interface IFingerList : System.Collections.IEnumerable, System.Collections.Generic.IEnumerable<Finger>
{
    Finger this[int index]
    {
        get;
    }
    int Count
    {
        get;
    }
    Vector2 GetAveragePosition();
    Vector2 GetAveragePreviousPosition();
    float GetAverageDistanceFromStart();
    Finger GetOldest();
}
#region 过滤器
public interface ITouchFilter
{
    IFingerList Apply(IFingerList touches);
}
#endregion

public enum Direction
{
    ToRight,
    ToLeft,
}
#region 设计的新手引导
/// <summary>
/// 特殊需要新手引导时可以在引导中启动设计的脚本
/// </summary>
public interface INewbieGuidePrefabClass
{
    void Resume();
    void Pause();
    void Stop();
};
#endregion

/// <summary>
/// Bit 3 is unused; KPower is 16, and all four meters together are 23.
/// </summary>
public enum AkMeteringFlags
{
    AK_NoMetering = 0x0,
    AK_EnableBusMeter_Peak = (1 << 0x0),	///< Computes sample peak
    AK_EnableBusMeter_TruePeak = (1 << 0x1),	///< Computes true peak.
    AK_EnableBusMeter_RMS = (1 << 0x2),	///< Computes RMS.
    AK_EnableBusMeter_KPower = (1 << 0x4), ///< Compute K-Weighted power, for use with implementing the ITU-R BS.1770-1 4.1 recommendation
};

public enum AkPanningRule
{
    AkPanningRule_Speakers = 0x0, ///< Direct mapping to speaker setup outside of the 3D Audio pipeline
    AkPanningRule_Headphones = 0x1  ///< Binaural downmix of added sound sources
};

public enum DynamicSequenceType
{
    DynamicSequenceType_SampleAccurate = 0x0, ///< No delay
    DynamicSequenceType_NormalTransition = 0x1  ///< Uses standard transition values

};

namespace Assets.Scripts.Framework
{
    /// <summary>
    /// Values 1 to 3 are unused.
    /// </summary>
    public enum StatelessConnType
    {
        SCT_NONE = 0,
        SCT_STATE = 4,
        SCT_WX = 5,
        SCT_QQ = 6,
    }
}


namespace Assets.Scripts.Framework.AssetService
{
    /// <summary>
    /// These are int constants, not an enum; Success is 0 and each failure is a nonzero value.
    /// </summary>
    public static class AssetLoadResult
    {
        public const int Success = 0;

        public const int BundleFail = 1;

        public const int ResourceFail = 2;
    }

    public struct AssetData
    {
        public int      Priority;
        public IAssetLoadCallback      Callback;
        public int      CallbackID;
        public int      Type;
        public string   Name;
        public string   Filename;
        public Assets.Plugins.Common.IObjectFactory<BaseAsset> Factory;

        public int     Life;

        public string StateName;
        public int     Count;
    }

  
}


#region 代理网络错误分类
namespace Assets.Scripts.Framework
{
    /// <summary>
    /// 以具体Connect连接为单位的网络事件回调
    /// GameClient使用它回调IConnect的消息抛出
    /// </summary>
    public delegate uint NetTryReconnectEvent(uint maxCount,Assets.Plugins.PlatformService.PlatformResult lastResult);
    public delegate void NetConnectedEvent(object sender);
    public delegate void NetDisconnectEvent(object sender);
    public delegate void NetMsgDelegate(CSSvrPkg msg);
}
#endregion

namespace Assets.Plugins.Resource
{
    public enum ResourcesVerifyType
    {
        Default = 0, /// lua,xml,pandora,bundlelist les10k hard, other les10k easy
        LuaHard_OtherEasy = 1, /// lua,xml,pandora,bundlelist les10k hard，// 文件数量较少,直接走最简单的
        AllHard = 2,  /// 所有文件走大量数据, // 客户端文件非常少
        AllEasy = 3,  /// 所有文件都走简单,// 客户端文件非常多
        LuaHard = 4,  /// lua,les10k hard测试用
        LuaEasy = 5,  /// lua,les10k easy测试用
        OtherEasy = 6, ///    other les10k easy, 
        DataBinHardOtherEasy = 7, /// xml,pandora,bundlelist les10k hard，// 文件数量较少,直接走最简单的
        Close = 8, /// 关闭资源校验，影响客户端启动时间
        LastType, /// no saved mode: resolves to the default
    }
}



namespace Assets.Scripts.Framework
{
    /// <summary>
    /// Same signature as NetTryReconnectEvent, but the two delegate types are distinct, and a value
    /// of one cannot be assigned to the other without wrapping.
    /// </summary>
    public delegate uint tryReconnectDelegate(uint nMax, Assets.Plugins.PlatformService.PlatformResult lastResult);
}

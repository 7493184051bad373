/*
 * Event identifiers whose values come only from their position, from TestEventId at 0 to Count at
 * 438; regions group source lines and don't affect numbering. No member is assigned a value, so
 * inserting or removing a member renumbers every later one, and any numeric id stored or sent
 * elsewhere then points at a different event. Count is not a real event: it equals the number of
 * real members, so it can bound an array or loop indexed by EventId.
 */
namespace Assets.Scripts.Logic.Declare
{
    /// <summary>
    /// The underlying type is int; no member sets a value, so the numbering runs from 0 to 437 with
    /// no gaps.
    /// </summary>
    public enum EventId
    {
        /// <summary>
        /// Being 0, this is also default(EventId), so an unset EventId field or a cast from zero
        /// reads as this event.
        /// </summary>
        TestEventId,        //测试事件
        #region Account

        /// <summary>
        /// Values 1 and 2, the only members of the Account block.
        /// </summary>
        AccountLoginSuccess, //账户登陆成功
        AccountLoginFailed, //账户登录失败
        #endregion

        #region Hall

        /// <summary>
        /// Values 3 to 5, which open the Hall region ahead of the Hall-prefixed members.
        /// </summary>
        OnApplicationPause,
        OnApplicationQuit,
        OnLuaException,

        /// <summary>
        /// HallShowRedPoint is 6; the Hall-prefixed run continues up to HallHideBackBtn at 20.
        /// </summary>
        HallShowRedPoint,
        HallTopAreaTrialCoin,
        HallSwitchBottomBar,//切换主界面底栏
        HallBottomBarWillShow,
        HallBottomBarDidHide,
        HallRollHeroFinished,
        HallCenterHeroScaleFinished,//主公滑动缩放完成
        HallShow,
        HallHide,
        HallShowTopBar,
        HallHideTopBar,
        HallLeftTopUpdate,
        HallLeftBottomAreaVisible,//是否显示左下区域
        HallShowBackBtn, //显示返回按钮
        HallHideBackBtn, //隐藏返回按钮
        #endregion

        #region Hero

        /// <summary>
        /// The Hero region spans 21 here to 40 at OpenFateUnlockPanel.
        /// </summary>
        OpenPopupHeroAttrSpeci, //打开弹出框 - 主公属性加成说明解释
        ClosePopupHeroAttrSpeci,//关闭弹出框 - 主公属性加成说明解释
        OpenPopupHeroStory,     //打开弹出框 - 主公剧情
        ClosePopupHeroStory,    //关闭弹出框 - 主公剧情
        /// <summary>
        /// RequestHeroIndex is 25; several requests are directly followed by their results, for
        /// example RequestHeroSetPos 26 then SetHeroPosResult 27, RequestHeroMerge 28 then
        /// HeroMergeResult 29, and RequestHeroDetailInfo 31 then HeroDetailInfoResult 32.
        /// </summary>
        RequestHeroIndex,       //请求主公位置索引信息
        RequestHeroSetPos,      //请求上阵或下阵操作
        SetHeroPosResult,       //返回上阵或下阵操作结果
        RequestHeroMerge,       //请求碎片合成武将
        HeroMergeResult,        //返回碎片合成武将结果
        FullUpdateHeroInfo,     //主公数据变化，用于全量刷新主界面各个主公头像属性
        RequestHeroDetailInfo,  //请求主公详细信息
        HeroDetailInfoResult,   //请求主公详细信息回复
        ShowHeroDetailInfo,     //显示主公详细信息
        UpdateHeroDetailInfo,   //主公详细信息中某个主公的信息
        CloseHeroDetailInfo,    //关闭主公详细信息界面
        ScrollToHero,           //滑动至主公
        RefreshMenuHeroDetailInfo,  //刷新主公详细信息（不改变当前主公）

        /// <summary>
        /// Values 38 to 40, still inside the Hero region.
        /// </summary>
        UpdateHeroFateDetailInfo,   //刷新武将缘分详情
        OpenFateInfo,   //打开武将详情中的缘分标签
        OpenFateUnlockPanel,   //打开新的列表界面

        #endregion

        #region Shop
        /// <summary>
        /// The Shop region runs 41 to 53; CrossCustomDayEventId 47 and CrossRealDayEventId 48 sit
        /// inside it without a Shop prefix.
        /// </summary>
        ShopDataChangeEventId,  //商店数据变动 - RefreshContext
        ShopOneItemDataChangeEventId,//单个项刷新，用于倒计时
        ShopStateChangeEventId,//导航状态刷新
        ShopPrepareData,//请求部分数据
        ShopPrepareDataOK,//部分数据返回完毕
        ShopOpenMysteriousNoticeIfNeedEventId,//开启神秘商店的提示 - OpenScreteNotice
        CrossCustomDayEventId,//跨越了一个自定义刷新的时间
        CrossRealDayEventId,//跨越了零点
        SvrReloadDataEventId,//服务器重置道具信息
        ShopSellProp,           //出售道具
        ShopCommonBuyProp,      //购买道具
        ShopSellPropRsp,        //出售道具返回
        SvrNotifyNew,           //新通知
        #endregion

        /// <summary>
        /// Values 54 and 55, outside any region, between Shop and the platform login members.
        /// </summary>
        OpenGMWindow,
        CloseGMWindow,

        /// <summary>
        /// Platform login, server choice, reconnect and UI button members take 56 to 65, and
        /// SvrLoginingNtf below is 66.
        /// </summary>
        PlatformNotInstalled,   //平台SDK登录 - 安装账号未安装
        PlatformLoginSuccess,   //平台SDK登录 - 登录成功
        PlatformLoginCanceled,  //平台SDK登录 - 登录取消
        PlatformLoginFailed,    //平台SDK登录 - 登录失败
        PlatformAutoLoginResult,//平台SDK自动登录 - 自动登录结果
        PlatformRelogin,        //平台SDK自动登录 - 退出登录时，会重新调用平台SDK
        ChooseTDIRSvr,          //选服 - 选择服务器
        Reconnect,              //重连 - 重新连接
        UIConfrimBtnClick,      //通用UI - 点击UI窗口的确认按钮
        UILoginOutBtnClick,     //通用UI - 点击UI窗口的退出按钮

        SvrLoginingNtf,         //通知 - 账户登陆中

        #region SNS
        /// <summary>
        /// Value 67, the only member of this SNS region; the SNS_ members further down start at
        /// 405.
        /// </summary>
        QueryMySnsInfoSucceed,  //查询角色个人的SNS信息成功
        #endregion

        /// <summary>
        /// Values 68 and 69, followed by UnFuncArea3DTouchTriggered at 70, all outside regions.
        /// </summary>
        SendGMCommond,
        SvrErrorCommon,

        UnFuncArea3DTouchTriggered,

        #region Arena

        /// <summary>
        /// The Arena region holds requests at 71 to 74, UI requests at 75 to 82, role show and
        /// close at 83 to 86, and data updates at 87 to 89.
        /// </summary>
        ReqArenaBaseInfo,       //请求竞技场基本信息
        ReqArenaScoreAward,     //请求竞技场积分奖励信息
        ReqArenaGradeAward,     //请求竞技场段位奖励信息
        ReqArenaFightRec,       //请求竞技场战斗记录

        UIArenaChallenge,       //UI - 发起竞技场挑战
        UIArenaWorshipReq,      //UI - 发起竞技场膜拜
        UIArenaChangeManiReq,   //UI - 发起竞技场防守阵型更改
        UIArenaChangeConReq,    //UI - 发起竞技场控制阵型更改
        UIArenaBuyTimesReq,     //UI - 发起竞技场挑战购买
        UIArenaClearCDReq,      //UI - 发起竞技场挑战清除cd
        UIArenaScoreAwardGetReq,//UI - 发起领取竞技场挑战积分奖励
        UIArenaGradeAwardGetReq,//UI - 发起段位奖励

        UIArenaShowRoleChampion,    //UI - 显示冠军role
        UIArenaCloseRoleChampion,   //UI - 关闭冠军role
        UIArenaShowRoleNormal,      //UI - 显示普通role
        UIArenaCloseRoleNormal,     //UI - 关闭普通role

        ArenaDataUpdated,       //Data - 竞技场主数据更新
        ArenaScoreAwardUpdated, //Data - 竞技场积分奖励数据更新
        ArenaGradeAwardUpdated, //Data - 竞技场段位奖励数据更新

        #endregion

        /// <summary>
        /// Values 90 and 91 sit between the Arena and equipment regions without a region of their
        /// own.
        /// </summary>
        RequestRankList,
        ResponseRankList,

        #region   装备页面

        /// <summary>
        /// The equipment region covers 92 to 101.
        /// </summary>
        HeroAllEquipDataChanged,    // 装备Ui刷新的事件
        HeroSingleEquipDataChanged, // 单个装备数据变化
        UIHeroEquipLvUpRequire,     // UI发出等级提升请求

        UIHeroEquipQualityUpRequire,//UI发出装备进阶
        UIHeroEquipChipRepairRequire,//UI发出碎片修补
        UIHeroEquipAwakenRequire,   // 觉醒

        UIHeroEquipDownStarRequire, // 装备降级

        UIShowPropertiesUpEffect,   // 装备属性预览

        HeroEquipUpQualitySuc,      // 装备进阶成功
        HeroEquipUpAwakeSuc,        // 装备觉醒成功
        #endregion

        #region 星图
        /// <summary>
        /// Star-chart members take 102 to 107.
        /// </summary>
        HeroAstroDataChanged,       // 星图数据变化
        HeroAstroAwakeSuccess,      // 星星觉醒成功
        UIHeroAstroActiveRequire,   // 星星激活操作
        UIHeroAstroLvUpRequire,     // 星星升级操作
        UIHeroAstroAwakeRequire,    // 星星觉醒操作
        UIHeroAstroDownStarRequire, // 星图降星
        #endregion

        #region 主将页 - 主角技能升级
        /// <summary>
        /// Value 108 stands alone; the skill data block follows at 109 to 111.
        /// </summary>
        UiUpgradeHeroSkill,      // 主角技能升级请求
        #endregion

        #region 主将页 - 主角技能数据
        HeroSkillDataChanged,       // 主角技能数据变化
        HeroSkillPointChanged,      // 主角技能点数变化
        UiBuyHeroSkillPoint,        // 请求购买主角技能点数
        #endregion

        #region 通用芯片合成
        /// <summary>
        /// Universal chip exchange: open is 112, close 113, request 114 and success 115.
        /// </summary>
        UiOpenUniversalChipExchange,
        UiCloseUniversalChipExchange,
        RequestUniversalChipExchange,
        UniversalChipExchangeSuccess,
        #endregion

        #region 主将页
        /// <summary>
        /// Values 116 to 120.
        /// </summary>
        UIHeroUpSelectedHeroChange,  // 主将选中的君主改变
        UIHeroUpCtrlTypeChange,      // UI控制类型改变 君主，space点，属性数值
        UIStarUpVisibleOp,           // 星图开启动画
        UIHeroUpSubViewChanged,      // 子界面切换
        UIOpenSenseDetailView,      // 打开武将身份界面

        #endregion



        #region 选中道具获取途径界面事件
        /// <summary>
        /// Values 121 to 123; UseProp at 123 belongs to this block.
        /// </summary>
        UiOpenPropWaygetInfo,   //请求打开
        UiClosePropWaygetInfo,  //请求关闭
        UseProp,// 请求使用道具
        #endregion

        #region Quest
        /// <summary>
        /// Quest members take 124 to 128; GetAllAward 125 and GetAward 126 are separate values.
        /// </summary>
        QuestDataGot,
        GetAllAward,
        GetAward,
        JumpTo,
        QuestTabChanged,
        #endregion

        #region Heart
        /// <summary>
        /// Values 129 and 130.
        /// </summary>
        HeartUpdated,
        OpenPopupBuyHeart,
        #endregion

        #region Matrix
        /// <summary>
        /// Matrix members take 131 to 134.
        /// </summary>
        MatrixChange,                   // 主将 小兵交换
        MatrixChangeFinished,           // 主将 交换引导完成
        MatrixSetMatrix,                // 主将 主将队伍编辑完成
        MatrixCancelDrag,               // 主将 取消拖拽小人
        #endregion

        #region Dungeon
        /// <summary>
        /// The Dungeon region spans 135 to 144.
        /// </summary>
        DungeonPlayerInfoUpdated,       // 主界面信息刷新完成
        RequestDungeonPlayerInfo,       // 请求主界面信息刷新
        DungeonDealWithDungeonInfo,     // 处理跳转关卡消息回包

        RequestPVEStartDungeonFight,    // 请求进入PVE副本
        DungeonMapJumpToLevel,          // 请求关卡地图跳转

        Dungeon_OpenEasyDungeonView,    // 打开普通难度副本界面
        Dungeon_CloseEasyDungeonView,   // 关闭普通难度副本界面
        DungeonLevelFocusComplete,      // 关卡镜头聚焦完成事件
        DungeonMainViewRefreshData,     // 刷新副本界面数据

        DungeonChapterUnlock,           // 普通困难章节解锁
        #endregion

        #region HallBottomBar 主界面底栏-系统功能-模块
        /// <summary>
        /// Value 145, the only member of its region; UiOpenGoldPurchase below is 146.
        /// </summary>
        UiHallOpenMailModule,    // 打开邮件模块
        #endregion

        #region 引导
        UiOpenGoldPurchase,//打开充值界面
        #endregion

        #region Lottery

        /// <summary>
        /// Lottery members take 147 to 149.
        /// </summary>
        UiOpenLotteryAwardHeroPanel,    //打开奖励界面
        UiCloseLotteryAwardHeroPanel,   //关闭奖励界面
        UiLotteryHallRedPoint,

        #endregion

        #region PopupHeroIncrease - 武将属性面板
        /// <summary>
        /// This block spans 150 to 163. Five Want members (150 to 154) are followed by five Rst
        /// members in the same order (155 to 159), so each result equals its request plus 5:
        /// WantRankLevelUp is 151 and RankLevelUpRst is 156. The four Set UI members take 160 to
        /// 163.
        /// </summary>
        EvtHeroIncrease_WantUseExpProp,                 //使用经验丹（道具ID） 
        EvtHeroIncrease_WantRankLevelUp,                //阶级升级（HeroLevelInfo ） 
        EvtHeroIncrease_WantStarLevelUp,                //天命升级（HeroLevelInfo等级信息）
        EvtHeroIncrease_WantInnerSkillLevelUp,          //领悟升级
        EvtHeroIncrease_WantSkillLevelUp,               //压制技升级
        EvtHeroIncrease_UseExpPropRst,                  //使用经验丹返回
        EvtHeroIncrease_RankLevelUpRst,                 //阶级升级返回
        EvtHeroIncrease_StarLevelUpRst,                 //天命升级返回
        EvtHeroIncrease_InnerSkillLevelUpRst,           //领悟升级返回
        EvtHeroIncrease_SkillLevelUpRst,                //技能升级返回
        EvtHeroIncrease_SetInnerPropertyDetailUI,       //打开领悟详情界面
        EvtHeroIncrease_SetStarLevelUpResultUI,         //打开天命升级结果界面
        EvtHeroIncrease_SetUniversalChipExchangeUI,     //打开通用芯片合成界面
        EvtHeroIncrease_SetRankLevelUpResultUI,         //打开阶级升级结果界面
        #endregion



        #region Cheat
        /// <summary>
        /// Cheat members take 164 to 166, and the version cheat pair below takes 167 and 168.
        /// </summary>
        CheatTrigger,
        CheatFinished,
        CheatSetSereverTypeFinished,
        #endregion

        #region VersionCheat
        VersionCheatTrigger,
        VersionCheatTriggerFinished,
        #endregion

        #region [Chat] - 聊天页
        /// <summary>
        /// Chat UI members take 169 to 172, and the network members below take 173 to 176.
        /// </summary>
        Chat_UIOpenChatUI,            //UI - 打开聊天页面
        Chat_UICloseChatUI,           //UI - 关闭聊天页面
        Chat_UIOpenPrivateChatUI,     //UI - 打开私聊界面
        Chat_UIClosePrivateChatUI,    //UI - 关闭私聊界面

        Chat_NewMsgReceive,     //Net - 收到新消息
        Chat_SendMsg,           //Net - 发送消息
        Chat_MsgSendedSuccess,  //Net - 告诉客户端消息已成功发送
        Chat_RecordReadedIndex, //Net - 获取记录的读取索引

        #endregion

        #region Player
        /// <summary>
        /// Player members take 177 to 179.
        /// </summary>
        Player_PlayerInfoUpdate,  //玩家相关信息发生变化
        Player_OpenPlayerInfoWindow,  //打开玩家信息界面
        Player_ClosePlayerInfoWindow,   //关闭玩家信息界面

        #endregion    
        #region [DailyDungeon] - 每日副本

        /// <summary>
        /// The daily dungeon block spans 180 to 188, with DailyDungeon_UpdateDungeonInfo last.
        /// </summary>
        DailyDungeon_DungeonInfoRefresh,    //请求刷新关卡信息
        DailyDungeon_StartBattle,           //开始战斗
        DailyDungeon_SweepBattle,           //扫荡战斗
        DailyDungeon_EndBattleResponse,     //战斗结束返回

        DailyDungeon_SetLevelSelectUIVisible,//设置关卡选择界面显隐
        DailyDungeon_OpenExplainUI,             //打开详情界面
        DailyDungeon_CloseExplainUI,
        DailyDungeon_OpenResultUI,

        DailyDungeon_UpdateDungeonInfo,     //更新次数信息
        #endregion

        #region Pay
        /// <summary>
        /// Pay members take 189 to 192.
        /// </summary>
        UiOpenPayModule,
        ApolloPayItemBack,
        ApolloPayMarketBack,
        ApolloPayResponse,
        #endregion


        #region Union

        /// <summary>
        /// The Union region spans 193 to 217; it includes CharacterLoaded 212 and CameraLoaded 213,
        /// which have no Union prefix.
        /// </summary>
        RequestUnionInfo,           // 请求公会信息
        UnionInfoResponse,          // 请求公会信息返回
        UnionPlayerInfoChanged,     // 公会玩家信息变化
        UnionMemberChanged,         // 公会成员变化
        UnionApplyListChanged,      // 公会申请列表变化
        UnionAllInfoUpdated,        // 公会数据全量更新
        UnionBaseInfoChanged,       // 公会基本信息变化

        RequestApplyUnion,          // 请求申请加入公会
        UnionApplyResult,           // 返回加入公会申请结果
        UnionApproveResult,         // 返回公会管理同意与否结果
        OpenUnionConstraintWindow,  // 打开公会成员管理界面
        RequestInviteUnion,         // 请求邀请加入公会
        InviteUnionResult,          // 返回邀请加入公会结果
        UnionQuited,                // 成功退出公会
        UnionGayNotify,             // 公会BUFF
        ClearUnionGayNotify,        // 清除公会BUFF

        UnionEnterHall,             // 进入公会主厅
        UnionNpcTriggered,          //navMesh上的NPC触发
        UnionNpcLeft,               //navMesh上的NPC离开

        CharacterLoaded,            // 角色模型加载完成
        CameraLoaded,               // 摄像机加载完成


        UnionHallEnterDungeon,      // 进入公会副本入口
        OpenUnionContribute,        // 打开公会建设界面
        OpenUnionRedBag,            // 打开公会红包界面
        EnterUnionLeague,           // 进入公会联赛界面
        #endregion

        #region 公会副本

        /// <summary>
        /// Union dungeon members take 218 to 221.
        /// </summary>
        TryEnterUnionDungeon,       // 尝试进入公会副本
        UnionDungeonInfoUpdated,    // 更新公会地图数据
        RequestUnionDungeonEvaluation,  // 请求公会副本评价
        ResponseUnionDungeonEvaluation, // 回复公会副本评价

        #endregion

        #region 动作同步
        /// <summary>
        /// Motion sync members take 222 to 231; each Ntf is directly followed by its Rsp, for
        /// example MotionEnteredSceneNtf 228 and MotionEnteredSceneRsp 229.
        /// </summary>
        MotionInitType,             //初始化同步类型
        MotionTimeBeated,           //发生心跳Tick

        MotionCharacterAdded,       //添加角色
        MotionCharacterRemoved,     //角色被移除

        MotionCharacterMoveNtf,     //路点位移通知
        MotionCharacterMoveRsp,     //路点位移响应

        MotionEnteredSceneNtf,      //进入场景通知
        MotionEnteredSceneRsp,      //进入场景响应

        MotionLeftSceneNtf,         //离开场景通知
        MotionLeftSceneRsp,         //离开场景响应
        #endregion

        #region 战斗
        /// <summary>
        /// The battle region spans 232 to 264, and its cutscene subregions come last.
        /// </summary>
        ChallTowerStartFight,       // 挑战爬塔副本开始战斗
        RequestChallTowerDungeonEvaluation, //爬塔副本战斗结束请求评价
        ResponseChallTowerDungeonEvaluation,    //应答爬塔副本战斗评价
        ChallengeTowerClickedTarget, // 对爬塔点击空目标

        RequestChallTowerAllInfo,     //获取爬塔信息

        FixedCameraMoving,          //hero横移浏览
        CloseBattleEndPanel,        // 强制关闭战斗结束界面

        /// <summary>
        /// Values 239 and 240.
        /// </summary>
        AddFloatText,               //@表达式开发者专用，动态添加浮动文字接口，参见 BattleUIManager.lua
        AddNameText,                //@表达式开发者专用，动态添加文字接口，参见 BattleUIManager.lua

        ActorLeaveDead,             //让Actor停止挣扎死亡动作，播放最后一个行走动作
        HurtEndToIdle,              //播放死亡动作和加速

        /// <summary>
        /// Values 243 to 258, in a run with no subregion.
        /// </summary>
        ShowBubble,                 //播放泡泡
        UseMicrosomDone,            //播放怒气技能微缩版特效播放结束
        MicrosomReady,              //正式出手技能效果方案需要替换的资源加载完成
        ChangeHurtActorSpot,        //机关替换凡敌受击点
        SkillItemEnable,            //技能按钮状态机才加载完成可以点击
        AllNormalDone,              //所有normal到已经播放技能流程
        PerformSkillHurt,           //miss受击事件
        SetJumpBtnVisible,         //隐藏显示jumpTo技能按钮
        BattleJumpSkill,            //战宠jumpTo流程事件
        AGEOpenBossShowUI,          //Boss出场
        BesiegeAllFinish,           //戍边战场结束
        ShowEvaluationItem,          //显示评分
        HideEvaluationItem,         //隐藏评分
        ShowEvaluationActor,        //显示评分角色
        HideEvaluationActor,         //隐藏评分角色
        ShowWinXML,                //战斗结束显示星级

        #region cutscene
        /// <summary>
        /// Cutscene triggers take 259 to 262; the circle variants below are 263 and 264, which
        /// close the battle region.
        /// </summary>
        CutSceneEnterCameraTrigger,//进入剧情镜头触发器
        CutSceneExitCameraTrigger,//离开剧情镜头触发器
        CutSceneEnterTrigger,//进入剧情触发器
        CutSceneExitTrigger,//离开剧情触发器
        #endregion

        #region 圆形触发器
        CutSceneEnterCameraTriggerInCircle,//进入剧情镜头圆形触发器
        CutSceneExitCameraTriggerInCircle,//离开剧情镜头圆形触发器
        #endregion

        #endregion

        #region 副本

        /// <summary>
        /// Dungeon entry, evaluation and exit members take 265 to 275.
        /// </summary>
        EnterDungeon,               // 进入副本
        EnterDungeonComplete,       // 进入副本完成
        EnterOnlinePvpDungeon,      // 进入pvp副本
        ReplayDungeon,              // 回放副本
        StartPvpDungeon,            // 开始pvp副本
        ShowDungeonStatistics,      // 显示副本统计结果

        RequestPveDungeonEvaluation,    // 请求pve副本评价
        ResponsePveDungeonEvaluation,   // 回复pve副本评价

        LeaveDungeon,               // 离开副本
        CancelDungeon,              // 退出副本

        PveDungeonFightResult,      // pve副本结果

        #endregion

        #region  社交
        /// <summary>
        /// Values 276 and 277.
        /// </summary>
        ApplyFriend,                 //申请好友
        ApplyFriendRsp,              //申请回复
        #endregion

        /// <summary>
        /// System tips take 278 to 283.
        /// </summary>
        SystemTipsNotify,            //通知
        SystemTipsForward,           //转发消息系统
        SystemTipsFormat,            //格式化
        SystemTipsAutoPlay,          //闪烁效果
        SystemTipsNew,               //新消息
        SystemTipsClear,             //清楚系统消息

        /// <summary>
        /// Values 284 to 286; UIStateChanged follows at 287.
        /// </summary>
        CameraGyroRotate,            //陀螺仪移动镜头
        EditorSetNewbieGuide,
        EditorResetNewbieGuide,

        UIStateChanged,              //重大事件类型

        #region PVE 困难
        /// <summary>
        /// Values 288 and 289.
        /// </summary>
        HighEndDungeonChangeLogicContent,         // 确认换挡间隔的提示信息
        BattleCutSceneAGEComplete,
        #endregion

        #region 设置
        //设置界面
        PlayerSettingClose,       //关闭设置界面
        /// <summary>
        /// The settings block spans 290 to 293: PlayerSettingClose is 290, this member 291, the
        /// sound effect switch 292 and the general switch 293.
        /// </summary>
        PlayerSettingChangeBGMOn, //设置背景音乐开关
        //重构设置界面
        PlayerSettingChangeSoundEffectOn,   //设置音效开关（单一按钮）
        PlayerSettingChangeSwtich,          //通用开关按钮
        #endregion

        #region vip
        /// <summary>
        /// Value 294.
        /// </summary>
        VIPLoginResponse,            //VIP等级查询返回
        #endregion

        #region 荣耀赛
        /// <summary>
        /// Values 295 to 297; after them come EnterTerritory at 298, the world boss pair at 299 and
        /// 300, DiamondRequery at 301 and SystemMsgBoxClose at 302.
        /// </summary>
        ChampionShipReplayRecord,  // 请求保存战斗录像
        EnterChampionShip,         // 请求进入决赛
        OpenChallengeHallNode,     // 打开挑战大厅节点界面
        #endregion

        #region 疆域争霸
        EnterTerritory,            // 请求进入领地
        #endregion

        #region 大天使

        WorldBossBattleEndResult,  // 战斗结束
        ResponseWorldBossDungeonEvaluation, // 应答评价
        #endregion

        #region 钻石增加/减少/更新

        DiamondRequery, //请求服务器上传的钻石数量
        #endregion

        #region System Msg BOx 系统提示框
        SystemMsgBoxClose,       //关闭系统提示框
        #endregion

        #region 延迟进入开始界面
        /// <summary>
        /// Version update members take 303 to 305.
        /// </summary>
        VersionUpdateDelayChangeGameState, //延迟改变游戏状态,只有旧版资源发生改变才会执行delay
        VersionUpdateStart,           //版本更新开始
        VersionUpdateEnd,           //版本更新结束
        #endregion

        #region 掌机扳手拖动事件
        /// <summary>
        /// Value 306; the offline battle members below take 307 and 308.
        /// </summary>
        GamrPaddleDraging,//掌机扳手拖动事件
        #endregion

        #region PVE 掌机闯关
        OpenOfflineBattleMap,       // 打开离线副本的地图
        EnterOfflineLevelComplete,   // 进入离线关卡完成
        #endregion

        #region 编辑器特殊
        /// <summary>
        /// Editor test members take 309 and 310; BootInitComplete is 311 and
        /// LevelEditorQuryFillNpcInfo is 312.
        /// </summary>
        EditorTestPlayActionEvent,
        EditorTestCameraTriggerModify,
        #endregion

        #region 启动
        BootInitComplete,//启动到主界面
        #endregion

        #region 编辑器[关卡编辑器]
        LevelEditorQuryFillNpcInfo,// 查询完善场景物件信息
        #endregion

        #region 1v1战斗
        // 资源收集
        TeamBattleAssetCollection,             // 战斗资源收集
        /// <summary>
        /// The 1v1 battle block spans 313 to 322: asset collection is 313 and 314, move-sync init
        /// is 315 and 316, and the update and slide add/remove pairs are 317 to 320.
        /// TeamBattleNotice is 321 and TeamBattleClearCache is 322.
        /// </summary>
        TeamBattleAssetCollectionComplete,              // 战斗资源收集已经完成
        // 角色同步
        TeamBattleInitMoveSync,                 // 战斗角色同步初始化
        TeamBattleUnInitMoveSync,               // 战斗角色同步反初始化

        // 更新回调
        TeamBattleAddUpdateProgress,            // 战斗注册更新回调
		TeamBattleRemoveUpdateProgress,         // 战斗反注册更新回调
        TeamBattleAddSlideProgress,             // 战斗边框滑动注册更新回调
		TeamBattleRemoveSlideProgress,          // 战斗边框滑动反注册更新回调
		TeamBattleNotice,						// 战斗发起广播
        TeamBattleClearCache,
        #endregion

        #region 空岛战役[Collect_battle]
        /// <summary>
        /// Collect battle members take 323 to 330.
        /// </summary>
        CollectBattleBack,                      // 空岛战役 - UI - 返回
        CollectBattleStartCollect,              // 空岛战役 - Unity - 开始采集
        CollectBattleEndCollectByMove,          // 空岛战役 - Unity - 采集过程中发生移动
        CollectBattleUpdateStateIcon,           // 空岛战役 - Unity - 状态/按钮/倒计时更新
        CollectBattleStartAttack,               // 战斗 - 开始攻击
        CollectBattleEndAttack,                 // 战斗 - 结束攻击
        CollectBattleReqUpdateMap,              // 战斗 - 请求更新即时地图
        CollectBattleForceConnect,              // 战斗 - 强制重连
        #endregion

        #region 移动同步

        /// <summary>
        /// The move-sync region is the largest block here, with 40 members from 331 to 370.
        /// </summary>
        MoveSyncPaddleMove,                           // 移动控制
        MoveSyncShadow,                               // 影子状态
        MoveSyncAddCollision,                         // 添加自定义碰撞
        MoveSyncRemoveCollision,                      // 移除自定义碰撞
        MoveSyncCollisionHit,                         // 自定义碰撞命中
        MoveSyncMoveChange,                           // 移动状态改变
        MoveSyncViewChange,                           // 屏幕显示状态改变
        MoveSyncReportChangeImmediate,                // 立即上报状态改变
        MoveSyncMoveStart,                            // 开始移动
        MoveSyncMoveEnd,                              // 停止移动
        MoveSyncOpenSetting,                          // 打开设置
        MoveSyncCloseSetting,                         // 关闭设置
        MoveSyncHeartBeat,                            // 发送心跳包
        /// <summary>
        /// Values 344 to 346: the add object, add self and remove object notices.
        /// </summary>
        MoveSyncAddObjectNtf,                         // 增加一个对象
        MoveSyncAddSelfNtf,                           // 增加自己,不在视野内
        MoveSyncRemoveObjectNtf,                      // 删除一个对象
        MoveSyncNPCNtf,                               // 更新NPC信息
        MoveSyncAttrNtf,                              // 更新属性
        MoveSyncAddFollowTarget,                      // 增加要跟随的目标
        MoveSyncAddFollow,                            // 换装
        MoveSyncFaceActor,                            // 面向角色
        MoveSyncFacePosition,                         // 面向位置
        MoveSyncUpdateCountDown,                      // 更新倒计时
        MoveSyncPlayCameraFade,                       // 播放摄像机渐出动画
        MoveSyncCameraFadeComplete,                   // 摄像机渐出动画完成
        /// <summary>
        /// The speed-up request is 356, and its outcomes follow at 357 to 359.
        /// </summary>
        MoveSyncReqSpeedUp,                           // 请求加速
        MoveSyncSpeedUpFailed,                        // 加速失败
        MoveSyncSpeedUpSuccess,                       // 加速成功
        MoveSyncSpeedUpComplete,                      // 加速完成
        MoveSyncChangeNameColor,                      // 改变名字颜色
        MoveSyncChangeModel,                          // 重新加载主角
        MoveSyncEnableCollision,                      // 禁用碰撞
        MoveSyncPrepare,                              // 准备
        MoveSyncChangePassableMask,                   // 路障状态改变
        MoveSyncViewTouch,                            // 通知显示点击事件
        MoveSyncInitPositionUpdate,                   // 初始化位置更新
        MoveSyncAddPositionUpdate,                    // 添加位置更新
        MoveSyncRemovePositionUpdate,                 // 移除位置更新
        MoveSyncUpdateChange,                         // 位置状态改变
        MoveSyncShowScene,                            // 开始演出
        
        #endregion

        #region 大厅
        /// <summary>
        /// Hall members take 371 to 380.
        /// </summary>
        HallTopArea_FadeIn,                          // 淡入
        HallTopArea_FadeOut,                         // 淡出
        ShowPlayerInfo,                              // 显示玩家信息窗口
        ShowPlayerHeroInfo,                          // 显示玩家阵容窗口
        ShowSelfPlayerHeroInfo,                      // 显示玩家自己的阵容窗口
        UnionLeague_UIState_Change,                   // 检测到工会联赛模块(UIState需要做的变化)
        OpenSecretary,                                // 打开军师
        OpenSecretaryForVS,                           // 打开军师阵容时调用
        PlayerLevelUp,                                // 玩家等级升级
        OpenBattleMapSweep,                            // 打开关卡扫荡界面
        #endregion

        #region 军师

        /// <summary>
        /// Values 381 and 382; Logout below is 383.
        /// </summary>
        ShowResearch,               //显示研究窗口
        ResearchOK,                 //钻研结果
        #endregion

        #region 通用界面

        Logout,                     //切换账户
        #endregion

        #region 核心战斗
         /// <summary>
         /// Core battle test members take 384 to 388.
         /// </summary>
         CoreBattleStartSimulation,     // 核心战斗模拟
         CoreBattlePveTest,             // 核心战斗模拟PVE测试
         CoreBattleReplayDebug,         // 核心战斗战报解析测试
         CoreBattleWitnessTest,         // 核心战斗目击者测试
         CoreBattleRecordTest,          // 核心战斗录像测试
        #endregion

        #region Scene - Go
        /// <summary>
        /// Scene object members take 389 to 397.
        /// </summary>
        SceneGoAwake,               
        SceneGoStart,               
        SceneRemoteMoveSync,        
        SceneNpcEnableInteraction,  
        SceneNpcDisableInteraction, 
        DungeonNpcEnableInteraction,
        DungeonNpcDisableInteraction,
        SceneRemoteReqHeartBeat,
        SceneFlashUpdate,
        #endregion

        #region ChooseDirectServerFromUrl

        /// <summary>
        /// Value 398, followed by ShopOpenPanel at 399 and TrumpetTipsChanged at 400.
        /// </summary>
        SelectTDirUrlChanged,       // 选服的url改变了
        #endregion

        #region 商城
        ShopOpenPanel,              // 商城打开
        #endregion

        #region 玩家滚动信息喇叭
        TrumpetTipsChanged,//玩家滚动信息改变
        #endregion

        #region 公会矿坑

        /// <summary>
        /// Union miner members take 401 to 404.
        /// </summary>
        UiUnionMinerReqGrabIn,          // 请求抢矿坑
        UiUnionMinerGrabIn,             // 有人抢矿坑
        UiUnionMinerGrabSuc,            // 抢矿成功
        UiUnionMinerBoom,               // 矿爆了
        #endregion

        #region SNS - 社交协议

        /// <summary>
        /// SNS_ members take 405 to 415, well apart from QueryMySnsInfoSucceed at 67.
        /// </summary>
        SNS_ShareNotify,
        SNS_QueryGroupInfoNotify,
        SNS_CreateWXGroupNotify,
        SNS_JoinWXGroupNotify,
        SNS_BindGroupNotify,
        SNS_QueryGroupKeyNotify,
        SNS_WakeupInfoNotify,
        SNS_CreateGroupV2Notify,
        SNS_JoinGroupV2Notify,
        SNS_GetGroupCodeV2Notify,
        SNS_WebView_Notify,

        #endregion
        #region 录像

        /// <summary>
        /// Video record members take 416 to 421, with a request then a response at each step: check
        /// is 416 and 417, start is 418 and 419, end is 420 and 421.
        /// </summary>
        VideoRecord_ReqCheckCanRecord,
        VideoRecord_RspCheckCanRecord,

        VideoRecord_ReqStartMomentsRecord,
        VideoRecord_RspStartMomentsRecord,

        VideoRecord_ReqEndMomentsRecord,
        VideoRecord_RspEndMomentsRecord,

        #endregion

        #region network
        /// <summary>
        /// Value 422; WWWResponseEx is much further down at 437.
        /// </summary>
        WWWResponse,
        #endregion

        #region 崩溃防护
        /// <summary>
        /// Values 423 and 424.
        /// </summary>
        CrashFilterReport,

        BattleDebugLog,

        #endregion

        #region 无线调试二维码相关事件

        /// <summary>
        /// Values 425 to 428.
        /// </summary>
        WxUnityEditor_StatusText,
        WxUnityEditor_ShowQrImg,
        WxUnityEditor_ShowErrorBubble,
        WxUnityEditor_CloseWxQrPanel,

        #endregion

        #region 系统错误

        //观察到连接结果中，回复结果为 TCOND_BUSY，手Q在对应提示框上点击ok，防止连接附近服务器。
        ConnectResultTcondBusy,
        #endregion


        #region SDK回调相关
        /// <summary>
        /// Values 430 to 432, after ConnectResultTcondBusy at 429.
        /// </summary>
        QuarenoSDKQuitAPP,
        QuarenoSDKCallBack,
        BrivanixMidasCallBack,

        #endregion

        /// <summary>
        /// Values 433 to 436, all outside regions.
        /// </summary>
        InputEscapeEvent,//android虚拟按键escape

        PlatformLoginOutResult, //退出登陆结果
        AndroidRuntimePermissionResult,//动态权限结果

        OpenLabelDetailPopup,       //标签详情界面请求打开

        /// <summary>
        /// Value 437, the last real event.
        /// </summary>
        WWWResponseEx,

        /// <summary>
        /// Value 438, the number of real members from 0 to 437; it keeps that meaning only while it
        /// stays the last member.
        /// </summary>
        Count
    }
}

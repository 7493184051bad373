/*
 * Declares two code sets for gameplay unlocking. GAMEPLAY_UNLOCK_CONDITION_TYPE names the kinds of
 * requirement, such as player, dungeon, plot or union level. GAMEPLAY_UNLOCK_TYPE names each
 * feature, screen or button that can be unlocked, from 0 to 147 without gaps, and ends with a
 * COUNT of 148. Nothing in these enums links a condition kind to a feature. Related features are
 * not grouped by number, so look them up by name, not by range.
 */
namespace ResData
{
    /// <summary>
    /// Requirement kinds start at 1, so default(GAMEPLAY_UNLOCK_CONDITION_TYPE), which is 0, is not
    /// a named kind, and casting a zero to this enum gives an unnamed value.
    /// </summary>
    public enum GAMEPLAY_UNLOCK_CONDITION_TYPE
    {
        GAMEPLAYUNLOCK_CONDITION_TYPE_PLAYERLEVEL = 1, // 玩家等级
        GAMEPLAYUNLOCK_CONDITION_TYPE_DUNGEONLEVEL = 2, // 副本等级
        GAMEPLAYUNLOCK_CONDITION_TYPE_PLOTLEVEL = 3, // 剧情等级
        GAMEPLAYUNLOCK_CONDITION_TYPE_UNIONLEVEL = 4, // 公会等级
        GAMEPLAYUNLOCK_CONDITION_TYPE_DUNGEONID = 5, // 副本ID
        GAMEPLAYUNLOCK_CONDITION_TYPE_TITAN = 6,
        GAMEPLAYUNLOCK_CONDITION_TYPE_EXP = 7, // 经验
        GAMEPLAYUNLOCK_CONDITION_TYPE_DIMENSION = 8,
    }

    /// <summary>
    /// Values are explicit and contiguous from 0. Inserting a new member anywhere but just before
    /// COUNT means renumbering every later member, which changes the feature that any existing
    /// integer maps to.
    /// </summary>
    public enum GAMEPLAY_UNLOCK_TYPE
    {
        /// <summary>
        /// MAINDUNGEON is 0, so an uninitialised field or default(GAMEPLAY_UNLOCK_TYPE) reads as
        /// MAINDUNGEON rather than as no feature.
        /// </summary>
        GAMEPLAYUNLOCKTYPE_MAINDUNGEON = 0, // 主线剧情
        GAMEPLAYUNLOCKTYPE_MICROCOSM = 1,   // 显主系统
        GAMEPLAYUNLOCKTYPE_LOTTERY = 2, // 抽卡
        /// <summary>
        /// The numbers here do not follow FIRST_OPERATE_TYPE. MICROCOSM is 1 in both, but HOROSCOPE
        /// is 3 here and 2 there, UNION is 5 here and 3 there, and FLAPPYSEYA is 111 here and 29
        /// there, so casting one enum to the other picks a different feature.
        /// </summary>
        GAMEPLAYUNLOCKTYPE_HOROSCOPE = 3, // 命格系统
        GAMEPLAYUNLOCKTYPE_TOWN = 4, // 城镇
        GAMEPLAYUNLOCKTYPE_UNION = 5, // 任务
        GAMEPLAYUNLOCKTYPE_DAILYCALENDAR = 6, // 每日日历
        GAMEPLAYUNLOCKTYPE_AWAKEN = 7, // 装备觉醒                           
        GAMEPLAYUNLOCKTYPE_STUFFAWAKEN = 8, // 材料装备觉醒                     
        GAMEPLAYUNLOCKTYPE_STUFFMICROCOSM = 9, // 材料显主                         
        GAMEPLAYUNLOCKTYPE_GALAXARENA = 10,    // 星际争霸                         
        GAMEPLAYUNLOCKTYPE_OFFLINEARENA = 11,    // 离线竞技                         
        GAMEPLAYUNLOCKTYPE_UNIONHELPPROMISE = 12,
        GAMEPLAYUNLOCKTYPE_UNIONHELPCHEST = 13,
        GAMEPLAYUNLOCKTYPE_HERO = 14,    // 英雄强化                         
        GAMEPLAYUNLOCKTYPE_ACTIVEQUEST = 15,    // 活跃度                           
        GAMEPLAYUNLOCKTYPE_HALLEXTENDBUTTONS = 16,    // 大厅扩展按钮                     
        GAMEPLAYUNLOCKTYPE_AUTOBATTLE = 17, // 自动战斗                         
        GAMEPLAYUNLOCKTYPE_BATTLESPEED = 18, // 高倍速设置                       
        GAMEPLAYUNLOCKTYPE_EMBATTLE  =  19, // 自定义布阵
        GAMEPLAYUNLOCKTYPE_FAIRARENA = 20, // 公平竞技场系统开放
        GAMEPLAYUNLOCKTYPE_MAINDUNGEONHEROAWARDS = 21, // 主线剧情上阵奖励
        GAMEPLAYUNLOCKTYPE_HEROREDPOINTSETTING = 22, // 英雄培养红点设置
        GAMEPLAYUNLOCKTYPE_NORMALDIFFICULT = 23, // 普通难度开关
        GAMEPLAYUNLOCKTYPE_SANCPATROL = 24, // 圣域巡逻队
        GAMEPLAYUNLOCKTYPE_UNIONAFKER = 25, // 公会挂机系统开启
        GAMEPLAYUNLOCKTYPE_UNIONBOSS = 26, // 公会Boss系统开启
        GAMEPLAYUNLOCKTYPE_UNIONDUNGEON = 27, // 公会副本系统开启
        GAMEPLAYUNLOCKTYPE_ACTIVITY = 28, // 活动界面
        GAMEPLAYUNLOCKTYPE_TEAM = 29, // 队伍
        GAMEPLAYUNLOCKTYPE_ILLUSTRATION = 30,                   // 图鉴
        /// <summary>
        /// ARENAENTRANCE is a single code for the shared entrance and is separate from the
        /// GALAXARENA (10) and OFFLINEARENA (11) codes.
        /// </summary>
        GAMEPLAYUNLOCKTYPE_ARENAENTRANCE = 31,                   // 星际议会/星际争霸入口
        GAMEPLAYUNLOCKTYPE_TEAMARENA = 32,                   // 战队竞技场
        GAMEPLAYUNLOCKTYPE_SECRETTREASURE = 33,                       // 秘宝商店
        GAMEPLAYUNLOCKTYPE_QUESTJUNIOR = 34,                       // 进阶任务开启
        /// <summary>
        /// SHOP is 35, while PACKSHOP 51, SKINSHOP 52, UNION_SHOP 109, MYTH_SHOP 141 and
        /// LOTTERY_SHOP 142 are separate codes, not sub-values of it.
        /// </summary>
        GAMEPLAYUNLOCKTYPE_SHOP = 35,                       // 商店开启
        GAMEPLAYUNLOCKTYPE_ACHVQUEST = 36,                       // 成就任务开启
        GAMEPLAYUNLOCKTYPE_FRIEND = 37,                       // 好友功能开启
        GAMEPLAYUNLOCKTYPE_STORYFUNCBTN = 38,                       // 剧情界面功能按钮(扫荡和困难模式)
        GAMEPLAYUNLOCKTYPE_LOCKARRANGE = 39,      // 编队锁定按钮
        GAMEPLAYUNLOCKTYPE_BATTLEPAUSE = 40,            // 战斗中暂停按钮
        GAMEPLAYUNLOCKTYPE_HALLQUEST = 41,                       // 任务
        GAMEPLAYUNLOCKTYPE_DAILYDUNGEON = 42,                       // 星愿之路
        GAMEPLAYUNLOCKTYPE_CLIMB_TOWER = 43,        // 深渊攀登
        GAMEPLAYUNLOCKTYPE_ICE_BREAK = 44,          // 破冰事件
        GAMEPLAYUNLOCKTYPE_UNION_FAM = 45,                            // 公会头像解锁
        GAMEPLAYUNLOCKTYPE_UNION_ORE_BATTLE = 46,                     // 采矿战

        GAMEPLAYUNLOCKTYPE_RICHMAN = 47,                     // 财宝梦境
        GAMEPLAYUNLOCKTYPE_MIRAGE = 48,                       // 幻域
        GAMEPLAYUNLOCKTYPE_BRANCHQUEST = 49, //任务支线
        GAMEPLAYUNLOCKTYPE_GUIDEQUEST = 50, //任务引导
        GAMEPLAYUNLOCKTYPE_PACKSHOP = 51,                    // 礼包商店
        GAMEPLAYUNLOCKTYPE_SKINSHOP = 52,                    // 皮肤商店
        GAMEPLAYUNLOCKTYPE_MICROCOSMREFINE = 53,                       // 显主精炼玩法
        GAMEPLAYUNLOCKTYPE_PANDORA_NOTICE = 54,              // 奖池公告
        GAMEPLAYUNLOCKTYPE_PANDORA_FIRSTCHARGE = 55,              // 首充
        GAMEPLAYUNLOCKTYPE_UNIONWEEKTASK = 56,              // 每周宏图
        GAMEPLAYUNLOCKTYPE_QUIZ = 57,              // 答题
        GAMEPLAYUNLOCKTYPE_WEEKBOSS = 58,              // 周计划
        GAMEPLAYUNLOCKTYPE_ASHRAM = 59,              // 炼丹炉
        GAMEPLAYUNLOCKTYPE_GLADIATOR = 60,              // 角斗士

        GAMEPLAYUNLOCKTYPE_UNIONWAR = 61,              // 公会战

        GAMEPLAYUNLOCKTYPE_HEROPALACE = 62,              // 英雄殿堂

        GAMEPLAYUNLOCKTYPE_UNIONHELP_SHARE = 63,              // 公会求助分享按钮

        /// <summary>
        /// UNIONGIFT_SHARE (64) and UNION_GIFT_SHARE (110) differ only by an underscore, but they
        /// are distinct values for different spots, a button and an entry.
        /// </summary>
        GAMEPLAYUNLOCKTYPE_UNIONGIFT_SHARE = 64,              // 公会赠礼分享按钮

        GAMEPLAYUNLOCKTYPE_FRAGMENT = 65,              // 残片系统

        GAMEPLAYUNLOCKTYPE_HERORECYCLE = 66,              // 英雄回潮

        GAMEPLAYUNLOCKTYPE_RECHARGE = 67,              // 充值

        GAMEPLAYUNLOCKTYPE_FIRST_RECHARGE = 68,              // 首次充值

        GAMEPLAYUNLOCKTYPE_STORY_REVIEW = 69,              // 剧情回顾

        GAMEPLAYUNLOCKTYPE_ACTIVITY_DUNGEON = 70,              // 活动副本

        /// <summary>
        /// The rehearsal codes are scattered: REHEARSAL 71, REHEARSAL_NORMAL 82, REHEARSAL_ADVANCE
        /// 83, REHEARSAL_HERO 130 and REHEARSAL_HA_DI_SI 139.
        /// </summary>
        GAMEPLAYUNLOCKTYPE_REHEARSAL   =  71,          // 演武场解锁

        GAMEPLAYUNLOCKTYPE_LOTTERY_LIMITACTIVITY = 72,  //抽卡界面的限时活动位

        GAMEPLAYUNLOCKTYPE_BESTRONGER = 73,//更强大的功能按钮解锁

        GAMEPLAYUNLOCKTYPE_EXPPURCHASE = 74,//碎片收集按钮解锁

        GAMEPLAYUNLOCKTYPE_POPESTREASUREAUTORUN = 75,//重生教皇自动发放奖励功能解锁

        GAMEPLAYUNLOCKTYPE_LOTTERYSPEEDUP = 76,//抽卡界面按钮台子快速刷新功能解锁

        /// <summary>
        /// Each FORMATION value is 75 plus the count in its name; for example, FORMATION_FOUR is 75
        /// + 4 = 79. There is no FORMATION_ONE member.
        /// </summary>
        GAMEPLAYUNLOCKTYPE_FORMATION_TWO = 77,                  // 2失衡之器 开启
        GAMEPLAYUNLOCKTYPE_FORMATION_THREE = 78,                  // 3失衡之器 开启                       
        GAMEPLAYUNLOCKTYPE_FORMATION_FOUR = 79,                  // 4失衡之器 开启                        
        GAMEPLAYUNLOCKTYPE_FORMATION_FIVE = 80,                  // 5失衡之器 开启                         
        GAMEPLAYUNLOCKTYPE_FORMATION_SIX = 81,                  // 6失衡之器 开启
        GAMEPLAYUNLOCKTYPE_REHEARSAL_NORMAL  =  82,          // 演武场普通解锁                     
        GAMEPLAYUNLOCKTYPE_REHEARSAL_ADVANCE =  83,         // 演武场高级解锁
        /// <summary>
        /// The second battle-speed tier is 84, far from BATTLESPEED at 18, and the two values share
        /// no arithmetic link.
        /// </summary>
        GAMEPLAYUNLOCKTYPE_BATTLESPEED_2 = 84, // 高倍速设置2档开启按钮

        GAMEPLAYUNLOCKTYPE_UNION_GVG = 85, //公会gvg

        GAMEPLAYUNLOCKTYPE_UNION_HERO_LEGEND = 86, // 公会GVG淘汰赛系统开放

        GAMEPLAYUNLOCKTYPE_QGAMEKIT = 87, //腾讯游戏圈

        GAMEPLAYUNLOCKTYPE_JOYCLUB = 88,//欢聚推广

        GAMEPLAYUNLOCKTYPE_ARLottery = 89,//抽卡开放动态形象

        GAMEPLAYUNLOCKTYPE_NIGHTMARE = 90,     // 噩梦囚笼

        GAMEPLAYUNLOCKTYPE_LEGENDENTRY = 91,    // 英雄传说入口

        GAMEPLAYUNLOCKTYPE_WEEK_AWARD = 92,    // 周奖励展示

        GAMEPLAYUNLOCKTYPE_PROP_PACKAGE = 93,    // 道具背包

        GAMEPLAYUNLOCKTYPE_CHAT = 94,    // 聊天

        GAMEPLAYUNLOCKTYPE_PERSONAL_ZONE = 95,    // 个人动态

        GAMEPLAYUNLOCKTYPE_INVITE_SNS_FRIEND = 96,    // 邀请SNS好友

        GAMEPLAYUNLOCKTYPE_LOTTERY_SHARE = 97,    // 抽奖结果分享

        GAMEPLAYUNLOCKTYPE_RANK = 98,    // 排行榜

        GAMEPLAYUNLOCKTYPE_GALAXARENA_RANK = 99,    // 试炼排行榜

        GAMEPLAYUNLOCKTYPE_COMMENT = 100,    // 评论

        GAMEPLAYUNLOCKTYPE_MICRO_COMMUNITY = 101,   // 微社群

        GAMEPLAYUNLOCKTYPE_BUY_GOLD = 102,    // 购买金币

        GAMEPLAYUNLOCKTYPE_BUY_HEART = 103,    // 购买宝石

        GAMEPLAYUNLOCKTYPE_HELL_ATTACH = 104,  // 赏金任务

        GAMEPLAYUNLOCKTYPE_RANDOM_DUNGEON = 105, // 随机本

        GAMEPLAYUNLOCKTYPE_DAILY_CHECK = 106, // 签到

        GAMEPLAYUNLOCKTYPE_SCENARIO_PAY = 107, // 剧情付费

        GAMEPLAYUNLOCKTYPE_MAIL = 108, // 邮件

        GAMEPLAYUNLOCKTYPE_UNION_SHOP = 109, // 公会商店

        GAMEPLAYUNLOCKTYPE_UNION_GIFT_SHARE = 110, // 公会赠礼分享入口

        GAMEPLAYUNLOCKTYPE_FLAPPYSEYA = 111, // 天冥战神

        GAMEPLAYUNLOCKTYPE_TICKET_DUNGEON = 112, // 门票副本

        GAMEPLAYUNLOCKTYPE_CROSS_SERVER_TEAM = 113, // 带队赛

        GAMEPLAYUNLOCKTYPE_GLADIATOR_FAST_BATTLE = 114, // 角斗士极速战斗
        GAMEPLAYUNLOCKTYPE_STGSTATION = 115, // 卡溪的宇宙管理局

        GAMEPLAYUNLOCKTYPE_UNION_BALANCE_DUNGEON = 116, // 公会庚金擂台

        /// <summary>
        /// PANDORA_POP_NOTICE (117) is a separate code from PANDORA_NOTICE (54), and the two are
        /// not adjacent.
        /// </summary>
        GAMEPLAYUNLOCKTYPE_PANDORA_POP_NOTICE = 117,              // 奖池公告体验卷

        GAMEPLAYUNLOCKTYPE_FULIAN_GOLD = 118, // 福利中心聚星豆，星神豆充值奖励相关（奥丁格活动及未来活动类似）

        GAMEPLAYUNLOCKTYPE_MULIT_GLOBAL_EMBATTLE = 119, // 多编队

        GAMEPLAYUNLOCKTYPE_HIGH_STORY_MAIN = 120, // 主线剧情，困难模式（隐藏主线剧情）

        GAMEPLAYUNLOCKTYPE_UNION_JAMIR_CHAMP = 121,// 远古对决

        GAMEPLAYUNLOCKTYPE_FAST_REBIRTH = 122, // 已有英雄带回潮英雄快速开启

        GAMEPLAYUNLOCKTYPE_UNION_MERGE = 123,// 传奇公会战

        /// <summary>
        /// MICROCOSM-named codes also sit at 1, 9, 53, 132 to 135 and 145, so this pair at 124 and
        /// 125 is not the whole set.
        /// </summary>
        GAMEPLAYUNLOCKTYPE_MICROCOSM_BOX = 124,// 显主光环1~5

        GAMEPLAYUNLOCKTYPE_MICROCOSM_CONV = 125,// 显主献祭

        GAMEPLAYUNLOCKTYPE_QUEST_SWEEP = 126,//任务扫荡开启

        GAMEPLAYUNLOCKTYPE_STARFORTUNELINE = 127,//命运之路

        GAMEPLAYUNLOCKTYPE_STARLINE_DUNGEON = 128,//星婴幻境

        GAMEPLAYUNLOCKTYPE_FUNNY_ARENA = 129,//趣味竞技场开启

        GAMEPLAYUNLOCKTYPE_REHEARSAL_HERO = 130,//个人演武场开启

        GAMEPLAYUNLOCKTYPE_COMPOSE_NEW_HERO = 131,//新英雄合成功能开启

        GAMEPLAYUNLOCKTYPE_MICROCOSM_UPGRADE  = 132,//显主升级开启

        GAMEPLAYUNLOCKTYPE_MICROCOSM_BREAKTHROUGH = 133,//显主突破开启

        GAMEPLAYUNLOCKTYPE_MICROCOSM_DEGRADE = 134,//显主降级开启

        GAMEPLAYUNLOCKTYPE_MICROCOSM_CHANGE_ATTR = 135,//显主洗属性开启

        GAMEPLAYUNLOCKTYPE_WORLDBOSS = 136,//全球boss开启

        GAMEPLAYUNLOCKTYPE_ENGRAVE = 137,//遗迹镌刻

        GAMEPLAYUNLOCKTYPE_FRIEND_PRESENT = 138,    // 领取好友赠礼

        GAMEPLAYUNLOCKTYPE_REHEARSAL_HA_DI_SI = 139,        //演武场哈迪斯
        GAMEPLAYUNLOCKTYPE_UNLOCK_LEVEL = 140,
        GAMEPLAYUNLOCKTYPE_MYTH_SHOP = 141,          // 神话商店

        GAMEPLAYUNLOCKTYPE_LOTTERY_SHOP = 142, // 抽卡转盘免费改造

        GAMEPLAYUNLOCKTYPE_MULTITREASURE = 143, // 累计秘宝
        GAMEPLAYUNLOCKTYPE_GEM = 144, // 宝石
        GAMEPLAYUNLOCKTYPE_MICROCOSM_DEL_ATTR  = 145,//显主破碎开启

        GAMEPLAYUNLOCKTYPE_BALANCE_AUTO = 146, //庚金擂台飞机

        /// <summary>
        /// At 147 this is the last real feature, so a new one would take 148 and push COUNT to 149.
        /// </summary>
        GAMEPLAYUNLOCKTYPE_GLADIATOR_AUTO_FIVE = 147, //议会竞技场快速战斗

        /// <summary>
        /// COUNT equals the number of members before it only because the numbering runs from 0
        /// without gaps. An array indexed by these values needs COUNT slots, 148 here, and COUNT
        /// itself is not a feature.
        /// </summary>
        GAMEPLAYUNLOCKTYPE_COUNT  = 148,         // 数量
    }
}

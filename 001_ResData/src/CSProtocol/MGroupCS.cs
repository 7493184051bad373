namespace CSProtocol
{

    /// <summary>
    /// Buff触发类型
    /// </summary>
    public enum ENUM_BUFF_TRIGGER_TYPE
    {
        /// <summary>
        /// The members after this one have no explicit values, so they run 2 to 9 in order of
        /// appearance. Adding, removing or reordering a member shifts every later value that client
        /// and servers exchange. The enum has no zero member, so default(ENUM_BUFF_TRIGGER_TYPE) is
        /// a value with no name here.
        /// </summary>
        ENUM_BUFF_TRIGGER_TYPE_PLAY_AWARD = 1,	//副本奖励
        ENUM_BUFF_TRIGGER_TYPE_PATROL_AWARD,	//巡游奖励
        ENUM_BUFF_TRIGGER_TYPE_UNION_WAR_AWARD, //军团战严胜奖励
        ENUM_BUFF_TRIGGER_TYPE_UNION_WAR_COLLECT,//军团战军备箱
        ENUM_BUFF_TRIGGER_TYPE_UNION_WAR_SPAWARD,//严胜宝箱
        ENUM_BUFF_TRIGGER_TYPE_UNION_HELP_AWARD,//军团悬赏奖励
        ENUM_BUFF_TRIGGER_TYPE_UNION_BOSS_AWARD,//军团试炼奖励
        ENUM_BUFF_TRIGGER_TYPE_COST_SECTION_HEART,//体力消耗类型
        ENUM_BUFF_TRIGGER_TYPE_POPE_TREASURE_DROP,//群雄争霸宝藏掉落
        /// <summary>
        /// This is 10, one past the last trigger, because the numbering starts at 1 rather than 0.
        /// It is a bound, not a trigger. A loop over the triggers runs from 1 up to but not
        /// including this value.
        /// </summary>
        ENUM_BUFF_TRIGGER_TYPE_NUM  //数目
    }

    /// <summary>
    /// This numbering differs from E_LIVEROOM_PLAYERTYPE. Here owner is 1 and watcher is 2, with 0
    /// meaning invalid. Values must not be copied between the two enums without mapping them.
    /// </summary>
    public enum ENUM_LIVEROOMPLAYER_STATUS
    {
        /// <summary>
        /// Zero is the default of a C# enum, so a value never set reads as INVALID rather than as
        /// an owner.
        /// </summary>
        ENUM_LIVE_ROOM_PLAYER_INVALID = 0,  //无效者
        ENUM_LIVE_ROOM_PLAYER_OWNER = 1,    //房间主人
        ENUM_LIVE_ROOM_PLAYER_WATCHER = 2,  //观众
    }

    /// <summary>
    /// 直播房间状态
    /// </summary>
    public enum ENUM_LIVEROOM_STATUS
    {
        /// <summary>
        /// Zero is the default, so an unset room status reads as INVALID.
        /// </summary>
        ENUM_LIVE_ROOM_INVALID = 0,     //无效
        ENUM_LIVE_ROOM_WAITACTIVE = 1,  //等待激活
        /// <summary>
        /// Per the comment, donations are accepted only in this state. Once the room moves to
        /// LOTTERY (3) they are no longer allowed.
        /// </summary>
        ENUM_LIVE_ROOM_WAITLOTTERY = 2, //等待抽奖 （可以募捐）
        ENUM_LIVE_ROOM_LOTTERY = 3,     //开始抽奖 （不可以募捐）
        /// <summary>
        /// Per the comment, blessing messages scroll only in this state, which comes after the draw
        /// has finished.
        /// </summary>
        ENUM_LIVE_ROOM_WAITOVER = 4,    //抽奖结束 等待结束 （可以滚动祝福语句）
        ENUM_LIVE_ROOM_REMOVE = 5,      //移除
    }

    /// <summary>
    /// 抽奖结果操作类型
    /// </summary>
    public enum ENUM_LOTTERYRESULT_OPERATE_TYPE
    {
        /// <summary>
        /// There is no zero member, so default(ENUM_LOTTERYRESULT_OPERATE_TYPE) is not one of the
        /// two named operations.
        /// </summary>
        ENUM_LOTTERYRESULT_OPERATE_SELF = 1,  //刷新自己的抽奖
        ENUM_LOTTERYRESULT_OPERATE_OTHER = 2, //刷新别人的抽奖
    }

    /// <summary>
    /// 工会活跃度类型
    /// </summary>
    public enum ENUM_UNION_ACTIVE_TYPE
    {
        ENUM_UNION_ACTIVE_TYPE_INVALID = 0,
        ENUM_UNION_ACTIVE_TYPE_LOW = 1,     //低
        ENUM_UNION_ACTIVE_TYPE_MID = 2,     //中
        ENUM_UNION_ACTIVE_TYPE_HIGH = 3,    //高
    }

    //合并军团

    public enum ENUM_UNION_MERGE_END_REASON
    {
        /// <summary>
        /// Zero means the merge succeeded. Every non-zero reason is a way the merge ended without
        /// success.
        /// </summary>
        ENUM_UNION_MERGE_END_REASON_FINISHED = 0,//merge成功
        ENUM_UNION_MERGE_END_REASON_OUT_OF_MEMBER_LIMIT = 1, //超过最大军团成员
        ENUM_UNION_MERGE_END_REASON_PEER_CANCELED = 2, //对方已经取消
        ENUM_UNION_MERGE_END_REASON_PEER_DISMISSED = 3, //对手军团被解散
        ENUM_UNION_MERGE_END_REASON_SYSTEM_DISABLE = 4, // 系统禁用

    }

    public enum ENUM_UNION_MERGE_OP_TYPE
    {
        ENUM_UNION_MERGE_OP_TYPE_INVALID = 0,
        ENUM_UNION_MERGE_OP_TYPE_APPLYING = 1, //正在申请合并
        ENUM_UNION_MERGE_OP_TYPE_APPLIED = 2,    //收到来自对方的合并申请
        ENUM_UNION_MERGE_OP_TYPE_REJECT_ALL_APPLY = 3,   //拒绝所有合并的申请
        ENUM_UNION_MERGE_OP_TYPE_PEER_LAUNCH_NEGOTIATION = 4,  //对方触发合并
        ENUM_UNION_MERGE_OP_TYPE_SELF_LAUNCHED_NEGOTIATION = 5,//我方触发合并
        ENUM_UNION_MERGE_OP_TYPE_AGREE_NEGOTIATION = 6, //同意合并
        ENUM_UNION_MERGE_OP_TYPE_PEER_CANCEL_MERGE = 7,   //对方取消合并
        ENUM_UNION_MERGE_OP_TYPE_SELF_CANCEL_MERGE = 8,   //我方取消合并
        ENUM_UNION_MERGE_OP_TYPE_START_MERGE = 9, //开始合并
        ENUM_UNION_MERGE_OP_TYPE_SELF_WITHDRAW_APPLY = 10,//我方撤回申请
        ENUM_UNION_MERGE_OP_TYPE_PEER_WITHDRAW_APPLY = 11,//对方撤回了申请
    }

    public enum ENUM_UNION_MERGE_STATE
    {
        ENUM_UNION_MERGE_STATE_INVALID = 0,
        ENUM_UNION_MERGE_STATE_APPLYING = 1, //正在申请中
        ENUM_UNION_MERGE_STATE_LAUCHING_NEGOTIATION = 2, //我方发起合并商议状态
        ENUM_UNION_MERGE_STATE_LAUCHED_NEGOTIATION = 3, //我方等待对方回复
        ENUM_UNION_MERGE_STATE_WAITING_NEGOTIATION = 4, //对方发起合并商议后，等待我方回复
        ENUM_UNION_MERGE_STATE_INSERTING_CTRL_DATA = 5, //双方已经同意，等待服务器插入生成合并数据
        ENUM_UNION_MERGE_STATE_MERGING_PREPARE = 6, //准备开始合并，等待对方进入此状态
        ENUM_UNION_MERGE_STATE_MERGING_PREPARE_LOCKING = 7, //准备合并，锁住当前军团相关数据，不让其他军团进入这个状态,公会信息锁住10秒，拒绝申请，等待
        ENUM_UNION_MERGE_STATE_MERGING = 8, //正式执行合并流程
        ENUM_UNION_MERGE_STATE_MERGING_BACKUP = 9,//数据备份
        ENUM_UNION_MERGE_STATE_MERGED_FROZEN = 10,//合并结束，单方冻结
    }

    /// <summary>
    /// 合并进度
    /// </summary>
    public enum ENUM_UNION_MERGE_STEP
    {
        /// <summary>
        /// The steps are numbered in the order the comments describe, from 0 (initialized) to 5
        /// (finished).
        /// </summary>
        ENUM_UNION_MERGE_STEP_INITIALIZED = 0, //初始化合并进程完毕
        ENUM_UNION_MERGE_STEP_STARTED = 1, //开启成功
        ENUM_UNION_MERGE_STEP_BACKUPED_DOMINATE_UNION = 2, //已经完成备份主控军团
        ENUM_UNION_MERGE_STEP_MERGED_UNION_MEMBER = 3, //已经完成合并成员
        ENUM_UNION_MERGE_STEP_CHANGED_UNION_STATE = 4, //已经完成 修改军团状态
        ENUM_UNION_MERGE_STEP_FINISHED = 5, //整体合并结束
    }

    /// <summary>
    /// 装备装配位置
    /// </summary>
    public enum EQUIP_POS
    {
        /// <summary>
        /// These four slots run 0 to 3. EQUIP_REPAIR_POS has five slots with different meanings, so
        /// values from the two enums are not interchangeable.
        /// </summary>
        EQUIP_POS_ONE = 0,//第一个位置
        EQUIP_POS_TWO = 1,//第而个位置
        EQUIP_POS_THREE = 2,//第三个位置
        EQUIP_POS_FOUR = 3//第四个位置
    }

    /// <summary>
    /// 武将维修成功部位  
    /// </summary>
    public enum EQUIP_REPAIR_POS
    {
        EQUIP_REPAIR_POS_ONE = 0, //武将武器
        EQUIP_REPAIR_POS_TWO = 1, //武将防具
        EQUIP_REPAIR_POS_THREE = 2, //武将饰品1
        EQUIP_REPAIR_POS_FOUR = 3, //武将饰品2
        EQUIP_REPAIR_POS_FIVE = 4, //武将进阶装备
        /// <summary>
        /// Per the comment, MAX must stay last. At 5 it equals the number of repair slots (0 to 4),
        /// so it can size arrays or end loops. A new slot goes before it, and MAX is bumped by one.
        /// </summary>
        EQUIP_REPAIR_POS_MAX = 5, //武将最大装备位置，这个必须放在最后
    }

    /// <summary>
    /// 出口类NPC属性状态
    /// </summary>
    public enum EXIT_DOOR_NPC_ATTR_STATE_ENUM
    {
        EXIT_DOOR_NPC_ATTR_STATE_CLOSED = 0,  //关闭状态
        EXIT_DOOR_NPC_ATTR_STATE_ACTIVE = 1,  //激活状态
        EXIT_DOOR_NPC_ATTR_STATE_OPEN = 2,    //打开状态
    }

    /// <summary>
    /// 出口NPC属性
    /// </summary>
    public enum EXIT_DOOR_NPC_ATTR_TYPE
    {
        /// <summary>
        /// These values run densely from 0 and appear to serve as indexes into an attribute array
        /// sized by COUNT.
        /// </summary>
        EXIT_DOOR_NPC_ATTR_ID = 0,            //ID 
        EXIT_DOOR_NPC_ATTR_MODE_ID = 1,       //模型ID
        EXIT_DOOR_NPC_ATTR_STATE = 2,         //状态
        EXIT_DOOR_NPC_ATTR_AI_STATE = 3,      //AI状态
        EXIT_DOOR_NPC_ATTR_VISIBLE_TYPE = 4,  //可见性
        EXIT_DOOR_NPC_ATTR_NPC_BORN_ID = 5,   //npc 别名
        EXIT_DOOR_NPC_ATTR_NPC_LOGIC_TYPE = 6,//npc 逻辑类型
        EXIT_DOOR_NPC_ATTR_OPERATOR = 7,      // 操作者
        EXIT_DOOR_NPC_SPEED = 8,              //播放速度
        EXIT_DOOR_NPC_PROGRESS = 9,           //播放进度
        /// <summary>
        /// This is 10, one past the highest attribute index 9. It is a size, not an attribute.
        /// </summary>
        EXIT_DOOR_NPC_ATTR_COUNT = 10,         //属性数量
    }

    /// <summary>
    /// Owner is 0 here, not 1 as in ENUM_LIVEROOMPLAYER_STATUS. MAX (2) is the number of player
    /// types, so it can size a per-type array indexed by these values.
    /// </summary>
    public enum E_LIVEROOM_PLAYERTYPE
    {
        E_LIVEROOM_PLAYERTYPE_OWNER = 0,  //玩法所有者
        E_LIVEROOM_PLAYERTYPE_WACHER = 1, //玩法观察者
        E_LIVEROOM_PLAYERTYPE_MAX = 2,    //玩法人员类型最大值
    }

    /// <summary>
    /// 乱斗竞技场一轮战斗结束类型
    /// </summary>
    public enum FUNNY_ARENA_TURN_END_TYPE
    {
        /// <summary>
        /// The end types start at 1. The default value 0 is neither outcome.
        /// </summary>
        FUNNY_ARENA_END_TYPE_FINISH = 1,      //完美通关
        FUNNY_ARENA_END_TYPE_NOT_FINISH = 2,  //普通通关
    }

    /// <summary>
    /// 玩法类型枚举
    /// </summary>
    public enum GAMEPLAY_TYPE
    {
        /// <summary>
        /// Per its comment, HERO (0) is unused. It still occupies zero, which is the default value
        /// of this enum.
        /// </summary>
        GAMEPLAY_TYPE_HERO = 0,                //武将(无用)
        GAMEPLAY_TYPE_MICROCOSM = 1,           //浓缩宇宙
        GAMEPLAY_TYPE_HALL = 2,                //酒馆
        GAMEPLAY_TYPE_ACTIVITY = 3,            //活动
        GAMEPLAY_TYPE_LOBBY = 4,               //PVP活动
        GAMEPLAY_TYPE_FRAGMENT = 5,            //碎片
        GAMEPLAY_TYPE_CIYUANKONGJIAN = 6,      //次元空间
        GAMEPLAY_TYPE_TAITANSHENDIAN = 7,      //融合金库
        GAMEPLAY_TYPE_YUANSUSHENDIAN = 8,      //死亡空间
        GAMEPLAY_TYPE_YUANGUYIJI = 9,          //远古遗迹
        GAMEPLAY_TYPE_CHUANWANGJINKU = 10,     //传神金库
        GAMEPLAY_TYPE_XINGMINGKONGJIAN = 11,   //星命空间
        GAMEPLAY_TYPE_MINGJIERUQIN = 12,       //命姬入侵
        GAMEPLAY_TYPE_HUANYINGLAIXI = 13,      //幻影来袭
        GAMEPLAY_TYPE_GALAXY_ARENA = 14,       //星际争霸
        GAMEPLAY_TYPE_GLADIATOR = 15,          //亚历山大竞技场
        GAMEPLAY_TYPE_OFFLINE_ARENA = 16,      //离线竞技场
        GAMEPLAY_TYPE_FAIR_ARENA = 17,         //乱斗竞技场
        GAMEPLAY_TYPE_RUISHOUDAZUOZHAN = 18,   //瑞兽打座战
        GAMEPLAY_TYPE_JAMIR_CHAMPION = 19,     //贾米尔长老争霸赛
        GAMEPLAY_TYPE_UNION_HALL = 20,         //工会联盟宫殿
        GAMEPLAY_TYPE_UNION_QUEST = 21,        //工会联盟任务
        GAMEPLAY_TYPE_UNION_HELP = 22,         //工会悬赏
        GAMEPLAY_TYPE_UNION_TROPHY = 23,       //工会军备
        GAMEPLAY_TYPE_UNION_DUNGEON = 24,      //工会副本
        GAMEPLAY_TYPE_UNION_WAR = 25,          //军团战
        GAMEPLAY_TYPE_UNION_BOSS = 26,         //军团试炼
        GAMEPLAY_TYPE_UNION_GVG = 27,         //军团战
        /// <summary>
        /// This is 28, one past the highest defined type 27, so it covers indexes 0 to 27. A new
        /// gameplay type takes 28, and COUNT moves up by one.
        /// </summary>
        GAMEPLAY_TYPE_COUNT = 28,              //定义的类型的数量
    }

    /// <summary>
    /// 游戏对象类型
    /// </summary>
    public enum GAME_OBJECT_TYPE
    {
        /// <summary>
        /// Every member is zero or a power of two, so the values can be OR'ed into a mask. For
        /// example PLAYER | NPC = 1 | 4 = 5. BEGIN (0) is then the empty mask. A new member needs
        /// the next free bit, 128, to keep masks unambiguous.
        /// </summary>
        GAME_OBJECT_BEGIN = 0,           //游戏对象开始
        GAME_OBJECT_PLAYER = 1,          //玩家
        GAME_OBJECT_SCENE = 2,           //场景
        GAME_OBJECT_NPC = 4,             //NPC
        GAME_OBJECT_LIVEROOM = 8,        //直播房间
        GAME_OBJECT_SCENETEAM = 16,      //组队通用逻辑(目前只提供伙伴功能)
        GAME_OBJECT_UNIONMINERROOM = 32, //工会矿洞房间
        GAME_OBJECT_RICHMAN_ROOM = 64,   //大富翁房间
    }

    /// <summary>
    /// 游戏对象逻辑类型
    /// </summary>
    public enum GAME_PLAYER_SUB_TYPE
    {
        GAME_PLAYER_SUB_TYPE_NORMAL = 0,      //普通类型
        GAME_PLAYER_SUB_TYPE_UNION_WAR = 1,   //军团战临时对象
    }

    /// <summary>
    /// 游戏场景对象逻辑类型
    /// </summary>
    public enum GAME_SCENE_TYPE
    {
        GAME_SCENE_TYPE_NORMAL = 0,       //普通类型
        GAME_SCENE_TYPE_UNION_WAR = 1,    //军团战场景
    }

    /// <summary>
    /// GM测试用户改属性类型
    /// </summary>
    public enum GM_TESTUSER_SETATTR_TYPE
    {
        GM_TESTUSER_SETATTR_TYPE_LEVLE = 0,
        GM_TESTUSER_SETATTR_TYPE_DIAMOND = 1,
        GM_TESTUSER_SETATTR_TYPE_CURRENCY = 2,
    }

    /// <summary>
    /// 武将战斗属性 这个只用于武将的战斗属性，不包括人属性 增加武将属性先要在这里增加类型，以免工具计算出错
    /// </summary>
    public enum HERO_BATTLE_ATTR_TYPE
    {
        /// <summary>
        /// Numbering starts at 1. Index 0 of any array sized by HERO_BATTLE_ATTR_COUNT therefore
        /// has no attribute.
        /// </summary>
        HERO_BATTLE_ATTR_ATTACK_BASE = 1,    //技能伤害值
        HERO_BATTLE_ATTR_ATTACK_EQUIP = 2,    //攻击力(装备 固定值)
        HERO_BATTLE_ATTR_ATTACK_BUFF = 3,    //攻击力(buff 固定值)
        HERO_BATTLE_ATTR_ATTACK_EX = 4,//附加攻击力固定值
        HERO_BATTLE_ATTR_ATTACK_PCT_BASE = 5,    //基础攻击力提升百分比
        HERO_BATTLE_ATTR_ATTACK_PCT_EQUIP = 6,    //攻击力提升百分比(装备百分比)
        HERO_BATTLE_ATTR_ATTACK_PCT_BUFF = 7,    //攻击力提升百分比(buff)
        HERO_BATTLE_ATTR_ATTACK_PCT_HERO = 8,     //攻击力提升百分比(武将)
        HERO_BATTLE_ATTR_ATTACK_PCT_EX = 9,//附加攻击力百分比
        HERO_BATTLE_ATTR_DEFENCE_BASE = 10,   //防御力(技能)
        HERO_BATTLE_ATTR_DEFENCE_EQUIP = 11,   //防御力(装备 固定值)
        HERO_BATTLE_ATTR_DEFENCE_BUFF = 12,   //防御力(buff 固定值)
        HERO_BATTLE_ATTR_DEFENCE_EX = 13,//额外防御属性
        HERO_BATTLE_ATTR_DEFENCE_PCT_BASE = 14,    //基础防御提升百分比
        HERO_BATTLE_ATTR_DEFENCE_PCT_EQUIP = 15,   //防御力提升百分比(装备)
        HERO_BATTLE_ATTR_DEFENCE_PCT_BUFF = 16,   //防御力提升百分比(buff)
        HERO_BATTLE_ATTR_DEFENCE_PCT_HERO = 17,   //防御力提升百分比(武将)
        HERO_BATTLE_ATTR_DEFENCE_PCT_EX = 18,//额外防御力百分比
        HERO_BATTLE_ATTR_HP_BASE = 19,       //血量 (技能)
        HERO_BATTLE_ATTR_HP_EQUIP = 20,       //血量(装备提升固定值)
        HERO_BATTLE_ATTR_HP_BUFF = 21,       //血量(buff 提升固定值)
        HERO_BATTLE_ATTR_HP_EX = 22, //附加生命固定值
        HERO_BATTLE_ATTR_HP_PCT_BASE = 23,       //基础生命提升百分比
        HERO_BATTLE_ATTR_HP_PCT_EQUIP = 24,       //血量提升百分比(装备)
        HERO_BATTLE_ATTR_HP_PCT_BUFF = 25,       //血量提升百分比(buff)
        HERO_BATTLE_ATTR_HP_PCT_HERO = 26,       //血量提升百分比(武将)
        HERO_BATTLE_ATTR_HP_PCT_EX = 27,     //附加生命百分比
        HERO_BATTLE_ATTR_CRITICAL_STRIKE_RATE = 28,   //暴击概率
        HERO_BATTLE_ATTR_ANTCRITICAL_STRIKE_RATE = 29,   //抗暴概率
        HERO_BATTLE_ATTR_CRITICAL_STRIKE_STRENGTH = 30,   //暴击强度
        HERO_BATTLE_ATTR_BLOCK_RATE = 31,   //格挡概率
        HERO_BATTLE_ATTR_BLOCK_STRENGTH = 32,   //格档强度
        HERO_BATTLE_ATTR_SABOTAGE_RATE = 33,   //破无敌概率
        /// <summary>
        /// Values described as 万分比 are in units of one ten-thousandth. For example, 500 means 5%.
        /// </summary>
        HERO_BATTLE_ATTR_DAMAGE_RATE = 34,   //伤害增加万分比
        /// <summary>
        /// The value 35 is skipped, so the members are not contiguous from 34 upward.
        /// </summary>
        HERO_BATTLE_ATTR_IMMUNE_RATE = 36,    //免疫减伤万分比
        HERO_BATTLE_ATTR_BUFF_ADD_DAMAGE = 37,    //BUFF增加的伤害万分比 添加 后添加到属性表中
        HERO_BATTLE_ATTR_BUFF_REDUCE_DAMAGE = 38,    //BUFF 减少的伤害万分比
        HERO_BATTLE_ATTR_REAL_DAMAGE = 39,   //真实伤害
        HERO_BATTLE_ATTR_BUFF_DAMAGE = 40,    //buff 伤害
        HERO_BATTLE_ATTR_SUCK_BLOOD_RATE = 41,   //吸血比例
        HERO_BATTLE_ATTR_REVERSE_DAMAGE_RATE = 42,   //反伤万分比
        HERO_BATTLE_ATTR_CONTROL_RATE = 43,   //控制几率
        HERO_BATTLE_ATTR_REVERSE_CONTROL_RATE = 44,   //反控
        HERO_BATTLE_ATTR_REVIVE_RATE = 45,   //复活几率
        HERO_BATTLE_ATTR_HEAL_RATE = 46,   //治疗几率
        HERO_BATTLE_ATTR_BURNING_RATE = 47, //灼烧几率
        HERO_BATTLE_ATTR_KILL_DAMAGE = 48,   //击杀伤害值
        HERO_BATTLE_ATTR_KILL_DAMAGE_RATE = 49,   //击杀伤害万分比
        HERO_BATTLE_ATTR_POISON_RATE = 50,   //中毒几率
        HERO_BATTLE_ATTR_BLEED_RATE = 51,   //流血几率
        /// <summary>
        /// This is 52, one past the highest attribute 51. It is not the number of members: 0 and 35
        /// have none, so 50 attributes are defined. Per the summary comment, a new attribute is
        /// added here first and COUNT is raised to match.
        /// </summary>
        HERO_BATTLE_ATTR_COUNT = 52,
    }

    /// <summary>
    /// 武将组
    /// </summary>
    public enum HERO_GROUP
    {
        /// <summary>
        /// Group ids are sparse. Values 2 to 5 and 8 have no member.
        /// </summary>
        HERO_GROUP_INVALIDE = 0,            //无效武将组
        HERO_GROUP_NORMAL = 1,                //主线布阵
        EMT_MATRIX_GROUP_CHALLTOWER = 6,//实时竞技战斗阵型组
        HERO_GROUP_UNION_DUNGEON = 7,        //军团副本布阵
        HERO_GROUP_OL_BATTLE_MATRIX_ONE = 9,//在线挑战场景战斗站位1
        HERO_GROUP_OL_BATTLE_MATRIX_TWO = 10,//在线挑战场景战斗站位2
        /// <summary>
        /// This is 11, one past the highest group id 10. An array sized by it can be indexed by any
        /// group id. It is not the count of defined groups, which is 6.
        /// </summary>
        HERO_GROUP_VALID_COUNT = 11,        //有效总数
    }

    /// <summary>
    /// 武将位置
    /// </summary>
    public enum HERO_GROUP_POS
    {
        /// <summary>
        /// Minus one marks "no position", so a real position is never negative. Any range check
        /// must reject it before the value is used as an index.
        /// </summary>
        HERO_GROUP_POS_INVALIDE = -1,   //无效位置
        HERO_GROUP_POS_1 = 0,           //位置1
        HERO_GROUP_POS_2 = 1,           //位置2
        HERO_GROUP_POS_3 = 2,           //位置3
        HERO_GROUP_POS_4 = 3,           //位置4
        HERO_GROUP_POS_5 = 4,           //位置5
        HERO_GROUP_POS_6 = 5,           //位置6
        HERO_GROUP_POS_7 = 6,           //位置7
        HERO_GROUP_POS_8 = 7,           //位置8
        /// <summary>
        /// This has no explicit value, so it follows POS_8 and equals 8, the number of positions 0
        /// to 7.
        /// </summary>
        HERO_GROUP_POS_COUNT,           //数目
    }

    /// <summary>
    /// 礼包码 操作类型
    /// </summary>
    public enum IDIP_GIFT_OPER_TYPE
    {
        /// <summary>
        /// Zero is the default and means invalid, so an unset operation type is never treated as a
        /// grant or a redemption.
        /// </summary>
        IDIP_GIFT_OPER_TYPE_INVALID = 0,    //无效

        IDIP_GIFT_OPER_TYPE_ADD = 1,        //下发

        IDIP_GIFT_OPER_TYPE_OPEN = 2,        //使用
    }

    public enum IDIP_GIFT_TYPE
    {
        IDIP_GIFT_TYPE_INVALID = 0,    //无效

        IDIP_GIFT_TYPE_PERSONAL = 1,   //个人

        IDIP_GIFT_TYPE_UNION = 2,      //军团
    }

    public enum IDIP_PROCLAMATION_TYPE
    {
        IDIP_PROCLAMATION_TYPE_SYSMSG = 0,             //系统消息
        IDIP_PROCLAMATION_TYPE_MARQUEE = 1,            //跑马灯
        /// <summary>
        /// 99 is a sentinel meaning "send through every channel". It sits far from the contiguous
        /// values so that new channel types can take 2, 3 and so on without colliding with it.
        /// </summary>
        IDIP_PROCLAMATION_TYPE_ALL = 99,               //都发
    }

    public enum IDIP_SET_NOTICE_TYPE
    {
        IDIP_SET_NOTICE_TYPE_PERSONSPACESIGN = 1,//更改个人空间公告
        IDIP_SET_NOTICE_TYPE_UNIONRECRUIT = 2,//更改工会招募公告
        IDIP_SET_NOTICE_TYPE_UNIONBULLETIN = 3,//更改工会公告
        IDIP_SET_NOTICE_TYPE_UNIONWELCOM1 = 4,//工会欢迎语
        IDIP_SET_NOTICE_TYPE_UNIONWELCOM2 = 5,//工会欢迎语
        IDIP_SET_NOTICE_TYPE_UNIONWELCOM3 = 6,//工会欢迎语
        IDIP_SET_NOTICE_TYPE_UNIONWELCOM4 = 7,//工会欢迎语
        IDIP_SET_NOTICE_TYPE_GLADIATORANNOUNCE      = 8,//英雄竞技场公告
        /// <summary>
        /// Like the proclamation enum, 99 means "all notice kinds" and lies outside the 1 to 8
        /// range used by real notice types.
        /// </summary>
        IDIP_SET_NOTICE_TYPE_ALL = 99,                 //都发
    }

    /// <summary>
    /// IOS评论标记类型
    /// </summary>
    public enum IOS_COMMENT_FLAG_TYPE
    {
        /// <summary>
        /// Zero is the default, so an unset flag reads as INVALID.
        /// </summary>
        IOS_COMMENT_FLAG_TYPE_INVALID = 0,      //无效
        IOS_COMMENT_FLAG_TYPE_LOTTERY_GET_S_HERO = 1,   //快速夺宝等待结果时获得S级英雄
        IOS_COMMENT_FLAG_TYPE_DAILY_PRICTICE_SPECAIL = 2,   //日常修炼暴击(客户端弹出来玩伙伴刷精英 弹评论)
        IOS_COMMENT_FLAG_TYPE_RICH_MAN_GOLD_BOX = 3,        //大富翁金色宝箱
        IOS_COMMENT_FLAG_TYPE_STRENTHEN_POWER_MICROCOSM = 4, //强化能源舱
        IOS_COMMENT_FLAG_TYPE_LOTTERY_GET_SS_HERO = 5,       //普通抽卡得到SS级英雄
        IOS_COMMENT_FLAG_TYPE_LIMIT_LOTTERY_GET_TOP_HERO = 6,//限时抽卡得到顶级英雄
        IOS_COMMENT_FLAG_TYPE_HIGHEST_EXP_DUNGEON = 7,       //打到最高难度的经验副本
        IOS_COMMENT_FLAG_TYPE_HIGHEST_AWAKE_DUNGEON = 8,     //打到最高难度的觉醒副本
        IOS_COMMENT_FLAG_TYPE_HIGHEST_MICROCOSM_DUNGEON = 9,        //打到最高难度的能源副本
        IOS_COMMENT_FLAG_TYPE_TEN_LOTTERY_TWO_S_HERO = 10,       //普通10连抽获得2个S级货更多的英雄
        IOS_COMMENT_FLAG_TYPE_UNIONMINER_AWARD_LEVEL = 11,       //工会军备英雄副本挖矿达到一定倍数
        /// <summary>
        /// MAX is 12, one past the last flag 11. It is a bound, not a flag.
        /// </summary>
        IOS_COMMENT_FLAG_TYPE_MAX = 12,
    }

    /// <summary>
    /// 直播房间内发奖统计
    /// </summary>
    public enum LIVEROOM_AWARD_REASON
    {
        LIVEROOM_AWARD_BY_DONATE = 0,       //捐赠
        LIVEROOM_AWARD_BY_BEST_HERO = 1,    //最好武将
        LIVEROOM_AWARD_REACH_TODAY_LIMIT = 2, //达到今日上限
    }

    /// <summary>
    /// 日志中服务器类型
    /// </summary>
    public enum LOG_SERVER_TYPE
    {
        TYPE_GAMESERVER = 0,	//游戏服务器
        /// <summary>
        /// The server kinds run densely from 0 to 15. A new kind takes the next value so that
        /// existing log records keep their meaning.
        /// </summary>
        TYPE_FRIENDSERVER = 1,	//好友服务器
        TYPE_PROXYSERVER = 2,	//网关服务器
        TYPE_PROXYCLIENT = 3,	//网关客户端监控进程
        TYPE_UNIONSERVER = 4,	//军团服务器
        TYPE_IDIPSERVER = 5,	//IDIP服务器
        TYPE_CHATSERVER = 6,	//聊天服务器
        TYPE_INDEXSERVER = 7,	//索引服务器
        TYPE_WORLDSERVER = 8,	//世界服务器
        TYPE_BATTLETOOL = 9,	//战报录像工具
        TYPE_BATTLESERVER = 10,	//战斗服务器
        TYPE_MATCHSERVER = 11,	//匹配服务器
        TYPE_LOBBYSERVER = 12,	//聚合服务器
        TYPE_STATESERVER = 13,	//状态服务器
        TYPE_TRANSFERSERVER = 14,	//转发服务器
        TYPE_PROXYCENTER = 15,    //网关中心服务器

    }

    /// <summary>
    /// 抽卡收集累计达到N次的奖励状态
    /// </summary>
    public enum LOTTERY_COLLECT_AWARD_STATUS
    {
        /// <summary>
        /// Zero, the default, means "not yet claimed". A record that was never set therefore reads
        /// as nothing claimed.
        /// </summary>
        LOTTERY_COLLECT_AWARD_STATUS_NO_AWARD = 0,          // 没有领取奖励
        LOTTERY_COLLECT_AWARD_STATUS_CAN_AWARD = 1,          // 可以领取奖励
        LOTTERY_COLLECT_AWARD_STATUS_HAS_AWARD = 2,          // 领奖领取奖励
        LOTTERY_COLLECT_AWARD_STATUS_NO_QULIFY = 3,          // 没有领奖资格
    }

    /// <summary>
    /// 聊天中的链接类型
    /// </summary>
    public enum MACROGROUP_CLIENT_HYPERLINK_TYPE
    {
        /// <summary>
        /// Zero is the default and means no link. A message without a link type falls back to plain
        /// text.
        /// </summary>
        MACRO_CLIENT_HYPERLINK_NONE = 0, //无效类型
        MACRO_CLIENT_HYPERLINK_EQUIP = 1,   //装备
        MACRO_CLIENT_HYPERLINK_CARD = 2,   //卡牌
        MACRO_CLIENT_HYPERLINK_REPLAYVIDEO = 3,   //录像
        MACRO_CLIENT_HYPERLINK_JOINUNION = 4,   //加入工会
        MACRO_CLIENT_HYPERLINK_LOTTERYLIVEINVITE = 5, //邀请抽奖
        MACRO_CLIENT_HYPERLINK_TEAM_INVITE = 6, //组队
        MACRO_CLIENT_HYPERLINK_MICROCOSM = 7,//浓缩宇宙
        MACRO_CLIENT_HYPERLINK_AFKERTASKINVITE = 8, //自动挂机任务
        MACRO_CLIENT_HYPERLINK_UNIONWARGETAWARD = 9, //军团战领取奖励
    }

    public enum MACROGROUP_FUNC_SERVER_SERVE_TYPE
    {
        /// <summary>
        /// Zero is the default and means an invalid value, not an in-server function.
        /// </summary>
        MACRO_FUNC_SERVER_SERVE_TYPE_NONE = 0, // 无效值
        MACRO_FUNC_SERVER_SERVE_TYPE_INSIDE = 1, // 本服功能
        MACRO_FUNC_SERVER_SERVE_TYPE_CROSS_SET = 2,// 跨服集群功能 选服要开
        MACRO_FUNC_SERVER_SERVE_TYPE_CROSS_ZONE = 3,// 跨服集群功能 选服不开
        /// <summary>
        /// MAX is 4, one past the last real serve type 3.
        /// </summary>
        MACRO_FUNC_SERVER_SERVE_TYPE_MAX = 4,
    }

    /// <summary>
    /// 酒馆类型
    /// </summary>
    public enum MACROGROUP_HALLSTYLE
    {
        MACROGROUP_HALLSTYLE_NONE = 0,    //无效值
        MACROGROUP_HALLSTYLE_NORMAL = 1,  //普通酒馆
        MACROGROUP_HALLSTYLE_HADES = 2,   //冥府酒馆
        /// <summary>
        /// MAX is 3, one past the last hall style. It is a bound, not a style.
        /// </summary>
        MACROGROUP_HALLSTYLE_MAX = 3      //最大枚举值
    }

    /// <summary>
    /// 试练之塔取样组类型
    /// </summary>
    public enum MACROGROUP_TRIALTOWER_ROUND_TYPE
    {
        MACROGROUP_TRIALTOWER_ROUND_TYPE_NONE = 0,  //无效值
        MACROGROUP_TRIALTOWER_ROUND_TYPE_1 = 1, //正常取样
        MACROGROUP_TRIALTOWER_ROUND_TYPE_2 = 2, //二倍取样
        /// <summary>
        /// MAX is 3, one past the last round type. It is a bound, not a round type.
        /// </summary>
        MACROGROUP_TRIALTOWER_ROUND_TYPE_MAX = 3,   //最大枚举值
    }

    /// <summary>
    /// 主线副本卷宗通关状态
    /// </summary>
    public enum MAIN_DUNGEON_VOLUME_PASS_STATE
    {
        MAIN_DUNGEON_VOLUME_NOT_PASSED = 0,  //未通过
        MAIN_DUNGEON_VOLUME_PASSED = 1,//已通过
    }

    /// <summary>
    /// 主线副本卷宗解锁状态
    /// </summary>
    public enum MAIN_DUNGEON_VOLUME_UNLOCK_STATE
    {
        MAIN_DUNGEON_VOLUME_NOT_UNLOCKED = 0,  //未解锁
        MAIN_DUNGEON_VOLUME_UNLOCKED = 1,//已解锁
    }

    /// <summary>
    /// 在战斗过程中托管退出
    /// </summary>
    public enum MGROUP_ABNORMAL_OUT_BATTLE
    {
        /// <summary>
        /// Zero, the default, means the player is still in the battle. Only 1 marks an abnormal
        /// exit.
        /// </summary>
        NORMAL_IN_BATTLE = 0,
        ABNORMAL_OUT_BATTLE = 1,
    }

    /// <summary>
    /// 账号状态
    /// </summary>
    public enum MGROUP_ACCOUNT_STATUS
    {
        //正常
        ENUM_ACCOUNT_STATUS_NORMAL = 0,
        //封号
        ENUM_ACCOUNT_STATUS_BAN = 1,
    }

    /// <summary>
    /// 活动任务带额外数据的类型
    /// </summary>
    public enum MGROUP_ACTIVITYQUEST_EXTRADATA_TYPE
    {
        MGROUP_ACTIVITYQUEST_INVALID = 0,
        MGROUP_ACTIVITYQUEST_PANDORACONTRACT = 1,           //潘多拉契约
    }

    /// <summary>
    /// 活动扩展数据类型
    /// </summary>
    public enum MGROUP_ACTIVITY_CUSTOM_DATA_TYPE
    {
        ACTIVITY_CUSTOM_DATA_TYPE_NONE = 0, //无效值
        ACTIVITY_CUSTOM_DATA_TYPE_BARTER = 1, //兑换活动
        ACTIVITY_CUSTOM_DATA_TYPE_WORDCOLLECTION = 2,   //金玉满堂

        ACTIVITY_CUSTOM_DATA_TYPE_HERO_BARTER = 3,   //武将碎片兑换
    }

    /// <summary>
    /// 活动全局信息数据的类型
    /// </summary>
    public enum MGROUP_ACTIVITY_GLOBALINFO_EXTRADATA_TYPE
    {
        /// <summary>
        /// There is no zero member, so default(MGROUP_ACTIVITY_GLOBALINFO_EXTRADATA_TYPE) has no
        /// name here.
        /// </summary>
        MGROUP_ACTIVITY_GLOBALINFO_TYPE_ONEYUANLUCKYDRAW = 1,       //1元夺宝
    }

    /// <summary>
    /// 活动状态
    /// </summary>
    public enum MGROUP_ACTIVITY_STATUS
    {
        //未激活 
        ACTIVITY_STATUS_INACTIVE = 0,

        //已激活 
        //活动内容
        ACTIVITY_STATUS_ON = 1,

        //已完成
        // 完成次数，前端显示可领取奖励
        ACTIVITY_STATUS_DONE = 2,

        //已领奖
        ACTIVITY_STATUS_AWARD = 3
    }

    /// <summary>
    /// 超级活动类型
    /// </summary>
    public enum MGROUP_ACTIVITY_SUPER_TYPE
    {
        /// <summary>
        /// Zero, the default, is an ordinary activity, so an unset super type reads as normal.
        /// </summary>
        ACTIVITY_SUPER_TYPE_NORMAL = 0, //正常活动
        ACTIVITY_SUPER_TYPE_CHECKIN = 1,    //签到活动  
        ACTIVITY_SUPER_TYPE_CARNIVAL = 2,    //七日狂欢
    }

    /// <summary>
    /// 阵营PVP Camp Battle
    /// </summary>
    public enum MGROUP_ACT_CAMPBATTLE_CAMPID
    {
        /// <summary>
        /// Zero marks no camp. The real camps are 1 and 2.
        /// </summary>
        MGROUP_ACT_CAMPBATTLE_CAMP_INVALID  = 0,
        MGROUP_ACT_CAMPBATTLE_CAMP_1        = 1,
        MGROUP_ACT_CAMPBATTLE_CAMP_2        = 2,
        /// <summary>
        /// MAX is 3, one past the last camp, so an array sized by it can be indexed directly by
        /// camp id.
        /// </summary>
        MGROUP_ACT_CAMPBATTLE_CAMP_MAX      = 3,
    }

    /// <summary>
    /// 防沉迷状态
    /// </summary>
    public enum MGROUP_ANTIADDICT_STATUS
    {
        //未定
        MGROUP_ANTIADDICT_STATUS_NODO = 0,
        //提醒重置
        MGROUP_ANTIADDICT_STATUS_REMINDRESET = 1,
        //累计强制重置
        MGROUP_ANTIADDICT_STATUS_ACCUMU_FORCERESET = 2,
        //夜间宵禁
        MGROUP_ANTIADDICT_STATUS_CURFEW = 3,
        //惩罚封号
        MGROUP_ANTIADDICT_STATUS_BANPLAY = 4,
        //单次强制重置
        MGROUP_ANTIADDICT_STATUS_ONEGAME_FORCERESET = 5
    }

    /// <summary>
    /// 奖励特殊来源类型
    /// </summary>
    public enum MGROUP_AWARD_SOURCETYPE
    {
        //普通奖励
        MGROUP_AWARD_SOURCETYPE_COMMON = 0,//普通奖励
        //组队奖励 活动副本有额外组队奖励
        MGROUP_AWARD_SOURCETYPE_TEAM = 1,//组队奖励
        //活动奖励
        MGROUP_AWARD_SOURCETYPE_ACTIVITY = 2,//活动奖励
        //经验溢出
        MGROUP_AWARD_SOURCETYPE_EXPEXCEED = 3,//经验溢出
        //每日双倍
        MGROUP_AWARD_SOURCETYPE_DAILY_LIMIT = 4,//每日双倍
        //好友加成
        MGROUP_AWARD_SOURCETYPE_FRIEND = 5,//好友加成
        //队长经验 组队某些情况队长会多加经验，此处是额外奖励
        MGROUP_AWARD_SOURCETYPE_TEAMLEADER = 6,//队长经验
        //金币经验双倍
        MGROUP_AWARD_SOURCETYPE_DOUBLEPOINT = 7,//金币经验双倍
        //额外奖励
        MGROUP_AWARD_SOURCETYPE_AWARD_BONUS = 8,//额外奖励
        //惊喜副本
        MGROUP_AWARD_SOURCETYPE_SURPRISE = 9,//惊喜副本
        //BUFF
        MGROUP_AWARD_SOURCETYPE_BUFF = 10, //BUFF
        //自动挂机
        MGROUP_AWARD_SOURCETYPE_AUTO_PLAY = 11, //自动挂机
        //回归随从
        MGROUP_AWARD_SOURCETYPE_REFLUX_TEAM  = 12,
        //浓缩宇宙台扣
        MGROUP_AWARD_SOURCETYPE_MICROCOSM_CONV  = 13,
        /// <summary>
        /// 四倍经验
        /// </summary>
        MGROUP_AWARD_SOURCETYPE_QUADPOINT = 14,//四倍经验

        /// <summary>
        /// 跨服匹配服相关的奖励
        /// </summary>
        MGROUP_AWARD_SOURCETYPE_MULTIPOINT  = 15,
    }

    /// <summary>
    /// 奖励领取状态
    /// </summary>
    public enum MGROUP_AWARD_STATUS
    {
        //不可领取
        AWARD_STATUS_CANNOT_RECEIVE = 0,

        //可领取
        AWARD_STATUS_CAN_RECEIVE = 1,

        //已领取
        AWARD_STATUS_RECEIVED = 2
    }

    /// <summary>
    /// 平衡副本时间状态类型
    /// </summary>
    public enum MGROUP_BALANCE_DUNGEON_EVENT_STATUS_TYPE
    {
        /// <summary>
        /// 初始化
        /// </summary>
        MGROUP_BALANCE_DUNGEON_EVENT_INIT = 1,

        /// <summary>
        /// 完成
        /// </summary>
        MGROUP_BALANCE_DUNGEON_EVENT_COMPLETE = 2,
    }

    /// <summary>
    /// 平衡点触发类型
    /// </summary>
    public enum MGROUP_BALANCE_TRIGGER_TYPE
    {
        /// <summary>
        /// 无效类型
        /// </summary>
        BALANCE_TRIGGER_NONE = 0,

        /// <summary>
        /// 出生点
        /// </summary>
        BALANCE_TRIGGER_BORN_POINT = 1,

        /// <summary>
        /// 怪物
        /// </summary>
        BALANCE_TRIGGER_MONSTER = 2,

        /// <summary>
        /// 宝箱
        /// </summary>
        BALANCE_TRIGGER_TREASURE = 3,

        /// <summary>
        /// BUFF玉佩
        /// </summary>
        BALANCE_TRIGGER_BUFF = 4,

        /// <summary>
        /// 经验
        /// </summary>
        BALANCE_TRIGGER_EXP = 5,

        /// <summary>
        /// 金币
        /// </summary>
        BALANCE_TRIGGER_GOLD = 6,

        /// <summary>
        /// 传送门
        /// </summary>
        BALANCE_TRIGGER_PORTAL = 7,

        /// <summary>
        /// 机关
        /// </summary>
        BALANCE_TRIGGER_OBSTACLE = 8,

        /// <summary>
        /// 小游戏
        /// </summary>
        BALANCE_TRIGGER_MINI_GAME = 9,

        /// <summary>
        /// 解锁鸡腿
        /// </summary>
        BALANCE_TRIGGER_UNLOCK_STOLE = 10,

        /// <summary>
        /// 铲子
        /// </summary>
        BALANCE_TRIGGER_SHOVEL = 11,

        /// <summary>
        /// 钻石
        /// </summary>
        BALANCE_TRIGGER_DIAMOND = 12,

        /// <summary>
        /// 钥匙
        /// </summary>
        BALANCE_TRIGGER_KEY = 13,

        /// <summary>
        /// 宝箱
        /// </summary>
        BALANCE_TRIGGER_KEY_BOX = 14,

        /// <summary>
        /// 特殊传送门
        /// </summary>
        BALANCE_TRIGGER_SPECIAL_PORTAL = 15,

        /// <summary>
        /// 剧情点
        /// </summary>
        BALANCE_TRIGGER_PLOT_DIALOG = 16,
        /// <summary>
        /// 最大类型
        /// </summary>
        MGROUP_BALANCE_TRIGGER_MAX = 17,
    }

    /// <summary>
    /// 禁用开关类型
    /// </summary>
    public enum MGROUP_BAN_SWICH_TYPE
    {
        /// <summary>
        /// Zero, the default, means no ban switch applies.
        /// </summary>
        MGROUP_BAN_SWICH_TYPE_NONE = 0,   // 无
        MGROUP_BAN_SWICH_TYPE_CFG = 1,    // 配置禁用
	    MGROUP_BAN_SWICH_TYPE_OPEN = 2,    // 后台手动开启
	    MGROUP_BAN_SWICH_TYPE_CLOSE = 3,    // 后台手动关闭
	    /// <summary>
	    /// MAX is 4, one past the last switch type 3.
	    /// </summary>
	    MGROUP_BAN_SWICH_TYPE_MAX = 4,   //最大枚举值
    }

    /// <summary>
    /// 弹幕类型
    /// </summary>
    public enum MGROUP_BARRAGE_TYPE
    {
        /// <summary>
        /// Zero, the default, is the system-defined barrage kind, not a plain string.
        /// </summary>
        BARRAGE_SYSTEM_DEFINE = 0,//系统定义类型，coding
        BARRAGE_STRING = 1,//字符串
        BARRAGE_CHAT_FACEID = 2,//聊天表情ID
    }
    /// <summary>
    /// 战斗类型
    /// </summary>
    public enum MGROUP_BATTLE_PLAY_TYPE
    {
        /// <summary>
        /// Battle kinds are sparse. Values 3, 4 and 6 to 11 have no member, so these cannot index a
        /// dense array.
        /// </summary>
        MGROUP_BATTLE_PLAY_TYPE_NORMAL_PVE = 1,//关卡战 
        MGROUP_BATTLE_PLAY_TYPE_CHALLENGE_TOWER = 2,//试炼之塔
        MGROUP_BATTLE_PLAY_TYPE_UNION = 5,//军团活动
        MGROUP_BATTLE_PLAY_TYPE_CHAMPIONS = 12, //长老赛
    }

    /// <summary>
    /// 战斗结果
    /// </summary>
    public enum MGROUP_BATTLE_RESULT
    {
        /// <summary>
        /// Zero, the default, means no result yet.
        /// </summary>
        BATTLE_RESULT_INIT = 0,     //初始化

        BATTLE_WIN = 1,             //胜利

        BATTLE_LOSE = 2,             //失败

        /// <summary>
        /// A loss can arrive as either 2 or 3, so a check for defeat that compares only against
        /// BATTLE_LOSE misses accelerated battles.
        /// </summary>
        FAST_BATTLE_LOSE = 3,             //加速战斗失败
    }

    /// <summary>
    /// 战斗服务器重新登录的方式
    /// </summary>
    public enum MGROUP_BATTLE_SVR_RELOGIN_TYPE
    {
        /// <summary>
        /// This is the only relogin type, and the enum has no zero member.
        /// </summary>
        RELOGIN_TYPE_GALAXY_ARENA = 1,  //星际争霸
    }

    /// <summary>
    /// 战斗参与队伍类型
    /// </summary>
    public enum MGROUP_BATTLE_TEAM_TYPE
    {
        /// <summary>
        /// Zero, the default, marks an invalid team type.
        /// </summary>
        CS_BATTLE_TEAM_INVALID = 0,
        CS_BATTLE_TEAM_PVE_PLAYER = 1,    //无NPC
        CS_BATTLE_TEAM_PVE_NPC = 2,    //有NPC
        /// <summary>
        /// Per the comment, MAX must stay last. At 3 it is one past the last real team type, so a
        /// new type goes before it and MAX rises by one.
        /// </summary>
        CS_BATTLE_TEAM_MAX = 3,    //这个值必须放在最后
    }

    /// <summary>
    /// 试练塔层状态
    /// </summary>
    public enum MGROUP_CHALLTOWER_FLOOR_STATUS
    {
        //无效状态 层未开启
        EMT_CHALLTOWER_STATUS_INVALID = 0,
        //正在进行中
        EMT_CHALLTOWER_STATUS_INPROCESS = 1,
        //单层完成
        EMT_CHALLTOWER_STATUS_FINISH = 2,
        //所有层完成
        EMT_CHALLTOWER_STATUS_FINISH_ALL_FLOOR = 3,
    }
}

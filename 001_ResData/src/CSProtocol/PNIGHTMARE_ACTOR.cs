/*
 * Nightmare mode enums for actor attribute slots, how a match ended, camp, player state, and a
 * three-level health value. Each enum numbers its members on its own, so one number means
 * different things across them: for example, 8 is the HP attribute slot but the tied player state.
 * The attribute slots run 0 to 34 in sequence.
 */
using Google.Protobuf;
namespace CSProtocol
{
    // 属性状态

    public enum NIGHTMARE_ACTOR_ATTR_TYPE
    {
        /// <summary>
        /// Attribute slot numbers run consecutively from 0, so each slot falls below ATTR_COUNT and
        /// can index a table of that size.
        /// </summary>
        NIGHTMARE_ACTOR_ATTR_STATE          =  0 ,  // 状态
        NIGHTMARE_ACTOR_ATTR_MODE_ID        =  1 ,  // 模型ID
        NIGHTMARE_ACTOR_ATTR_HALLSKIN_ID    =  2 ,  // 4级大厅皮肤ID
        NIGHTMARE_ACTOR_ATTR_ROLE           =  3 ,  // 角色
        NIGHTMARE_ACTOR_ATTR_MOVE_STATE     =  4 ,  // 移动状态
        NIGHTMARE_ACTOR_ATTR_MOVE_SPEED     =  5 ,  // 移动速度
        NIGHTMARE_ACTOR_ATTR_SPEEDUP_DURTIME=  6 ,  // 加速持续时间
        NIGHTMARE_ACTOR_ATTR_CLOCK_TARGET   =  7 ,  // 修复钟表目标
        NIGHTMARE_ACTOR_ATTR_HP             =  8 ,
        NIGHTMARE_ACTOR_ATTR_HORSE_ID       =  9 ,  // 坐骑ID 
        NIGHTMARE_ACTOR_RESCUE_PROGRESS     =  10,  // 解救进度
        NIGHTMARE_ACTOR_CURE_PROGRESS       =  11,  // 治疗进度
        NIGHTMARE_ACTOR_RESCUE_TARGET       =  12,  // 正在解救目标ID
        NIGHTMARE_ACTOR_CURE_TARGET         =  13,  // 正在治疗目标ID
        NIGHTMARE_ACTOR_CURED               =  14,  // 被治疗标示
        NIGHTMARE_ACTOR_RESCUED             =  15,  // 被解救标示
        NIGHTMARE_ACTOR_TIME_TO_EXPIRE      =  16,   // 游戏总时间到
        NIGHTMARE_ACTOR_SECONDS_TO_EXPIRE   =  17,  // 游戏倒计时
        NIGHTMARE_ACTOR_OPEN_DOOR_TARGET    =  18,  // 开门目标 
        NIGHTMARE_ACTOR_TRANSFER_CD         =  19,  // 传送CD
        NIGHTMARE_ACTOR_ITEM_CURE_NUM       =  20,  // 治疗剂数量
        NIGHTMARE_ACTOR_ITEM_CURE_CD        =  21,  // 治疗剂冷却时间
        NIGHTMARE_ACTOR_ITEM_HIDDEN_NUM     =  22,  // 隐身数量
        NIGHTMARE_ACTOR_ITEM_HIDDEN_CD      =  23,   // 隐身冷却时间  
        NIGHTMARE_ACTOR_ITEM_TRAP_NUM       =  24,  // 地雷数量
        NIGHTMARE_ACTOR_ITEM_TRAP_CD        =  25,   // 地雷冷却时间
        NIGHTMARE_ACTOR_CLIMB_CD            =  26,   // 翻墙CD
        /// <summary>
        /// Slots 27, 28 and 30 hold item-use and hiding times, kept apart from the item counts and
        /// cooldowns in 20 to 25.
        /// </summary>
        NIGHTMARE_ACTOR_ITEM_USE_END_TIME   =  27,   // 物品使用结束时间
        NIGHTMARE_ACTOR_ITEM_USE_DUR_TIME   =  28,   // 物品使用持续时间
        NIGHTMARE_ACTOR_ATTR_HIDDEN         =  29,   // 隐身
        NIGHTMARE_ACTOR_ATTR_HIDDEN_END_TIME=  30,   // 隐身结束时间
        NIGHTMARE_ACTOR_SEE_ALL_CD_TIME     =  31,   // 查看全场能力剩余cd时间
        NIGHTMARE_ACTOR_ATTACK_CD           =  32,   // 普通攻击剩余cd时间
        NIGHTMARE_ACTOR_SCENE_STATE         =  33,   // 场景状态
        NIGHTMARE_ACOTR_GAME_BEGIN_TIME     =  34,   // 游戏开始时间
        /// <summary>
        /// It has no explicit value, so it follows 34 and equals 35, the number of slots.
        /// </summary>
        NIGHTMARE_ACTOR_ATTR_COUNT,
    }

    // 结束方式类型
    public enum NIGHTMARE_END_TYPE_GROUP
    {
        /// <summary>
        /// End types start at 1, so no member has the value 0.
        /// </summary>
        NIGHTMARE_END_TYPE_SURVIVER_ESCAPE  = 1, // 求生者通关 
        NIGHTMARE_END_TYPE_SURVIVER_LOSE    = 2, // 求生者失败
        NIGHTMARE_END_TYPE_KILLER_WIN       = 3, // 杀手胜利
        NIGHTMARE_END_TYPE_KILLER_LOSE      = 4, // 杀手失败
        NIGHTMARE_END_TYPE_KILLER_DRAW      = 5, // 杀手平局
        NIGHTMARE_END_TYPE_KILLER_CHEATED   = 6, // 杀手作弊
        NIGHTMARE_END_TYPE_SURVIVER_CHEATED = 7, // 求生者作弊
        NIGHTMARE_END_TYPE_IN_GAME          = 8,  // 发送完结算给UGSDK后，还需要发这条告知游戏做最后处理
        NIGHTMARE_END_TYPE_KILLER_ALL_WIN   = 9,  // 多杀手全胜时特殊结算接口
    };

    // 噩梦场内阵营
    public enum NIGHTMARE_MATCH_CAMP_TYPE
    {
        /// <summary>
        /// 0 is an error camp, so a zero-initialized value names neither side.
        /// </summary>
        NIGHTMARE_MATCH_CAMP_TYPE_ERROR    = 0,
        NIGHTMARE_MATCH_CAMP_TYPE_SURVIVOR = 1,
        NIGHTMARE_MATCH_CAMP_TYPE_KILLER   = 2,
    };

    // 状态
    public enum NIGHTMARE_PLAYER_STATE
    {
        /// <summary>
        /// Player states run 0 to 15 with no gaps. The normal state is 0, which is also the C#
        /// default for this enum.
        /// </summary>
        NIGHTMATE_PLAYER_STATE_NORMAL       = 0,    // 普通
        NIGHTMATE_PLAYER_STATE_ATTACK       = 1,    // 攻击
        NIGHTMATE_PLAYER_STATE_DEFEND       = 2,    // 防守
        NIGHTMATE_PLAYER_STATE_FIX_CLOCK    = 3,    // 修复钟表
        NIGHTMATE_PLAYER_STATE_ESCAPE       = 4,    // 成功逃生
        NIGHTMATE_PLAYER_STATE_EXILE        = 5,    // 淘汰
        NIGHTMATE_PLAYER_STATE_CURE         = 6,    // 治疗
        NIGHTMATE_PLAYER_STATE_RESCUE       = 7,    // 解救
        NIGHTMATE_PLAYER_STATE_TIED         = 8,    // 捆绑
        NIGHTMATE_PLAYER_STATE_FIX_DOOR     = 9,    // 开门
        NIGHTMATE_PLAYER_STATE_CLIMB_WALL   = 10,   // 爬墙中
        NIGHTMATE_PLAYER_STATE_ITEM         = 11,   // 使用道具
        NIGHTMATE_PLAYER_STATE_CURED        = 12,   // 被治疗状态
        NIGHTMATE_PLAYER_STATE_RESCUED      = 13,   // 被解救状态
        NIGHTMATE_PLAYER_STATE_DIZZY        = 14,   // 眩晕
        NIGHTMATE_PLAYER_STATE_HIDDEN       = 15,   // 隐身
    };

    // 血量
    public enum NIGHTMARE_ACTOR_HP
    {
        /// <summary>
        /// Health steps 0, 1 and 2 rise as health rises: empty, half, full.
        /// </summary>
        NIGHTMARE_ACTOR_HP_EMPTY = 0,   // 空血
        NIGHTMARE_ACTOR_HP_HALF  = 1,   // 半血
        NIGHTMARE_ACTOR_HP_FULL  = 2,   // 满血
    }
}

/*
 * Declares the integer-valued enumerations of the ResData namespace. They name the small numbers
 * used for ranking periods, hero combat attributes, item kinds, dialog layout and NPC behaviour,
 * and the numbered keys of several constant tables. The types hold no state and call nothing; each
 * only maps names to fixed integers. Every member but PROP_COUNT has a written value, so moving a
 * line leaves its number unchanged, while editing a number changes which name an existing integer
 * maps to. Several enums end in a MAX or COUNT member that sits one past the last real value, and
 * several start at 1, which leaves the default value 0 of such a field without a name.
 */
namespace ResData
{

    /// <summary>
    /// Values start at 1, so a field of this type left at its default 0 holds no named loop type
    /// and matches none of the three members.
    /// </summary>
    public enum RANK_AWARD_LOOPTYPE
    {
        RANK_AWARD_LOOPTYPE_SECOND = 1,    // 秒榜（瞬时排名）
        RANK_AWARD_LOOPTYPE_MONTH = 2,    // 月榜（本月累积排名）
        RANK_AWARD_LOOPTYPE_BYHAND = 3,  // 手动控制期号
    }



    // 战斗数值类型
    public enum MGROUP_SSKHERO_ATTR
    {
        /// <summary>
        /// Values 1 to 36 come in groups of three per stat, always ordered base, percent base,
        /// extra: AD is 1 to 3, AP 4 to 6, and so on up to AP penetration at 34 to 36. Inside that
        /// range the base value of a stat is 1 more than a multiple of 3, the percent base 2 more,
        /// and the extra a multiple of 3; HP, for example, is 13, 14 and 15. No member has value 0.
        /// </summary>
        SSKHERO_FIGHT_AD_BASE = 1,                      //AD=AD基础值
        SSKHERO_FIGHT_AD_PCT_BASE = 2,                  //AD% = AD%基础值
        SSKHERO_FIGHT_AD_EX = 3,                        //AD额外值
        SSKHERO_FIGHT_AP_BASE = 4,                      //AP=AP基础值
        SSKHERO_FIGHT_AP_PCT_BASE = 5,                  //AP% = AP%基础值 
        SSKHERO_FIGHT_AP_EX = 6,                        //AP额外值
        SSKHERO_FIGHT_AD_DF_BASE = 7,                   //AD防御力=AD防御力基础值
        SSKHERO_FIGHT_AD_DF_PCT_BASE = 8,               //AD防御力% = AD防御力%基础值
        SSKHERO_FIGHT_AD_DF_EX = 9,                     //AD防御力额外值
        SSKHERO_FIGHT_AP_DF_BASE = 10,                  //AP防御力=AP防御力基础值
        SSKHERO_FIGHT_AP_DF_PCT_BASE = 11,              //AP防御力% = AP防御力%基础值
        SSKHERO_FIGHT_AP_DF_EX = 12,                    //AP防御力额外值
        SSKHERO_FIGHT_HP_BASE = 13,                     //生命值=生命值基础值
        SSKHERO_FIGHT_HP_PCT_BASE = 14,                 //生命值% = 生命值%基础值
        SSKHERO_FIGHT_HP_EX = 15,                       //生命值额外值
        SSKHERO_FIGHT_SPEED_BASE = 16,                  //速度=速度基础值
        SSKHERO_FIGHT_SPEED_PCT_BASE = 17,              //速度% = 速度%基础值
        SSKHERO_FIGHT_SPEED_EX = 18,                    //速度额外值
        SSKHERO_FIGHT_AD_CRIT_LEVEL_BASE = 19,          //AD暴击=AD暴击基础值
        SSKHERO_FIGHT_AD_CRIT_LEVEL_PCT_BASE = 20,      //AD暴击% = AD暴击%基础值
        SSKHERO_FIGHT_AD_CRIT_LEVEL_EX = 21,            //AD暴击额外值
        SSKHERO_FIGHT_AD_ANTI_CRIT_LEVEL_BASE = 22,     //AD抗暴=AD抗暴基础值
        SSKHERO_FIGHT_AD_ANTI_CRIT_LEVE_PCT_BASE = 23,  //AD抗暴% = AD抗暴%基础值
        SSKHERO_FIGHT_AD_ANTI_CRIT_LEVEL_EX = 24,       //AD抗暴额外值
        SSKHERO_FIGHT_AP_CRIT_LEVEL_BASE = 25,           //AP暴击=AP暴击基础值
        SSKHERO_FIGHT_AP_CRIT_LEVEL_PCT_BASE = 26,       //AP暴击% = AP暴击%基础值
        SSKHERO_FIGHT_AP_CRIT_LEVEL_EX = 27,            //AP暴击额外值
        SSKHERO_FIGHT_AP_ANTI_CRIT_LEVEL_BASE = 28,     //AP抗暴=AP抗暴基础值
        SSKHERO_FIGHT_AP_ANTI_CRIT_LEVE_PCT_BASE = 29,  //AP抗暴% = AP抗暴%基础值
        SSKHERO_FIGHT_AP_ANTI_CRIT_LEVEL_EX = 30,       //AP抗暴额外值
        SSKHERO_FIGHT_AD_PENETRATION_BASE = 31,         //AD穿透=AD穿透基础值
        SSKHERO_FIGHT_AD_PENETRATION_PCT_BASE = 32,     //AD穿透% = AD穿透%基础值
        SSKHERO_FIGHT_AD_PENETRATION_EX = 33,           //AD穿透额外值
        SSKHERO_FIGHT_AP_PENETRATION_BASE = 34,         //AP穿透=AP穿透基础值
        SSKHERO_FIGHT_AP_PENETRATION_PCT_BASE = 35,     //AP穿透% = AP穿透%基础值
        SSKHERO_FIGHT_AP_PENETRATION_EX = 36,           //AP穿透额外值
        /// <summary>
        /// From 37 on, each stat has a single member with no percent or extra variant, so the
        /// three-per-stat pattern ends at 36.
        /// </summary>
        SSKHERO_FIGHT_AD_CRIT_DAMAGE_BASE = 37,         //AD暴击伤害=AD暴击伤害基础值
        SSKHERO_FIGHT_AP_CRIT_DAMAGE_BASE = 38,         //AP暴击伤害=AP暴击伤害基础值
        SSKHERO_FIGHT_AD_DAMAGE_POWER_BASE = 39,        //AD伤害强化=AD伤害强化基础值
        SSKHERO_FIGHT_AP_DAMAGE_POWER_BASE = 40,        //AP伤害强化=AP伤害强化基础值 
        SSKHERO_FIGHT_AD_ANTI_DAMAGE_BASE = 41,         //AD伤害减免=AD伤害减免基础值
        SSKHERO_FIGHT_AP_ANTI_DAMAGE_BASE = 42,         //AP伤害减免=AP伤害减免基础值
        SSKHERO_FIGHT_HIT_EFFECT_BASE = 43,             //效果命中率=效果命中率基础值
        SSKHERO_FIGHT_ANTI_EFFECT_BASE = 44,            //效果抗性=效果抗性基础值
        SSKHERO_FIGHT_AD_PENETRATION_RATE_BASE = 45,    //忽视目标物理防御=物理穿透占比
        SSKHERO_FIGHT_AP_PENETRATION_RATE_BASE = 46,    //忽视目标法术防御=魔法穿透占比
        SSKHERO_FIGHT_VAMPIRE_RATE = 47,                //物理吸血率
        SSKHERO_FIGHT_TREAT_STRENGTH_RATE = 48,         //治疗强化率
        SSKHERO_FIGHT_REFLECT_DAMAGE_RATE = 49,         //反伤比
        SSKHERO_FIGHT_SPEED_MINUS = 50,               //速度减少
        SSKHERO_FIGHT_BASE_CRITICAL_RATE = 51,          //基础暴击率
        /// <summary>
        /// Sits one past the last attribute (51). A loop from 1 while below this value visits each
        /// attribute once, and an array of this length indexed by value has 52 slots with slot 0
        /// unnamed; both hold only while this member stays one above the highest attribute.
        /// </summary>
        SSKHERO_FIGHT_MAX = 52,                         //枚举最大值
    };


    // 技能类型
    public enum MGROUP_SSKHERO_SKILL_ACTION
    {
        /// <summary>
        /// Numbering starts at 1, leaving the default 0 of a field of this type unnamed.
        /// </summary>
        SSKHERO_SKILL_ACTION_ACTIVE = 1,                // 主动
        SSKHERO_SKILL_ACTION_REPLACE = 2,               // 替换型
    };

    // 留言状态
    public enum MGROUP_STATUS_TYPE
    {
        /// <summary>
        /// Refuse is 0, so a status field of this type that is never assigned reads as refuse.
        /// </summary>
        MGROUP_STATUS_TYPE_REFUSE = 0,  //拒绝
        MGROUP_STATUS_TYPE_AGREE = 1,   //同意
    };

    // 本周活动--惊喜怪奖励类型
    public enum MGROUP_SURPRISE_MONSTER_AWARDTYPE
    {
        /// <summary>
        /// The damage-based type has value 0 and is what an unassigned field of this type holds.
        /// </summary>
        MGROUP_SURPRISE_MONSTER_TYPE_HP = 0,    //对boss造成的伤害直接换算成珍珠
        MGROUP_SURPRISE_MONSTER_TYPE_KILL = 1,  //boss死亡后，按个人贡献占比结算
    };

    /// <summary>
    /// ALL is 0 and so the default; groups A and B are 1 and 2, so a field reading 0 names no
    /// single group.
    /// </summary>
    public enum MGROUP_UNION_WAR_GROUP_TYPE
    {
        UNION_WAR_GROUP_TYPE_ALL = 0,
        UNION_WAR_GROUP_TYPE_A = 1,
        UNION_WAR_GROUP_TYPE_B = 2,
    }

    /// <summary>
    /// Scene types start at 1; the default 0 names no scene.
    /// </summary>
    public enum MGROUP_UNION_WAR_SCENE_TYPE
    {
        UNION_WAR_SCENE_TYPE_MAJOR = 1,         //主城
        UNION_WAR_SCENE_TYPE_MINOR = 2,         //分城
        UNION_WAR_SCENE_TYPE_HIGH_LEVEL = 3,    //高级战场
    }

    /// <summary>
    /// Condition types run 0 to 2, with the round index at 0 as the default.
    /// </summary>
    public enum MGROUP_WEEK_BOSS_COND_TYPE
    {
        MGROUP_WEEK_BOSS_COND_TYPE_FIGHT_INDEX = 0,         //轮次
        MGROUP_WEEK_BOSS_COND_TYPE_DAMAGE = 1,  //伤害值
        MGROUP_WEEK_BOSS_COND_TYPE_CLEARANCE = 2,         //关卡层数
    };

    // 小游戏通用常量配置
    public enum MINIGAME_CONSTANT_VALUE_ID
    {
        /// <summary>
        /// Only one member exists, with value 1; the default 0 has no name here.
        /// </summary>
        MINIGAME_INDENITFYSKILL_MAX_ERROR_CNT = 1,
    };

    /// <summary>
    /// Hero is 0, so an unassigned model type reads as hero.
    /// </summary>
    public enum MODEL_TYPE
    {
        MODEL_TYPE_HERO = 0,
        MODEL_TYPE_MONSTER = 1,
        MODEL_TYPE_SPECIAL = 2,
    }

    /// <summary>
    /// Members are the keys 1 to 78 with no gaps; each number picks one constant, and the number
    /// itself carries no unit. Units such as milliseconds belong to the setting stored under the
    /// key, as the MSECOND and SECOND suffixes in some names show.
    /// </summary>
    public enum NIGHTMARE_CONSTANT_VALUE_ID
    {
        /// <summary>
        /// The field note on a member names the column of the constant row that holds the setting:
        /// int_val for counts and times, float_val for rates and distances, and a string field for
        /// ranges and clock times.
        /// </summary>
        NIGHTMARE_CONSTANT_ATTACKED_SPEED_UP_RATE = 1,     //GM迫害人加速倍率, filed: float_val
        NIGHTMARE_CONSTANT_ATTACKED_SPEED_UP_MSECOND = 2,  //GM迫害人加速持续时间, filed: int_val
        NIGHTMARE_CONSTANT_KILLER_SPEED_UP_RATE = 3,       //GM加速时人物增加速度, filed: float_val
        NIGHTMARE_CONSTANT_ATTACK_STATE_MSECOND = 4,       //GM迫害人状态持续时间, filed: int_val
        NIGHTMARE_CONSTANT_CLOCK_FULL_PROGRESS = 5,        //时钟满进度, filed: int_val
        NIGHTMARE_CONSTANT_CLOCK_FIX_BASE_SPEED = 6,       //修理时钟进度前进值基础值, filed: int_val
        NIGHTMARE_CONSTANT_CLOCK_ATTACK_VALUE = 7,         //时钟被攻击后修理时钟进度减少值, filed: int_val
        NIGHTMARE_CONSTANT_CLOCK_ALARM_CD = 8,             //时钟警报cd, filed: int_val
        NIGHTMARE_CONSTANT_CLOCK_ALARM_DURATION = 9,       //时钟警报持续时间, filed: int_val
        /// <summary>
        /// The repair bonus keys for two, three and four repairers are 10, 11 and 12, so for n
        /// repairers from 2 to 4 the key is 8 + n; three repairers give 11.
        /// </summary>
        NIGHTMARE_CONSTANT_TWO_FIX_ADD_RATE = 10,    //2人修理时钟时额外增加比例, filed: float_val
        NIGHTMARE_CONSTANT_THREE_FIX_ADD_RATE = 11,  //3人修理时钟时额外增加比例, filed: float_val
        NIGHTMARE_CONSTANT_FOUR_FIX_ADD_RATE = 12,   //4人修理时钟时额外增加比例, filed: float_val
        NIGHTMARE_CONSTANT_ALRAM_PARAM_A = 13,       //修理时钟时警报 警报范围A, filed: int_val
        NIGHTMARE_CONSTANT_ALRAM_PARAM_B = 14,       //修理时钟时警报 警报间隔B, filed: int_val
        NIGHTMARE_CONSTANT_FIRST_EXILE_TIME = 15,    //第一次挂椅子时间范围, filed: str_val 20|44
        NIGHTMARE_CONSTANT_SECOND_EXILE_TIME = 16,   //第二次挂椅子时间范围, filed: str_val 45|69
        NIGHTMARE_CONSTANT_CURE_BASE_SPEED = 17,     //治疗基础速度, filed: int_val
        /// <summary>
        /// The cure bonus keys follow the same shape one block later: for n healers of 2 or 3 the
        /// key is 16 + n, giving 18 and 19.
        /// </summary>
        NIGHTMARE_CONSTANT_TWO_CURE_ADD_RATE = 18,   //2人治疗时增加比例
        NIGHTMARE_CONSTANT_THREE_CURE_ADD_RATE = 19, //三人治疗时增加比例
        NIGHTMARE_CONSTANT_RESCUE_BASE_SPEED = 20,   //营救速度, filed: int_val
        /// <summary>
        /// The rescue bonus keys are 19 + n for n rescuers of 2 or 3, giving 21 and 22.
        /// </summary>
        NIGHTMARE_CONSTANT_TWO_RESCUE_ADD_RATE = 21,   //2人营救时增加比例
        NIGHTMARE_CONSTANT_THREE_RESCUE_ADD_RATE = 22, //三人营救时增加比例
        NIGHTMARE_CONSTANT_KILLER_ATTACK_RANGE = 23,        //追杀者攻击范围, filed: float_val
        NIGHTMARE_CONSTANT_SURVIVER_BEATTACK_RANGE = 24,    //幸存者被攻击范围, filed: float_val
        NIGHTMARE_CONSTANT_CLOCK_BEATTACK_RANGE = 25,       //时钟被攻击范围, filed: float_val
        NIGHTMARE_CONSTANT_SURVIVER_RESCUE_MAXDIS = 26,     //幸存者救人最大距离（开始时高度校验，结束时距离和高度校验）, filed: float_val
        NIGHTMARE_CONSTANT_SURVIVER_CURE_MAXDIS = 27,       //幸存者修理最大距离, filed: float_val
        NIGHTMARE_CONSTANT_PLAYER_MAX_VIEW_DIS = 28,        //玩家最大可视距离, filed: float_val
        NIGHTMARE_CONSTANT_PLAYER_ALPHA_FADRINOUT_SPEED = 29, //玩家渐变看找过程中的alpha变化速度, filed: float_val
        NIGHTMARE_CONSTANT_MAX_REMAIN_CLOCK_NUM = 30,         //地图最少剩余时钟数量, filed: int_val
        NIGHTMARE_CONSTANT_FIX_DOOR_SPEED = 31,               //修门进度
        NIGHTMARE_CONSTANT_CLIMB_INTERACTIVE_RADIUS = 32,     //翻窗交互半径, field: float_val
        NIGHTMARE_CONSTANT_CLIMB_STATE_MSECOND = 33,          //翻窗状态时间, filed: int_val
        NIGHTMARE_CONSTANT_CLIMB_OFFSET = 34,                   //翻窗状态翻窗偏移, filed: float_val
        NIGHTMARE_CONSTANT_KILLER_VIEW_OFFSET = 35,             //镜头在屏幕中显示出的角色垂直偏移,屏幕中向上为+1,向下为一1，filed: int_val
        NIGHTMARE_CONSTANT_TRAP_RADIUS = 36,                    //monster陷阱范围, filed:float_val
        NIGHTMARE_CONSTANT_CLIMB_WALL_RADIUS = 37,              //翻墙交互半径, filed: float_val
        NIGHTMARE_CONSTANT_KILLER_TRAPPED_TIME = 38,            //狂躁时陷阱充能时间，filed: int_val
        NIGHTMARE_CONSTANT_MAX_MATCH_TME = 39,                  //匹配最大时间，filed: int_val
        /// <summary>
        /// The weekday keys run Monday to Sunday at 40 to 46, so a Monday-based day offset of 0 to
        /// 6 added to 40 gives the key, Wednesday being 40 + 2 = 42. .NET DayOfWeek counts Sunday
        /// as 0, so adding it to 40 directly would give 40, the Monday key, for Sunday.
        /// </summary>
        NIGHTMARE_CONSTANT_OPEN_ON_MONDAY = 40,           //是否周一开放，filed: int_val
        NIGHTMARE_CONSTANT_OPEN_ON_TUESDAY = 41,          //是否周二开放，filed: int_val
        NIGHTMARE_CONSTANT_OPEN_ON_WEDNESDAY = 42,        //是否周三开放，filed: int_val
        NIGHTMARE_CONSTANT_OPEN_ON_THURSDAY = 43,         //是否周四开放，filed: int_val
        NIGHTMARE_CONSTANT_OPEN_ON_FRIDAY = 44,           //是否周五开放，filed: int_val
        NIGHTMARE_CONSTANT_OPEN_ON_STATURDAY = 45,        //是否周六开放，filed: int_val
        NIGHTMARE_CONSTANT_OPEN_ON_SUNDAY = 46,           //是否周日开放，filed: int_val
        NIGHTMARE_CONSTANT_OPEN_START_TIME = 47,          //每日开放开始时间，filed: string_val
        NIGHTMARE_CONSTANT_OPEN_END_TIME = 48,            //每日开放结束时间，filed: string_val
        NIGHTMARE_CONSTANT_TRANSFER_CD = 49,                    //瞬移CD, filed: int_val
        NIGHTMARE_CONSTANT_FULL_REVIEW_DURATION = 50,           //全息回顾持续时间, filed: int_val
        NIGHTMARE_CONSTANT_MAD_SPEED_UP_RATE = 51,              //狂躁状态加速倍率, filed: float_val
        NIGHTMARE_CONSTANT_SURVIVER_CLOCK_VIEW_RANGE = 52,      //幸存者靠近可修理时钟进度显示范围
        NIGHTMARE_CONSTANT_SERVER_VERIFY_RANGE = 53, //服务器距离验证范围加成
        NIGHTMARE_CONSTANT_GAME_DURATION_SECOND = 54,                //游戏整体持续时间 单位：S
        /// <summary>
        /// Keys 55 to 59 hold the drop IDs for each role and result, killer first and survivor
        /// after; the key value is the lookup number, not the drop ID.
        /// </summary>
        NIGHTMARE_CONSTANT_KILLER_WIN_DROP_ID = 55,                //追杀者胜利奖励
        NIGHTMARE_CONSTANT_KILLER_DRAW_DROP_ID = 56,               //追杀者平局奖励
        NIGHTMARE_CONSTANT_KILLER_LOSE_DROP_ID = 57,               //追杀者失败奖励
        NIGHTMARE_CONSTANT_SURVIVER_WIN_DROP_ID = 58,              //幸存者胜利奖励钟
        NIGHTMARE_CONSTANT_SURVIVER_LOSE_DROP_ID = 59,             //幸存者失败奖励
        NIGHTMARE_CONSTANT_EXTRA_DROP_ID = 60,                    //额外奖励
        NIGHTMARE_CONSTANT_EXTRA_PLAY_TIMES = 61,                //每日额外奖励的次数
        NIGHTMARE_CONSTANT_ITEM_CURE_CD = 62,              //治疗药剂CD，filed: int_val
        NIGHTMARE_CONSTANT_ITEM_HIDDEN_CD = 63,            //隐匿药剂CD，filed: int_val
        NIGHTMARE_CONSTANT_ITEM_TRAP_CD = 64,              //陷阱CD,filed:int_val
        NIGHTMARE_CONSTANT_ITEM_CURE_USE_TIME = 65,        //玩家读条时间，filed: int_val
        NIGHTMARE_CONSTANT_ITEM_HIDDEN_USE_TIME = 66,      //玩家读条时间，filed: int_val
        NIGHTMARE_CONSTANT_ITEM_TRAP_USE_TIME = 67,        //玩家布置陷阱的读条时间,filed:int_val
        NIGHTMARE_CONSTANT_CLIMB_CD = 68,                  //翻越CD，filed: int_val
        NIGHTMARE_CONSTANT_TRAP_DURATION = 69,             //陷阱持续时间，filed: int_val
        NIGHTMARE_CONSTANT_HIDDEN_DURATION = 70,           //隐匿持续时间, filed: int_val
        NIGHTMARE_CONSTANT_MATCH_SURVIOR_NUM = 71,         //匹配时幸存者数量, filed: int_val
        NIGHTMARE_CONSTANT_MATCH_KILLER_NUM = 72,          //匹配时追杀者数量, filed: int_val
        NIGHTMARE_CONSTANT_SEE_ALL_CD = 73,          //全息回顾CD， filed: int_val
        NIGHTMARE_CONSTANT_SEE_ALL_DURATION = 74,    //全息回顾持续时间， filed: int_val
        NIGHTMARE_CONSTANT_ATTACK_CD = 75,                  //攻击CD，filed: int_val
        NIGHTMARE_CONSTANT_CHOOSE_ROLE_TIME = 76,           //角色选择时间，filed:int_val
        NIGHTMARE_CONSTANT_REGION_ID = 77,                  //开赌局区域， filed: int_val
        NIGHTMARE_CONSTANT_WAIT_BEGIN_DURATION = 78,        //加载持续时间，filed:int_val
    };

    /// <summary>
    /// Patrol is 0 and so the state of a field never assigned; QTE and battle follow at 3 and 4.
    /// </summary>
    public enum NPC_AI_STATE
    {
        NPC_AI_STATE_PATROL = 0,//巡逻
        NPC_AI_STATE_CHASE = 1,//追逐
        NPC_AI_STATE_RETURN_TO_PATROL = 2,//回巡逻点
        NPC_AI_STATE_QTE = 3, // QTE
        NPC_AI_STATE_BATTLE = 4,
    }

    /// <summary>
    /// Value 2 has no member: normal is 0, trigger 1 and manual load 3. A cast from the integer 2
    /// yields an unnamed value, which Enum.IsDefined reports as not defined and which a switch over
    /// the named members does not match.
    /// </summary>
    public enum NPC_BORN_TYPE
    {
        NPC_BORN_TYPE_NORMAL = 0,//普通npc，没有随机配置，默认刷
        NPC_BORN_TYPE_TRIGGER = 1,//动态npc，和随机npc一致，有随机形象，但是找不到trigger，副本加载过程中无法初始化，无法保存tigger。
        NPC_BORN_TYPE_MANUAL_LOAD = 3,  //手动加载npc，策划在副本编辑器组好npc放在角色目录下，不会存档，由配置动态加载
    }

    /// <summary>
    /// Normal, 0, is visible to both client and server; each non-zero member hides the NPC on one
    /// side only, and no member hides it on both.
    /// </summary>
    public enum NPC_VISIBLE_TYPE
    {
        NPC_VISIBLE_TYPE_NORMAL = 0,         //客户端可见,服务器可见
        NPC_VISIBLE_TYPE_SERVER_INVISIBLE = 1,//客户端可见,服务器不可见
        NPC_VISIBLE_TYPE_CLIENT_INVISIBLE = 2 //客户端不可见,服务器可见
    }

    /// <summary>
    /// NONE at 0 is the default and carries no operator; less, more and equal are 1 to 3, and there
    /// is no combined less-or-equal or more-or-equal member.
    /// </summary>
    public enum NUM_COMPARE_TYPE
    {
        NUM_COMPARE_TYPE_NONE = 0, //没有符号
        NUM_COMPARE_TYPE_LESS = 1, //小于
        NUM_COMPARE_TYPE_MORE = 2, //大于
        NUM_COMPARE_TYPE_EQUAL = 3 //等于
    };

    // 剧情对话内容位置类型
    public enum PLOT_DIALOG_CONTENT_POS
    {
        /// <summary>
        /// Top is 0 and so the position of a line whose field is unset.
        /// </summary>
        PLOT_DIALOG_CONTENT_POS_TOP = 0,            // 文本显示在顶部框
        PLOT_DIALOG_CONTENT_POS_BOTTOM = 1,         // 文本显示在底部框
    }

    // 剧情对话内容类型
    public enum PLOT_DIALOG_CONTENT_TYPE
    {
        /// <summary>
        /// Normal text is 0 and the default.
        /// </summary>
        PLOT_DIALOG_CONTENT_TYPE_NORMAL = 0,        // 普通文本类型
        PLOT_DIALOG_CONTENT_TYPE_ANGER = 1,         // 愤怒文本类型
    }




    // 剧情对话图片位置类型
    public enum PLOT_DIALOG_PIC_POS
    {
        /// <summary>
        /// Left is 0 and the default; the middle position is 2, so the numeric order is left,
        /// right, middle, not the on-screen order.
        /// </summary>
        PLOT_DIALOG_PIC_POS_LEFT = 0,               // 图片显示在左侧
        PLOT_DIALOG_PIC_POS_RIGHT = 1,              // 图片显示在右侧
        PLOT_DIALOG_PIC_POS_MID = 2,                // 图片显示在中间
    }

    // 剧情对话图片类型（大、小、无）
    public enum PLOT_DIALOG_PIC_TYPE
    {
        /// <summary>
        /// Big portrait is 0, so a dialog line with this field unset reads as the big picture type;
        /// no picture is 2.
        /// </summary>
        PLOT_DIALOG_PIC_TYPE_BIG_PIC = 0,           // 大头像
        PLOT_DIALOG_PIC_TYPE_SMALL_PIC = 1,         // 小头像
        PLOT_DIALOG_PIC_TYPE_NO_PIC = 2,            // 无头像
    }

    // 教皇宝物类型
    public enum POPES_TREASURE_TYPE
    {
        /// <summary>
        /// INVALID at 0 marks an unset type. MAX equals 3, the number of values 0 to 2, so an array
        /// of length MAX indexed by value has one slot each for invalid, normal and pro.
        /// </summary>
        POPES_TREASURE_INVALID = 0,                 // 无效值
        POPES_TREASURE_NORMAL = 1,                  // 普通教皇宝物
        POPES_TREASURE_PRO = 2,                     // 高级教皇宝物
        POPES_TREASURE_MAX = 3,                     // 教皇宝物类型数量
    }

    /// <summary>
    /// Last hit is 0 and the default timing.
    /// </summary>
    public enum POST_BUFF_OPPORTUNITY
    {
        POST_BUFF_OPPORTUNITY_LASTHIT = 0,          // 最后一击
        POST_BUFF_OPPORTUNITY_ATTACKEND = 1,        // 攻击Buff结算后
    }

    /// <summary>
    /// Tabs run 1 to 5 with MAX at 6, one past the last; a loop from 1 while below MAX visits all
    /// five tabs, and an array of length MAX indexed by tab leaves slot 0 unnamed.
    /// </summary>
    public enum PROP_PACKAGE_TAB
    {
        PROP_PACKAGE_TAB_EQUIP = 1,                 // 装备tab
        PROP_PACKAGE_TAB_MATERIAL = 2,              // 材料tab
        PROP_PACKAGE_TAB_CHIP = 3,                  // 碎片tab
        PROP_PACKAGE_TAB_CONSUME = 4,               // 消耗品tab
        PROP_PACKAGE_TAB_MICROCOSM_ITEM = 5,        // 微缩物道具tab
    PROP_PACKAGE_TAB_MAX = 6,                   // 最大数量
   }
    /// <summary>
    /// NONE at 0 is the default; trial and permanent are 1 and 2.
    /// </summary>
    public enum PROP_SIGN_TYPE
    {
        PROP_SIGN_TYPE_NONE = 0,      //无意义
        PROP_SIGN_TYPE_TASTE = 1,     //体验
        PROP_SIGN_TYPE_FOREVER = 2,   //永久
    };

    //gels misc res
    public enum PROP_SUB_TYPE
    {
        /// <summary>
        /// One member with value 1; the default 0 names no subtype.
        /// </summary>
        PROP_SUB_TYPE_DEFINE_MICROCOSM = 1, // 自选限定微缩碎片
    }

    /// <summary>
    /// INVALID is 0 and the real item types run 1 to 19 without gaps.
    /// </summary>
    public enum PROP_TYPE
    {
        PROP_INVALID = 0,                       //无效值
        PROP_DIAMOND_EQUAL = 1,                 //钻石等价物
        PROP_GOLD_EQUAL = 2,                    //黄金等价物
        PROP_GIFT_BAG = 3,                      //礼包
        PROP_CHIP = 4,                          //碎片
        PROP_HERO_EXP_MATERIAL = 5,             //英雄经验材料
        PROP_MATERIAL = 6,                      //材料
        PROP_HEART = 7,                         //挂机放牛卡
        PROP_BUFF = 8,                          //Buff
        PROP_TREASURE_CARD = 9,                 //宝箱牌（抽卡用）
        PROP_CHEST = 10,                        //宝箱（开宝箱用）
        PROP_MULTICHOICE_CHEST = 11,    		// 复合类型宝箱（开宝箱+宝箱牌）
        PROP_AUTO_PALY_CARD = 12,               //免费挑战卡-公会许愿会用到
        PROP_PICTUREFRAME_VOUCHER = 13,         //兑换红钱景券---稀有照片特效用到
        PROP_MICROCOSM_ITEM = 14,               //微缩物
        PROP_UNION_SPECIAL_BOSS_TICKET = 15,    //公会boss入场券
        PROP_JIGSAW = 16,                       //公会拼图
        PROP_FAKERANDOM_GIFT_BAG = 17,      //随机礼包-实际功能为 固定礼包
        PROP_PHIZ = 18,                     // 表情道具
        PROP_FAVOR = 19,                    // 好感度道具
        /// <summary>
        /// This member has no written value, so C# gives it the previous member plus one: 19 + 1 =
        /// 20. A member inserted above it raises this number, while one added below it is left
        /// outside the count.
        /// </summary>
        PROP_COUNT,                             //行数
        //gels misc res第0~99行为保留类型
    };

    /// <summary>
    /// NONE at 0 means not usable and is also the default, so a use type that is never assigned
    /// reads as not usable.
    /// </summary>
    public enum PROP_USE_TYPE
    {
        PROP_USE_TYPE_NONE = 0,   //不能使用
        PROP_USE_TYPE_JUMP = 1,   //跳转使用
        PROP_USE_TYPE_DIRECT = 2, //直接使用
    };

    /// <summary>
    /// Values are 1, 2 and 32, not a contiguous range: a check such as value &lt;= 3 rejects the
    /// big layout, and an array indexed by value needs 33 slots to hold it.
    /// </summary>
    public enum PVP_RES_TYPE
    {
        PVP_RES_TYPE_MID = 1,           // 中型站位图
        PVP_RES_TYPE_SMALL = 2,         // 小型站位图
        PVP_RES_TYPE_BIG = 32,          // 大型站位图
    }

    /// <summary>
    /// Types run 0 to 2 with MAX at 3, the count of real types; the underworld type is 0 and so the
    /// default.
    /// </summary>
    public enum RANDOMDUNGEON_TYPE         //随机副本类型
    {
        RANDOMDUNGEON_TYPE_UNDERWORLD = 0,           //地下城随机副本
        RANDOMDUNGEON_TYPE_DIMENSION_PHANTOM = 1,    //异度幻影随机副本
        RANDOMDUNGEON_TYPE_AWARD = 2,                //奖励词条
        RANDOMDUNGEON_TYPE_MAX = 3,                  //枚举值
    }

    /// <summary>
    /// Keys 1 to 18 with no gaps. The trigger CD keys and the daily limit keys follow the same
    /// order as RANDOMDUNGEON_TYPE: underworld, dimension phantom, then chest or award. So for a
    /// type t from 0 to 2 the CD key is 1 + t and the daily limit key is 4 + t; dimension phantom,
    /// t = 1, gives 2 and 5.
    /// </summary>
    public enum RANDOM_DUNGEON_CONSTANT_VALUE_ID
    {
        RANDOM_DUNGEON_CONSTANT_UNDERWORLD_TRIGGER_CD = 1,              //地下城随机副本出现CD
        RANDOM_DUNGEON_CONSTANT_DIMENSION_PHANTOM_TRIGGER_CD = 2,       //异度幻影随机副本出现CD
        RANDOM_DUNGEON_CONSTANT_CHEST_TRIGGER_CD = 3,                   //奖励词条出现CD
        RANDOM_DUNGEON_CONSTANT_UNDERWORLD_DAILY_TRIGGER_LIMIT = 4,           //地下城一天出现次数上线
        RANDOM_DUNGEON_CONSTANT_DIMENSION_PHANTOM_DAILY_TRIGGER_LIMIT = 5,    //异度幻影一天出现次数上线
        RANDOM_DUNGEON_CONSTANT_CHEST_DAILY_TRIGGER_LIMIT = 6,                //奖励词条一天出现次数上线
        RANDOM_DUNGEON_CONSTANT_UNDERWORLD_JOIN_TEAM_CD = 7,            //地下城倒计时进入队伍的时间
        RANDOM_DUNGEON_CONSTANT_HP_ADDITION = 8,            //每一层怪物血量增加值
        RANDOM_DUNGEON_CONSTANT_ATTACK_ADDITION = 9,        //每一层怪物攻击加成值
        RANDOM_DUNGEON_CONSTANT_TRIGGER_DAYS_INTERVAL = 10, //触发间隔天数
        RANDOM_DUNGEON_CONSTANT_TRIGGER_DAYS_INTERVAL_LEVEL_LIMIT = 11, //小于该等级，触发间隔天数计算为0
        RANDOM_DUNGEON_CONSTANT_UNDERWORLD_JOINTEAM_DAILY_LIMIT = 12, //地下城每日参加组队上限（按次）
        RANDOM_DUNGEON_CONSTANT_UNDERWORLD_PLAYTIMES_DAILY_LIMIT = 13, //地下城每日自己打副本次数上限（按次）
        RANDOM_DUNGEON_CONSTANT_UNDERWORLD_EXTRA_AWARD_ROUND = 14,     //1-Round的奖励为普通五倍
        RANDOM_DUNGEON_CONSTANT_DIMENSION_PHANTOM_STORY_ID = 15,   //异度幻影剧情
        RANDOM_DUNGEON_CONSTANT_AVG_FIGHT_POWER_NUM = 16,   //平均战力等级差的绝对值
        RANDOM_DUNGEON_CONSTANT_ROBOT_SWITCH = 17,          //无人加入后机器人触发得开关
        RANDOM_DUNGEON_CONSTANT_DIMENSION_PHANTOM_JOIN_TEAM_PLAY_LIMITS = 18,  //异度幻影每日参与组队次数上限
    }

    /// <summary>
    /// Question types run 1 to 3; the default 0 names none.
    /// </summary>
    public enum RESEARCH_TYPE
    {
        RESEARCH_SINGLE_SELECT = 1,   // 单选题
        RESEARCH_MULTI_SELECT = 2,    // 多选题
        RESEARCH_MULTI_QUEST = 3,     // 多选多题
    }

    /// <summary>
    /// COUNT is 4, the number of values 0 to 3 including INVALID, so an array of length COUNT has
    /// one slot per value and slot 0 belongs to INVALID.
    /// </summary>
    public enum RES_ACHIEVE_TYPE
    {
        RES_ACHIEVE_TYPE_INVALID = 0,      // 无效值
        RES_ACHIEVE_TYPE_ADVENTURE = 1,    // 冒险
        RES_ACHIEVE_TYPE_TRAIN = 2,        // 养成
        RES_ACHIEVE_TYPE_ACTIVITY = 3,     // 活动
        RES_ACHIEVE_TYPE_COUNT = 4,        // 数量
    }

    /// <summary>
    /// Value 1 has no member: none is 0, circle 2 and tips 3, so a loop over 0 to 3 meets one
    /// unnamed value.
    /// </summary>
    public enum RES_ACHV_QUEST_WEAKGUIDE_TYPE
    { // 任务弱引导具体症状
        WEAKGUIDE_TYPE_NONE = 0,   // 无
        WEAKGUIDE_TYPE_CIRCLE = 2, // 圆圈
        WEAKGUIDE_TYPE_TIPS = 3,   // 提示消息
    }

    /// <summary>
    /// Keys 0 to 12 with no gaps; key 0 is INVALID and the default, so real settings start at 1.
    /// </summary>
    public enum RES_ACTIVITYQUEST_CONST_VALUE_TYPE
    {
        RES_ACTIVITYQUEST_CONST_VALUE_INVALID = 0,            // 无效值
        RES_ACTIVITYQUEST_CONST_VALUE_INTERACTIVE_INTERVAL = 1, // 玩家点击炫耀，城堡步进活动，城堡积分变化
        RES_ACTIVITYQUEST_CONST_VALUE_NORMALQUEST_MAXNUM = 2, // 普通章节
        RES_ACTIVITYQUEST_CONST_VALUE_SPECIFICQUEST_MAXNUM = 3, // 特异章节
        RES_ACTIVITYQUEST_CONST_VALUE_SHAREQUEST_MAXNUM = 4, // 分享章节
        RES_ACTIVITYQUEST_CONST_VALUE_CRIT_BASE_NUM = 5, // 城堡步进 基础值
        RES_ACTIVITYQUEST_CONST_VALUE_CRIT_ATTR_ID = 6, // 城堡步进 城堡积分公式中使用的角色属性的id
        RES_ACTIVITYQUEST_CONST_VALUE_CRIT_PROB = 7, // 城堡步进城堡积分公式中的角色属性转换系数
        RES_ACTIVITYQUEST_CONST_VALUE_MAX_REFRESHTIME = 8, // 城堡步进 最大刷新次数
        RES_ACTIVITYQUEST_CONST_VALUE_ACT_ENDTIME = 9, // 城堡步进 活动结束的理论值
        RES_ACTIVITYQUEST_CONST_VALUE_MAX_ATTR_VALUE = 10, // 城堡步进 合理玩家属性最大值
        RES_ACTIVITYQUEST_CONST_VALUE_MAXQUEST_NUM = 11, // 城堡步进 选择题目数量的上限
        RES_ACTIVITYQUEST_CONST_VALUE_CRIT_FACTOR = 12, // 城堡步进城堡积分公式中的系数因子
    }

    /// <summary>
    /// One member, with value 1; the default 0 names no award type.
    /// </summary>
    public enum RES_ACTIVITYQUEST_EXTRAAWARD_TYPE
    {
        RES_ACTIVITYQUEST_EXTRAAWARD_TYPE_PANDORACONTRACT_ATTR = 1,  //英雄圣约属性id
    }

    /// <summary>
    /// Keys 1 to 13 with no gaps. The sets 1 to 4, 6 to 9 and 10 to 13 share the order title,
    /// description, jump URL, thumbnail URL, so the field at offset k from 0 to 3 has the key 1 +
    /// k, 6 + k or 10 + k; the thumbnail of the last set is 10 + 3 = 13. Key 5, the app name,
    /// belongs only to the first set.
    /// </summary>
    public enum RES_ACTIVITY_CONST_STRING_VALUE_TYPE
    {
        RES_ACTIVITY_CONST_STRING_VALUE_INVITENEWUSER_TITLE = 1,       // 邀请拉新活动：分享标题
        RES_ACTIVITY_CONST_STRING_VALUE_INVITENEWUSER_DESC = 2,        // 邀请拉新活动：分享描述
        RES_ACTIVITY_CONST_STRING_VALUE_INVITENEWUSER_JUMPURL = 3,     // 邀请拉新活动：分享跳转url
        RES_ACTIVITY_CONST_STRING_VALUE_INVITENEWUSER_THUMBURL = 4,    // 邀请拉新活动：分享的缩略图url
        RES_ACTIVITY_CONST_STRING_VALUE_INVITENEWUSER_APPNAME = 5,     // 邀请拉新活动：分享时app的名称，目前是app_id_name,后续可能会变，先临时用
        RES_ACTIVITY_CONST_STRING_VALUE_WX_REFLUX_TITLE = 6,       // 微信推送活动回流：分享标题
        RES_ACTIVITY_CONST_STRING_VALUE_WX_REFLUX_DESC = 7,        // 微信推送活动回流：分享描述
        RES_ACTIVITY_CONST_STRING_VALUE_WX_REFLUX_JUMPURL = 8,     // 微信推送活动回流：分享跳转url
        RES_ACTIVITY_CONST_STRING_VALUE_WX_REFLUX_THUMBURL = 9,    // 微信推送活动回流：分享的缩略图url
        RES_ACTIVITY_CONST_STRING_VALUE_WX_REFLUX_WITHPARAM_TITLE = 10,       // 微信推送活动回流：分享标题
        RES_ACTIVITY_CONST_STRING_VALUE_WX_REFLUX_WITHPARAM_DESC = 11,        // 微信推送活动回流：分享描述
        RES_ACTIVITY_CONST_STRING_VALUE_WX_REFLUX_WITHPARAM_JUMPURL = 12,     // 微信推送活动回流：分享跳转url
        RES_ACTIVITY_CONST_STRING_VALUE_WX_REFLUX_WITHPARAM_THUMBURL = 13,    // 微信推送活动回流：分享的缩略图url
    }

    /// <summary>
    /// Keys 1 to 28 with no gaps; the members from 21 on use the shorter RES_ACT_CONST prefix but
    /// belong to the same enum and continue its numbering.
    /// </summary>
    public enum RES_ACTIVITY_CONST_VALUE_TYPE
    {
        RES_ACTIVITY_CONST_VALUE_STUDENTCARD_BASEGRADE = 1,           // 学员证：学业等级差的基础值，代入公式最小返回的值
        RES_ACTIVITY_CONST_VALUE_STUDENTCARD_HERONUM_FACTOR = 2,      // 学员证：学业等级差异的拥有英雄数的系数
        RES_ACTIVITY_CONST_VALUE_STUDENTCARD_MAINDUNGEON_FACTOR = 3,  // 学员证：学业等级差的普通副本章节完成数的系数
        RES_ACTIVITY_CONST_VALUE_INVITE_POINT = 4, //每邀请一个玩家获取的学分
        RES_ACTIVITY_CONST_VALUE_SUCCESS_INVITE_POINT = 5, //每邀请新玩家成功后获取的学分
        RES_ACTIVITY_CONST_VALUE_INVITENEWUSER_TASKID = 6,  //邀请拉新中用于记录邀请有效新玩家的个数的任务id
        RES_ACTIVITY_CONST_VALUE_DAILY_NONDIRECTIONAL_INVITE_NUM = 7,  //每日无方向分享允许的参加分享的玩家数量
        RES_ACTIVITY_CONST_VALUE_INVITENEWUSER_MAX_POINT = 8,           // 邀请拉新活动：每日通过邀请拉新分享获得的学分上限
        RES_ACTIVITY_CONST_VALUE_ACT_CAMPBATTLE_DAILYWIN_DROPID = 9,    // 阵营战一天胜利场次奖励
        RES_ACTIVITY_CONST_VALUE_ACT_CAMPBATTLE_DAILYLOSE_DROPID = 10,    // 阵营战一天失败场次奖励
        RES_ACTIVITY_CONST_VALUE_ACT_CAMPBATTLE_EQUAL_EFF_LIMIT = 11,   // 阵营战最大效能值限制
        RES_ACTIVITY_CONST_VALUE_ACT_CAMPBATTLE_EFF_CATCHUP_FACTOR = 12, // 阵营战效能值追赶系数
        RES_ACTIVITY_CONST_VALUE_ACT_CAMPBATTLE_DAILYSTARTTIME = 13,   // 阵营战每日开始时间
        RES_ACTIVITY_CONST_VALUE_ACT_CAMPBATTLE_DAILYENDTIME = 14,    // 阵营战每日结束时间
        RES_ACTIVITY_CONST_VALUE_MERMAID_NPC_DROPID = 15, //"亡语者塔娜"掉落
        RES_ACTIVITY_CONST_VALUE_MERMAID_CHOICE_DROPID_1 = 16, //抉择1掉落
        RES_ACTIVITY_CONST_VALUE_MERMAID_CHOICE_DROPID_2 = 17, //抉择2掉落
        RES_ACTIVITY_CONST_VALUE_ACT_CAMPBATTLE_BATTLEDAYNUMS = 18,    // 阵营战战报保留的天数
        RES_ACTIVITY_CONST_VALUE_ACT_CAMPBATTLE_EXTENSIONFACTOR = 19,  // 阵营战影响因子
        RES_ACTIVITY_CONST_VALUE_ACT_CAMPBATTLE_EXTRABUFF = 20,        // 阵营战额外Buff
        RES_ACT_CONST_LUCKGATHER_PAT_DROP = 21, //集福迎春任务奖励
        RES_ACT_CONST_LUCKGATHER_MAX_HELP = 22, //助力次数
        RES_ACT_CONST_LUCKGATHER_HELP_DROP = 23, //助力任务奖励
        RES_ACT_CONST_LUCKGATHER_MAX_GATHER = 24, //集福次数上限
        RES_ACT_CONST_RED_PACKET_ROLL_AVE_CNT = 25, //抢红包一轮roll的次数
        RES_ACT_CONST_RED_PACKET_ROLL_BASE_VALUE = 26, //抢红包1/x系数
        RES_ACT_CONST_RED_PACKET_ADJUST_PARAM = 27, //抢红包微调参数
        RES_ACT_CONST_RED_PACKET_RERAND_RATE_DOWNLIMIT = 28, //抢红包重roll阈值
    }


    /// <summary>
    /// None is 0 and the lottery kinds run 1 to 6; the last three leave SIGN_TYPE out of their
    /// names but keep the same numbering.
    /// </summary>
    public enum RES_ACTIVITY_LOTTERY_SIGN_TYPE
    {
        RES_ACTIVITY_LOTTERY_SIGN_TYPE_NONE = 0,
        RES_ACTIVITY_LOTTERY_SIGN_TYPE_TIME = 1,    // 随机带UI抽奖
        RES_ACTIVITY_LOTTERY_SIGN_TYPE_TODAYTHEME = 2,// 依照标记进行抽奖
        RES_ACTIVITY_LOTTERY_SIGN_TYPE_ACTIVITY = 3,// 限时活动抽奖
        RES_ACTIVITY_LOTTERY_CELEBRATION_LOTTERY = 4,//全民庆典抽奖
        RES_ACTIVITY_LOTTERY_THEME_LOTTERY = 5,//主题抽奖
        RES_ACTIVITY_LOTTERY_LEGEND_LOTTERY = 6,//传说抽奖
    };
    /// <summary>
    /// NONE is 0 and MAX, at 4, sits one past superb (3), so a quality array of length MAX indexed
    /// by value has slots 0 to 3 with slot 0 unused by any real quality.
    /// </summary>
    public enum RES_ACTROTARIES_ITEM_TYPE
    {
        RES_ACTROTARIES_ITEM_TYPE_NONE = 0, //无意义
        RES_ACTROTARIES_ITEM_TYPE_NORMAL = 1, //普通品质
        RES_ACTROTARIES_ITEM_TYPE_RARE = 2, //稀有品质
        RES_ACTROTARIES_ITEM_TYPE_SUPERB = 3, //绚丽品质
        RES_ACTROTARIES_ITEM_TYPE_MAX = 4,
    };

    /// <summary>
    /// Same layout as the item type: NONE at 0, real values 1 and 2, MAX at 3 one past the last.
    /// </summary>
    public enum RES_ACTROTARIES_RECYCLE_TYPE
    {
        RES_ACTROTARIES_RECYCLE_TYPE_NONE = 0, //无意义
        RES_ACTROTARIES_RECYCLE_TYPE_BACK = 1, //返回
        RES_ACTROTARIES_RECYCLE_TYPE_VANISH = 2, //消失
        RES_ACTROTARIES_RECYCLE_TYPE_MAX = 3,
    };

    /// <summary>
    /// Again NONE at 0, real values 1 and 2, MAX at 3; daily is 2 and lifetime 1.
    /// </summary>
    public enum RES_ACTROTARIES_REFRESH_TYPE
    {
        RES_ACTROTARIES_REFRESH_TYPE_NONE = 0, //无意义
        RES_ACTROTARIES_REFRESH_TYPE_LIFETIME = 1, //终身刷新
        RES_ACTROTARIES_REFRESH_TYPE_DAILY = 2, //每日刷新
        RES_ACTROTARIES_REFRESH_TYPE_MAX = 3,
    };

    /// <summary>
    /// NONE is 0 and the only real cost type is 1.
    /// </summary>
    public enum RES_AFKERTASK_COST_TYPE // 代币类型
    {
        RES_AFKERTASK_COST_TYPE_NONE = 0, //无意义
        RES_AFKERTASK_COST_TYPE_HEART = 1,    //斗魂值
    }

    /// <summary>
    /// Keys 1 to 17 with no gaps. The hero ratio keys 10 to 13 cover teams of 3 to 6 heroes, so the
    /// key for a team of n heroes is n + 7; five heroes give 12.
    /// </summary>
    public enum RES_AFKERTASK_CONST_TYPE
    {
        RES_AFKERTASK_CONST_AFKERTASK_TASK_NUM_PERDAY = 1, // 每日刷新任务数
        RES_AFKERTASK_CONST_AFKERTASK_FRIEND_ASSIST_TASK_NUM = 2, // 好友助战任务数
        RES_AFKERTASK_CONST_AFKERTASK_FIVESTAR_TASK_NUM = 3, // 5星英雄带队任务数
        RES_AFKERTASK_CONST_MATCHONEHERO_ADDPROBABILITY = 4, // 与人物等级相同英雄加成概率
        RES_AFKERTASK_CONST_PLAYERLEVEL_FACTOR = 5, // 人物等级影响因子
        RES_AFKERTASK_CONST_AFKERTASK_FRIENDTASK_PERDAY = 6, // 每日最多接取的好友任务数
        RES_AFKERTASK_CONST_FRIENDASSIST_TASKPROB_ADDITION = 7, // 好友助战任务概率加成
        RES_AFKERTASK_CONST_AFKERTASK_UNLOCK_DROP_ID = 8, // 解锁特殊任务掉落id
        RES_AFKERTASK_CONST_AFKERTASK_AWAKE_ADDPROBABILITY = 9, // 与人物等级相同觉醒卡/碎片对战力加成概率
        RES_AFKERTASK_CONST_AFKERTASK_THREE_HERO_RATIO = 10, // 服务器触发任务，3个英雄的战力比
        RES_AFKERTASK_CONST_AFKERTASK_FOUR_HERO_RATIO = 11, // 服务器触发任务，4个英雄的战力比
        RES_AFKERTASK_CONST_AFKERTASK_FIVE_HERO_RATIO = 12, // 服务器触发任务，5个英雄的战力比
        RES_AFKERTASK_CONST_AFKERTASK_SIX_HERO_RATIO = 13, // 服务器触发任务，6个英雄的战力比
        RES_AFKERTASK_CONST_AFKERTASK_EXTRACOST_TASK_UPLIMIT = 14, // 每个任务进行额外消耗次数的上限
        RES_AFKERTASK_CONST_AFKERTASK_EXTRACOST_TASK_HEART_PARAM = 15, // 每个任务领取次数参数,参数+result = 消耗斗魂值
        /// <summary>
        /// Read in parts per ten thousand, a stored 2500 means a 25 percent chance.
        /// </summary>
        RES_AFKERTASK_CONST_AFKERTASK_EXTRACOST_TASK_PROB = 16, // 额外消耗斗魂值任务出现的概率,(万分比)
        RES_AFKERTASK_CONST_AFKERTASK_EXTRACOST_TASK_DIV = 17, // 额外消耗斗魂值任务结果除的数
    };
}

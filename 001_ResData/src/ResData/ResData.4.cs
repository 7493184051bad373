/*
 * Declares int-backed enums whose explicit values act as IDs, type codes and keys for
 * configuration and game-mode data. No type here holds state or logic. Each member only names a
 * number, so the numbers themselves are what gets stored and compared; wherever they are stored or
 * sent, renumbering a member changes what that data means. Several enums end with a MAX, MAX_CNT
 * or NUM member that sits one past the highest real value, so it can serve as an exclusive upper
 * bound or an array length.
 */
namespace ResData {

//////////////////////////以下是枚举常量定义文件

	/*
	JAMIR相关配置
	*/
	public enum JAMIR_CHAMP_ID {
	    /// <summary>
	    /// Values run without gaps from 1 to 115 and read as keys of championship configuration
	    /// entries. No member is 0, so default(JAMIR_CHAMP_ID) or an unset int field is an unnamed
	    /// value that matches none of them.
	    /// </summary>
	    JAMIR_CHAMP_ID_GRADE_CONDITION = 1,  //入围机制配置

	    JAMIR_CHAMP_ID_LEVEL_CONDITION = 2,  //入围等级限制配置

	    JAMIR_CHAMP_ID_APPLY_START_TIME = 3,  //海选报名开始时间

	    JAMIR_CHAMP_ID_APPLY_END_TIME = 4,  //海选报名结束时间

	    JAMIR_CHAMP_ID_AUDITION_START_TIME = 5,  //海选每日开始时间

	    JAMIR_CHAMP_ID_AUDITION_END_TIME = 6,  //海选每日结束时间

	    JAMIR_CHAMP_ID_AUDITION_TIME = 7,  //海选之战配置

	    JAMIR_CHAMP_ID_MATCH_TIMEOUT_TIME = 8,  //赛会超时时间配置

	    JAMIR_CHAMP_ID_PREELECT_FIGHT_ID = 9,  //海选之战阶梯战斗ID

	    JAMIR_CHAMP_ID_ELIMINATION_FIGHT_ID = 10,  // 淘汰赛阶梯ID和战斗ID

	    JAMIR_CHAMP_ID_WAIT_FIGHT_TIMEOUT = 11,  //玩家等待阶梯战斗匹配超时时间配置

	    JAMIR_CHAMP_ID_PREELECT_WIN_NUM = 12,  //海选胜利最大值配置

	    JAMIR_CHAMP_ID_ELIMINATION_WIN_NUM = 13,  //淘汰赛胜利最大值配置

	    JAMIR_CHAMP_ID_PREPARE_FIGHT_TIME = 14,  //准备战斗倒计时配置

	    /// <summary>
	    /// Each knockout round has a start-time and fight-time pair: 16-to-8 at 15/16, 8-to-4 at
	    /// 17/18, 4-to-2 at 19/20 and 2-to-1 at 21/22. The 32-to-16 pair sits at 102/103, so round
	    /// order cannot be derived by comparing these values.
	    /// </summary>
	    JAMIR_CHAMP_ID_16_8_START_TIME = 15,  //16进8每日开始时间

	    JAMIR_CHAMP_ID_16_8_FIGHT_TIME = 16,  //16进8每日战斗时间

	    JAMIR_CHAMP_ID_8_4_START_TIME = 17,  //8进4每日开始时间

	    JAMIR_CHAMP_ID_8_4_FIGHT_TIME = 18,  //8进4每日战斗时间

	    JAMIR_CHAMP_ID_4_2_START_TIME = 19,  //4进2每日开始时间

	    JAMIR_CHAMP_ID_4_2_FIGHT_TIME = 20,  //4进2每日战斗时间

	    JAMIR_CHAMP_ID_2_1_START_TIME = 21,  //2进1每日开始时间

	    JAMIR_CHAMP_ID_2_1_FIGHT_TIME = 22,  //2进1每日战斗时间

	    /// <summary>
	    /// Keeps the 2_1 prefix but is not part of the 2-to-1 start/fight pair; it is the single
	    /// entry that follows that pair.
	    /// </summary>
	    JAMIR_CHAMP_ID_2_1_END_TIME = 23,  //赛会总结束时间

	    JAMIR_CHAMP_ID_INIT_SCORE_GRADE = 24,  //初始阶位

	    /// <summary>
	    /// The five initial-score parameters are consecutive (25 to 29), but PARAM6 and PARAM7 sit
	    /// at 113 and 114. Stepping from PARAM1 by an offset works only up to PARAM5. For example,
	    /// PARAM1 + 5 = 30, which is SIGNUP_COUNT_PARAM1, not PARAM6.
	    /// </summary>
	    JAMIR_CHAMP_ID_INIT_SCORE_PARAM1 = 25,  //初始积分参数1

	    JAMIR_CHAMP_ID_INIT_SCORE_PARAM2 = 26,  //初始积分参数2

	    JAMIR_CHAMP_ID_INIT_SCORE_PARAM3 = 27,  //初始积分参数3

	    JAMIR_CHAMP_ID_INIT_SCORE_PARAM4 = 28,  //初始积分参数4

	    JAMIR_CHAMP_ID_INIT_SCORE_PARAM5 = 29,  //初始积分参数5

	    JAMIR_CHAMP_ID_SIGNUP_COUNT_PARAM1 = 30,  //报名人数积分系数1

	    JAMIR_CHAMP_ID_SIGNUP_COUNT_PARAM2 = 31,  //报名人数积分系数2

	    JAMIR_CHAMP_ID_SIGNUP_COUNT_PARAM3 = 32,  //报名人数积分系数3

	    JAMIR_CHAMP_ID_PREELECT_FIRST_WIN_AWARD = 33,  //海选第一次胜利额外奖励奖励系数

	    JAMIR_CHAMP_ID_SHOW_ALRT_TIME = 34,  //显示赛会提示的时间

	    JAMIR_CHAMP_ID_ELIMINATION_WORLD_AWARD = 35,  //淘汰赛每日奖励，成就中的成就大类，民国奖励

	    JAMIR_CHAMP_ID_PREELECT_DAY_FIGHT_NUM = 36,  //每日海选赛场次数量

	    JAMIR_CHAMP_ID_PREELECT_DAY_FIGHT_AWARD = 37,  //每日海选赛场次数达标的奖励ID

	    JAMIR_CHAMP_ID_GUESSING_POINT_ALLY_PLAYER_AWARD = 38,  //最强王者玩家竞猜积分消耗奖励

	    JAMIR_CHAMP_ID_OB_COUNT_PARAM1 = 39,  //观摩人数系数1

	    JAMIR_CHAMP_ID_OB_COUNT_PARAM2 = 40,  //观摩人数系数2

	    JAMIR_CHAMP_ID_OB_COUNT_PARAM3 = 41,  //观摩人数系数3

	    JAMIR_CHAMP_ID_SCORE_LIMIT_MONTH = 42,  //存储战力积分的月份

	    /// <summary>
	    /// Each round's betting block holds eight values: four win/lose parameters, then four score
	    /// parameters. WIN_LOSE_BET_x_k = base + k - 1 and SCORE_BET_x_k = base + 4 + k - 1. Here
	    /// the base is 43, so SCORE_BET_16_8_2 = 43 + 4 + 1 = 48.
	    /// </summary>
	    JAMIR_CHAMP_ID_WIN_LOSE_BET_16_8_1 = 43,  //16进8下注参数（胜负）1

	    JAMIR_CHAMP_ID_WIN_LOSE_BET_16_8_2 = 44,  //16进8下注参数（胜负）2

	    JAMIR_CHAMP_ID_WIN_LOSE_BET_16_8_3 = 45,  //16进8下注参数（胜负）3

	    JAMIR_CHAMP_ID_WIN_LOSE_BET_16_8_4 = 46,  //16进8下注参数（胜负）4

	    JAMIR_CHAMP_ID_SCORE_BET_16_8_1 = 47,  //16进8下注参数（积分）1

	    JAMIR_CHAMP_ID_SCORE_BET_16_8_2 = 48,  //16进8下注参数（积分）2

	    JAMIR_CHAMP_ID_SCORE_BET_16_8_3 = 49,  //16进8下注参数（积分）3

	    JAMIR_CHAMP_ID_SCORE_BET_16_8_4 = 50,  //16进8下注参数（积分）4

	    /// <summary>
	    /// Entries 51 to 54 sit between the 16-to-8 and 8-to-4 betting blocks. Because of them, the
	    /// block bases are not a fixed stride apart from 16-to-8 onward.
	    /// </summary>
	    JAMIR_CHAMP_ID_MY_SERVER_ADDITIVE = 51,  //回到当前赛事界面按钮上浮

	    JAMIR_CHAMP_ID_CLOSE_BET_TIME_BEFOR_FIGHT = 52,  //战前禁止下注时间

	    JAMIR_CHAMP_ID_FIRST_YEAR_MONTH = 53,  //2022年的第一个月

	    JAMIR_CHAMP_ID_SHOW_REAL_WATCH_TIME = 54,  //显示真正观战倒计时

	    /// <summary>
	    /// The 8-to-4 block starts at 55, and the 4-to-2 (63) and 2-to-1 (71) blocks follow at a
	    /// stride of 8. For example, SCORE_BET_8_4_3 = 55 + 4 + 2 = 61. The 16-to-8 block at 43 is
	    /// 12 below 55, so each round's base has to be looked up rather than computed from one
	    /// stride.
	    /// </summary>
	    JAMIR_CHAMP_ID_WIN_LOSE_BET_8_4_1 = 55,  //8进4下注参数（胜负）1

	    JAMIR_CHAMP_ID_WIN_LOSE_BET_8_4_2 = 56,  //8进4下注参数（胜负）2

	    JAMIR_CHAMP_ID_WIN_LOSE_BET_8_4_3 = 57,  //8进4下注参数（胜负）3

	    JAMIR_CHAMP_ID_WIN_LOSE_BET_8_4_4 = 58,  //8进4下注参数（胜负）4

	    JAMIR_CHAMP_ID_SCORE_BET_8_4_1 = 59,  //8进4下注参数（积分）1

	    JAMIR_CHAMP_ID_SCORE_BET_8_4_2 = 60,  //8进4下注参数（积分）2

	    JAMIR_CHAMP_ID_SCORE_BET_8_4_3 = 61,  //8进4下注参数（积分）3

	    JAMIR_CHAMP_ID_SCORE_BET_8_4_4 = 62,  //8进4下注参数（积分）4

	    JAMIR_CHAMP_ID_WIN_LOSE_BET_4_2_1 = 63,  //4进2下注参数（胜负）1

	    JAMIR_CHAMP_ID_WIN_LOSE_BET_4_2_2 = 64,  //4进2下注参数（胜负）2

	    JAMIR_CHAMP_ID_WIN_LOSE_BET_4_2_3 = 65,  //4进2下注参数（胜负）3

	    JAMIR_CHAMP_ID_WIN_LOSE_BET_4_2_4 = 66,  //4进2下注参数（胜负）4

	    JAMIR_CHAMP_ID_SCORE_BET_4_2_1 = 67,  //4进2下注参数（积分）1

	    JAMIR_CHAMP_ID_SCORE_BET_4_2_2 = 68,  //4进2下注参数（积分）2

	    JAMIR_CHAMP_ID_SCORE_BET_4_2_3 = 69,  //4进2下注参数（积分）3

	    JAMIR_CHAMP_ID_SCORE_BET_4_2_4 = 70,  //4进2下注参数（积分）4

	    JAMIR_CHAMP_ID_WIN_LOSE_BET_2_1_1 = 71,  //2进1下注参数（胜负）1

	    JAMIR_CHAMP_ID_WIN_LOSE_BET_2_1_2 = 72,  //2进1下注参数（胜负）2

	    JAMIR_CHAMP_ID_WIN_LOSE_BET_2_1_3 = 73,  //2进1下注参数（胜负）3

	    JAMIR_CHAMP_ID_WIN_LOSE_BET_2_1_4 = 74,  //2进1下注参数（胜负）4

	    JAMIR_CHAMP_ID_SCORE_BET_2_1_1 = 75,  //2进1下注参数（积分）1

	    JAMIR_CHAMP_ID_SCORE_BET_2_1_2 = 76,  //2进1下注参数（积分）2

	    JAMIR_CHAMP_ID_SCORE_BET_2_1_3 = 77,  //2进1下注参数（积分）3

	    JAMIR_CHAMP_ID_SCORE_BET_2_1_4 = 78,  //2进1下注参数（积分）4

	    JAMIR_CHAMP_ID_BET_SUPPORT_BASE_COUNT = 79,  //战力转化下注积分基准值

	    /// <summary>
	    /// The two preliminary rounds (F prefix) have their own start/fight pairs at 80 to 83.
	    /// Their eight-value betting blocks follow at 84 (4-to-2) and 92 (2-to-1), with the same
	    /// win/lose-then-score layout as the main rounds.
	    /// </summary>
	    JAMIR_CHAMP_ID_F4_2_START_TIME = 80,  //4进2预赛下注开始时间

	    JAMIR_CHAMP_ID_F4_2_FIGHT_TIME = 81,  //4进2预赛对局时间

	    JAMIR_CHAMP_ID_F2_1_START_TIME = 82,  //2进1预赛下注开始时间

	    JAMIR_CHAMP_ID_F2_1_FIGHT_TIME = 83,  //2进1预赛对局时间

	    JAMIR_CHAMP_ID_WIN_LOSE_BET_F4_2_1 = 84,  //4进2预赛下注参数（胜负）1

	    JAMIR_CHAMP_ID_WIN_LOSE_BET_F4_2_2 = 85,  //4进2预赛下注参数（胜负）2

	    JAMIR_CHAMP_ID_WIN_LOSE_BET_F4_2_3 = 86,  //4进2预赛下注参数（胜负）3

	    JAMIR_CHAMP_ID_WIN_LOSE_BET_F4_2_4 = 87,  //4进2预赛下注参数（胜负）4

	    JAMIR_CHAMP_ID_SCORE_BET_F4_2_1 = 88,  //4进2预赛下注参数（积分）1

	    JAMIR_CHAMP_ID_SCORE_BET_F4_2_2 = 89,  //4进2预赛下注参数（积分）2

	    JAMIR_CHAMP_ID_SCORE_BET_F4_2_3 = 90,  //4进2预赛下注参数（积分）3

	    JAMIR_CHAMP_ID_SCORE_BET_F4_2_4 = 91,  //4进2预赛下注参数（积分）4

	    JAMIR_CHAMP_ID_WIN_LOSE_BET_F2_1_1 = 92,  //2进1预赛下注参数（胜负）1

	    JAMIR_CHAMP_ID_WIN_LOSE_BET_F2_1_2 = 93,  //2进1预赛下注参数（胜负）2

	    JAMIR_CHAMP_ID_WIN_LOSE_BET_F2_1_3 = 94,  //2进1预赛下注参数（胜负）3

	    JAMIR_CHAMP_ID_WIN_LOSE_BET_F2_1_4 = 95,  //2进1预赛下注参数（胜负）4

	    JAMIR_CHAMP_ID_SCORE_BET_F2_1_1 = 96,  //2进1预赛下注参数（积分）1

	    JAMIR_CHAMP_ID_SCORE_BET_F2_1_2 = 97,  //2进1预赛下注参数（积分）2

	    JAMIR_CHAMP_ID_SCORE_BET_F2_1_3 = 98,  //2进1预赛下注参数（积分）3

	    JAMIR_CHAMP_ID_SCORE_BET_F2_1_4 = 99,  //2进1预赛下注参数（积分）4

	    /// <summary>
	    /// Entries 100 and 101 separate the preliminary betting blocks, which end at 99, from the
	    /// 32-to-16 entries that begin at 102.
	    /// </summary>
	    JAMIR_CHAMP_ID_FINAL_FIGHT_ID = 100, //预赛triger ID

	    JAMIR_CHAMP_ID_FINAL_ZONE_AWARD = 101, //预赛战力奖励

	    /// <summary>
	    /// The 32-to-16 round repeats the same layout: a start/fight pair at 102/103, then its
	    /// betting block based at 104. For example, SCORE_BET_32_16_1 = 104 + 4 = 108.
	    /// </summary>
	    JAMIR_CHAMP_ID_32_16_START_TIME = 102,  //32进16每日开始时间

	    JAMIR_CHAMP_ID_32_16_FIGHT_TIME = 103,  //32进16每日战斗时间

	    JAMIR_CHAMP_ID_WIN_LOSE_BET_32_16_1 = 104,  //32进16下注参数（胜负）1

	    JAMIR_CHAMP_ID_WIN_LOSE_BET_32_16_2 = 105,  //32进16下注参数（胜负）2

	    JAMIR_CHAMP_ID_WIN_LOSE_BET_32_16_3 = 106,  //32进16下注参数（胜负）3

	    JAMIR_CHAMP_ID_WIN_LOSE_BET_32_16_4 = 107,  //32进16下注参数（胜负）4

	    JAMIR_CHAMP_ID_SCORE_BET_32_16_1 = 108,  //32进16下注参数（积分）1

	    JAMIR_CHAMP_ID_SCORE_BET_32_16_2 = 109,  //32进16下注参数（积分）2

	    JAMIR_CHAMP_ID_SCORE_BET_32_16_3 = 110,  //32进16下注参数（积分）3

	    JAMIR_CHAMP_ID_SCORE_BET_32_16_4 = 111,  //32进16下注参数（积分）4

	    /// <summary>
	    /// Entries 112 to 115 sit after the 32-to-16 block. The last two initial-score parameters
	    /// (PARAM6, PARAM7) live here rather than next to PARAM5.
	    /// </summary>
	    JAMIR_CHAMP_ID_IS_FINAL_OPEN = 112,  //最终是否开启

	    JAMIR_CHAMP_ID_INIT_SCORE_PARAM6 = 113,  //初始积分参数6

	    JAMIR_CHAMP_ID_INIT_SCORE_PARAM7 = 114,  //初始积分参数7

	    /// <summary>
	    /// This is the highest value, and the enum has no MAX member, so a range check has to name
	    /// this member as its upper end.
	    /// </summary>
	    JAMIR_CHAMP_ID_NEW_WORLD_COEF = 115,  // 决赛服奖励系数

	}

	//封装获取类型选取的文本,字段类型为Int
	public enum LOTTERY_AWARD_DISPLAY_TYPE {
	    /// <summary>
	    /// Values run 1 to 6 with no 0 member, so a default-initialised field of this type matches
	    /// no display option.
	    /// </summary>
	    LOTTERY_ITEM_AWARD_DISPLAY = 1,  // 查看道具奖励详情

	    LOTTERY_ATTACK_HERO_AWARD_DISPLAY = 2,  // 查看物攻英雄奖励详情

	    LOTTERY_DEFENCE_HERO_AWARD_DISPLAY = 3,  // 查看物防英雄奖励详情

	    LOTTERY_BUFF_HERO_AWARD_DISPLAY = 4,  // 查看辅助英雄奖励详情

	    LOTTERY_AWAKE_MATERIAL_DISPLAY = 5,  //觉醒材料查看

	    LOTTERY_BRIEF_DISPLAY = 6,  //奖池活动简介

	}

	//活动副本消耗类型
	public enum MGROUP_ACTIVITY_DUNGEON_COST_TYPE {
	    // 消耗道具

	    ACTIVITY_DUNGEON_COST_TYPE_PROP = 1,
	}

	//活动副本类型 [Range(48, 57)]
	public enum MGROUP_ACTIVITY_DUNGEON_TYPE {
	    /// <summary>
	    /// Values are confined to 48 to 57, as the comment above the enum states. The five
	    /// single-player types take 48 to 52, so a zero-based index within that group is value -
	    /// 48; for example, SINGLE_3 = 50 - 48 = 2.
	    /// </summary>
	    ACTIVITY_DUNGEON_TYPE_SINGLE_1 = 48,
	    ACTIVITY_DUNGEON_TYPE_SINGLE_2 = 49,
	    ACTIVITY_DUNGEON_TYPE_SINGLE_3 = 50,
	    ACTIVITY_DUNGEON_TYPE_SINGLE_4 = 51,
	    ACTIVITY_DUNGEON_TYPE_SINGLE_5 = 52,

	    /// <summary>
	    /// The team types take 53 to 57, so value &gt;= 53 separates team from single types. A
	    /// zero-based index within this group is value - 53; for example, TEAM_3 = 55 - 53 = 2.
	    /// </summary>
	    ACTIVITY_DUNGEON_TYPE_TEAM_1 = 53,
	    ACTIVITY_DUNGEON_TYPE_TEAM_2 = 54,
	    ACTIVITY_DUNGEON_TYPE_TEAM_3 = 55,
	    ACTIVITY_DUNGEON_TYPE_TEAM_4 = 56,
	    ACTIVITY_DUNGEON_TYPE_TEAM_5 = 57,

	}

	public enum MGROUP_BUFF_FLOAT_TEXT_COLOR {
	    /// <summary>
	    /// Colours are numbered 1 to 5 with no 0 member, so default(MGROUP_BUFF_FLOAT_TEXT_COLOR)
	    /// names no colour.
	    /// </summary>
	    MGROUP_BUFF_FLOAT_TEXT_ARROW_RED = 1,       // 飘字红色 1

	    MGROUP_BUFF_FLOAT_TEXT_ARROW_BLUE = 2,       // 飘字蓝色 2

	    MGROUP_BUFF_FLOAT_TEXT_ARROW_YELLOW = 3,       // 飘字黄色 3

	    MGROUP_BUFF_FLOAT_TEXT_ARROW_GREEN = 4,       // 飘字绿色 4

	    MGROUP_BUFF_FLOAT_TEXT_ARROW_PURPLE = 5,       // 飘字紫色 5

	}

	public enum MGROUP_BUFF_TYPE {
	    /// <summary>
	    /// BUFF_TYPE_TIME is 0, so an unset field or default(MGROUP_BUFF_TYPE) reads as a
	    /// time-based buff rather than as an invalid value.
	    /// </summary>
	    BUFF_TYPE_TIME = 0,
	    BUFF_TYPE_NUMERIC = 1,
	    BUFF_TYPE_COUNT = 2,

	}

	public enum MGROUP_CALENDAR_ID {
	    /// <summary>
	    /// INVALID is 0, so a default-initialised calendar ID is explicitly invalid. Real entries
	    /// run 1 to 38.
	    /// </summary>
	    CALENDAR_ID_INVALID = 0,
	    CALENDAR_ID_CHALLENGE_MAIN = 1,             // 极限挑战 

	    CALENDAR_ID_NORMAL_MAIN = 2,                // 主线副本 

	    CALENDAR_ID_MICROCOSM_MATERIAL = 3,         // 缩地成寸材料 

	    CALENDAR_ID_AWAKE_MATERIAL = 4,             // 觉醒材料 

	    CALENDAR_ID_UNIONMINER = 5,                 // 联盟采矿 

	    CALENDAR_ID_SECRET_TREASURE = 6,            // 聖域秘宝 

	    CALENDAR_ID_PATROL = 7,                     // 遭遇战 

	    CALENDAR_ID_UNIONHELP = 8,                  // 联盟协助 

	    CALENDAR_ID_FRIENDDEGREE = 9,               // 羁绊 

	    CALENDAR_ID_RANDOM_MJRQ = 10,                // 麦基的问卷 

	    CALENDAR_ID_RANDOM_CYHX = 11,                // 村越的回想 

	    CALENDAR_ID_UNIONPVE = 12,                   // 边境资源 

	    CALENDAR_ID_UNIONBOSS = 13,                  // 联盟BOSS 

	    CALENDAR_ID_AFKER = 14,                     // 时空之诏 

	    CALENDAR_ID_OFFLINE_ARENA = 15, //黄金圣斗士 

	    CALENDAR_ID_GALAXY_ARENA = 16, //银河战争 

	    CALENDAR_ID_TEAM_ARENA = 17, //组队竞技场 

	    CALENDAR_ID_FAIR_ARENA = 18, //售货竞技场 

	    CALENDAR_ID_MICROCOSM_UPDATE = 19, //宇宙六感突破 

	    CALENDAR_ID_MAIN_DUNGEON = 20, //主线开放日期 

	    CALENDAR_ID_HERO_LVUP = 21, //黄金圣斗士升级 

	    CALENDAR_ID_DAILYDUNGEON = 22,              // 每日副本

	    CALENDAR_ID_CLIMB_TOWER = 23,               // 试练之塔（魔域）

	    CALENDAR_ID_RICHMAN = 24,                   // 飞跃冒险岛

	    CALENDAR_ID_UNION_FAM = 25,                 // 联盟晚会

	    CALENDAR_ID_UNION_ORE_BATTLE = 26,          // 联盟资源战

	    CALENDAR_ID_UNION_HELP_CHEST = 27,          // 援助宝箱

	    CALENDAR_ID_QUIZ = 28, //女神出题 

	    CALENDAR_ID_GLADIATOR = 29,                 // 掌上竞技

	    CALENDAR_ID_WEEKBOSS = 30,                  // 周本  

	    CALENDAR_ID_EXP_MATERIAL = 31,              // 经验材料

	    CALENDAR_ID_CHIP_MATERIAL = 32,             // 缩地成寸 

	    CALENDAR_ID_FLAPPY_SEYA = 33,               // 神圣时刻 

	    CALENDAR_ID_NIGHTMARE = 34,                 // 魔域惊魂 

	    CALENDAR_ID_GOLDDUNGEON = 35,               // 钻石足迹 

	    CALENDAR_ID_STARLINE = 36,                  // 星空轨迹 

	    CALENDAR_ID_WORLDBOSS = 37,                 // 世界boss

	    CALENDAR_ID_UNIONDUNGEON = 38,              // 联盟副本

	    /// <summary>
	    /// MAX is 39, one past the last real entry (38), so an array of length CALENDAR_ID_MAX
	    /// indexed by value covers every ID including INVALID.
	    /// </summary>
	    CALENDAR_ID_MAX = 39,
	}

	public enum MGROUP_DAILY_DUNGOEN_TYPE //每日副本类型[0, 3] 共4种
	{
	    /// <summary>
	    /// Values are zero-based and contiguous (0 to 3, matching the range comment above), so they
	    /// can index a four-element array directly. Note that default(MGROUP_DAILY_DUNGOEN_TYPE) is
	    /// EARTH.
	    /// </summary>
	    DAILY_DUNGOEN_TYPE_EARTH = 0,

	    DAILY_DUNGOEN_TYPE_WATER = 1,

	    DAILY_DUNGOEN_TYPE_FIRE = 2,

	    DAILY_DUNGOEN_TYPE_WIND = 3,
	}

	public enum MGROUP_DYNAMIC_MONSTER_PARAM_TYPE {
	    /// <summary>
	    /// NONE is 0, so a default-initialised parameter type means no dynamic parameter.
	    /// </summary>
	    MGROUP_DYNAMIC_MONSTER_PARAM_NONE = 0,
	    MGROUP_DYNAMIC_MONSTER_PARAM_AVG_HERO = 1,
	}

	//拓展包游戏玩法类型
	public enum MGROUP_EXT_PKG_GAME_PLAYTYPE {
	    /// <summary>
	    /// Play types start at 1 with no 0 member, so a default value matches neither play type.
	    /// </summary>
	    CUTSCENE = 1,   // 过场动画

	    BIOGRAPHY = 2,   //成长书

	}

	public enum MGROUP_EXT_PKG_TYPE {
	    /// <summary>
	    /// Each member's number equals its suffix, so a value doubles as a zero-based index.
	    /// MAX_CNT = 6 sizes an array with one slot per package type, 0 to 5.
	    /// </summary>
	    MGROUP_EXT_PKG_TYPE_0 = 0,      // [0]terrain

	    MGROUP_EXT_PKG_TYPE_1 = 1,      // [1]cutscene

	    MGROUP_EXT_PKG_TYPE_2 = 2,      // [2]textassets

	    MGROUP_EXT_PKG_TYPE_3 = 3,      // [3]mini games

	    MGROUP_EXT_PKG_TYPE_4 = 4,      // [4]pck

	    MGROUP_EXT_PKG_TYPE_5 = 5,      // [5]texture

	    MGROUP_EXT_PKG_TYPE_MAX_CNT = 6 // package item type cnt

	}

	public enum MGROUP_IDIP_GIFT_TRIGGER_TYPE {
	    /// <summary>
	    /// INVALID (0) is the default, and NUM (4) counts the three real trigger types plus
	    /// INVALID, as the comment on that member notes.
	    /// </summary>
	    MGROUP_IDIP_GIFT_TRIGGER_TYPE_INVALID = 0,//无效

	    MGROUP_IDIP_GIFT_TRIGGER_TYPE_HIGHEST_RECAHRGE = 1,//历史最高充值额

	    MGROUP_IDIP_GIFT_TRIGGER_TYPE_UNION_LEVEL_UP = 2,//共创说（升级）

	    MGROUP_IDIP_GIFT_TRIGGER_TYPE_UNION_PASS_DUNGEON = 3,//共创说（通关副本）

	    MGROUP_IDIP_GIFT_TRIGGER_TYPE_NUM = 4,//非生效，代表数量
	}

	//六感颜色
	public enum MGROUP_MICROCOSM_COLOR_TYPE {
	    /// <summary>
	    /// Colours start at 1 and MAX is 5, so an array of length MICROCOSM_COLOR_TYPE_MAX indexed
	    /// directly by value uses slots 1 to 4 and leaves slot 0 unused.
	    /// </summary>
	    MICROCOSM_COLOR_TYPE_RED = 1,//红

	    MICROCOSM_COLOR_TYPE_YELLOW = 2,//黄

	    MICROCOSM_COLOR_TYPE_BLUE = 3,//蓝

	    MICROCOSM_COLOR_TYPE_SP = 4,//辉

	    MICROCOSM_COLOR_TYPE_MAX = 5,
	}

	public enum MGROUP_MINI_GAME_TYPE {
	    /// <summary>
	    /// NONE is 0 and MAX is 6, one past the last real type (5), so valid game types are 1 to 5.
	    /// </summary>
	    MGROUP_MINI_GAME_TYPE_NONE = 0,
	    MGROUP_MINI_GAME_TYPE_BATTLE = 1,
	    MGROUP_MINI_GAME_TYPE_DIALOG = 2,
	    MGROUP_MINI_GAME_TYPE_PUZZLE = 3,
	    MGROUP_MINI_GAME_TYPE_CHOOSE_YOUR_SISTER = 4,
	    MGROUP_MINI_GAME_TYPE_CHOOSE_BACKGROUND = 5,
	    MGROUP_MINI_GAME_TYPE_MAX = 6,
	}

	public enum MGROUP_NIGHT_MARE_ITEM_TYPE   // 道具枚举
	{
	    /// <summary>
	    /// Item types start at 1 with no 0 member, so default(MGROUP_NIGHT_MARE_ITEM_TYPE) names no
	    /// item.
	    /// </summary>
	    RES_NIGHT_MARE_ITEM_CURE = 1,
	    RES_NIGHT_MARE_ITEM_HIDDEN = 2,
	    RES_NIGHT_MARE_ITEM_TRAP = 3,

	};

	public enum MGROUP_NIGHT_MARE_PLAYER_ROLE_TYPE   // 角色角色枚举
	{
			/// <summary>
			/// INVALID is 0. The five non-killer roles take 1 to 5, and the killer role is last at
			/// 6, so value == 6 separates the killer from the other roles.
			/// </summary>
			RES_NIGHT_MARE_PLAYER_ROLE_INVALID =0, //无效 
			RES_NIGHT_MARE_PLAYER_ROLE_SEIYA=1,//左手飞马，无特殊技能 
			RES_NIGHT_MARE_PLAYER_ROLE_HYOGA=2,//右手天鹅，无特殊技能 
			RES_NIGHT_MARE_PLAYER_ROLE_IKKI=3,//左手凤凰，无特殊技能 
			RES_NIGHT_MARE_PLAYER_ROLE_SHUN=4, //左手仙女，医生，具有医生技能 
			RES_NIGHT_MARE_PLAYER_ROLE_SHIRYU=5, //左手天龙，围巾女，具有隐身技能 
			RES_NIGHT_MARE_PLAYER_ROLE_KILLER=6 //杀手，亡灵，具有“可进门上窗，放置陷阱”技能，可把人缚走送至庇护所攻击。

	};

	public enum MGROUP_NIGHT_MARE_PLAYER_STATE_TYPE   // 角色状态枚举
	{
			/// <summary>
			/// States run 0 to 14 without gaps, with INVALID at 0 as the default. Values 10 to 14
			/// name states reached after an action, per the existing comments.
			/// </summary>
			RES_NIGHT_MARE_PLAYER_STATE_INVALID =0, //无效 
			RES_NIGHT_MARE_PLAYER_STATE_NORMAL=1,//正常 
			RES_NIGHT_MARE_PLAYER_STATE_ATTACKED=2,//被攻击 
			RES_NIGHT_MARE_PLAYER_STATE_FIX_CLOCK=3,//修钟表 
			RES_NIGHT_MARE_PLAYER_STATE_CURE=4,//治疗 
			RES_NIGHT_MARE_PLAYER_STATE_RESCUE=5,//解救 
			RES_NIGHT_MARE_PLAYER_STATE_FIX_DOOR=6, //修门窗 
			RES_NIGHT_MARE_PLAYER_STATE_ITEM=7, //使用物品 
			RES_NIGHT_MARE_PLAYER_STATE_CLIMB_WALL=8,//爬窗 
			RES_NIGHT_MARE_PLAYER_STATE_TIED=9,//被缚 
			RES_NIGHT_MARE_PLAYER_STATE_CURED=10,//已治愈 
			RES_NIGHT_MARE_PLAYER_STATE_RESCUED=11,//已解救 
			RES_NIGHT_MARE_PLAYER_STATE_EXILED=12,//已进入庇护所 
			RES_NIGHT_MARE_PLAYER_STATE_ESCAPED=13, //已脱离庇护所 
			RES_NIGHT_MARE_PLAYER_STATE_HIDDEN=14 //已藏匿

	};

	public enum MGROUP_NIGHT_MARE_SKILL_TYPE   // 技能类型枚举
	{
			/// <summary>
			/// Only this member has an explicit value; each later member takes the previous value
			/// plus one. So CLIMBSKILL = 2, CURESKILL = 3, HIDESKILL = 4, TRAPSKILL = 5, SEEALL = 6
			/// and ATTACKSKILL = 7. Inserting a member anywhere below shifts every value after it.
			/// </summary>
			RES_NIGHT_MARE_SKILL_TRANSFER_POSITION =1 ,//转移位置 
			RES_NIGHT_MARE_SKILL_CLIMBSKILL , //用于角色技能：爬窗，用于杀手技能：飞檐走壁 
			RES_NIGHT_MARE_SKILL_CURESKILL , // 杀手技能，可治愈被杀手缚架的人 
			RES_NIGHT_MARE_SKILL_HIDESKILL , //藏匿技能 
			RES_NIGHT_MARE_SKILL_TRAPSKILL , //陷阱技能，让杀手移动时无法检测自身 
			RES_NIGHT_MARE_SKILL_SEEALL, 	  //目击技能，用于左手天龙的杀手，可知道杀手当前的位置 
			RES_NIGHT_MARE_SKILL_ATTACKSKILL   //攻击技能，可直到杀手当前位置 

	};

	public enum MGROUP_PAYDIRECTLY_CB_TYPE {
	    /// <summary>
	    /// NONE (0) is the default, real callback types run 1 to 9, and MAX (10) sits one past the
	    /// last.
	    /// </summary>
	    MGROUP_PAYDIRECTLY_CB_NONE = 0,
	    MGROUP_PAYDIRECTLY_CB_SCENARIOBUY = 1,          // 剧情包
		
			MGROUP_PAYDIRECTLY_CB_ACTIVITY = 2,            // 活动
			
			MGROUP_PAYDIRECTLY_CB_REFLUXSHOP = 3,           // 回流商店
			
			MGROUP_PAYDIRECTLY_CB_MEDALLADDER = 4,          // 奖牌天梯
			
			MGROUP_PAYDIRECTLY_CB_ONEYUANLUCKYDRAW = 5,      //  一元夺宝
			
			MGROUP_PAYDIRECTLY_CB_OPERSHOP = 6,              //  运营活动商店
			
			MGROUP_PAYDIRECTLY_CB_FRIENDPRESENT = 7,          //  好友礼物活动
			
			MGROUP_PAYDIRECTLY_CB_STARCARE = 8,              //  属性星座
            
            MGROUP_PAYDIRECTLY_CB_MYTH   = 9,                //  贵族权限
             
              MGROUP_PAYDIRECTLY_CB_MAX   = 10
		
	}
	
	public enum MGROUP_PIGEON_SENDTIME_TYPE {
	    /// <summary>
	    /// NONE (0) means the method is unused, and MAX (3) only counts. That leaves 1 and 2 as the
	    /// two real send-time modes.
	    /// </summary>
	    MGROUP_PIGEON_SENDTIME_NONE = 0, // 不使用此方式

	    MGROUP_PIGEON_SENDTIME_FIXED = 1, // 设置固定时间点

	    MGROUP_PIGEON_SENDTIME_MAXHERT = 2, // 剩余次数满时发送方式

	    MGROUP_PIGEON_SENDTIME_MAX = 3, // 无可用的，只代表数量
	}
	
	public enum MGROUP_PLAYTYPE_LIMIT_TYPE {
	    /// <summary>
	    /// Values run 1 to 46 without gaps, and there is neither a 0 member nor a MAX member. A
	    /// default value therefore matches no limit type, and a range check has to name member 46
	    /// directly.
	    /// </summary>
	    MGROUP_PLAYTYPE_LIMIT_TYPE_DAILYDUNGEON = 1, // 副本扫荡

	    MGROUP_PLAYTYPE_LIMIT_TYPE_TRIALTOWER_FREE = 2, // 免费试练购买

	    MGROUP_PLAYTYPE_LIMIT_TYPE_TRIALTOWER_CHARGE = 3, // 付费试练购买

	    MGROUP_PLAYTYPE_LIMIT_TYPE_UNIONMINER = 4, // 联盟采矿购买

	    MGROUP_PLAYTYPE_LIMIT_TYPE_WEEKBOSS = 5, // 周本购买

	    MGROUP_PLAYTYPE_LIMIT_TYPE_GLADIATOR_WEEK_AWARD = 6, //奖牌周奖励领取

	    MGROUP_PLAYTYPE_LIMIT_TYPE_GALAXYARENA_WEEK_AWARD = 7, // 银河战争领取

	    MGROUP_PLAYTYPE_LIMIT_TYPE_DAILY_PRACTICE = 8, // 每日修行

	    MGROUP_PLAYTYPE_LIMIT_TYPE_UNION_CONTEST = 9, //联盟竞赛

	    MGROUP_PLAYTYPE_LIMIT_TYPE_UNION_GVG = 10, //双8战

	    MGROUP_PLAYTYPE_LIMIT_TYPE_UNION_WEEK_TASK_SINGLE = 11, //每周任务（仅自己）

	    MGROUP_PLAYTYPE_LIMIT_TYPE_UNION_WEEK_TASK_GROUP = 12, //每周任务（全体）

	    MGROUP_PLAYTYPE_LIMIT_TYPE_UNIONGIFT = 13, //赠送贡献值

	    MGROUP_PLAYTYPE_LIMIT_TYPE_GLADIATOR_FREE = 14, //掌上竞技-免费

	    MGROUP_PLAYTYPE_LIMIT_TYPE_GLADIATOR_CHARGE = 15, //掌上竞技-购买

	    MGROUP_PLAYTYPE_LIMIT_TYPE_OFFLINEARENA = 16, //售货竞技场

	    MGROUP_PLAYTYPE_LIMIT_TYPE_UNION_BOSS = 17, //联盟BOSS


	    MGROUP_PLAYTYPE_LIMIT_TYPE_UNION_DUNGEON = 18, //联盟副本

	    MGROUP_PLAYTYPE_LIMIT_TYPE_RICH_MAN = 19, //富豪之家

	    MGROUP_PLAYTYPE_LIMIT_TYPE_UNION_HELP_AWARD = 20, //联盟援助领取奖励

	    MGROUP_PLAYTYPE_LIMIT_TYPE_PERIOD_HERO_SHOP = 21, //每周英雄商店

	    MGROUP_PLAYTYPE_LIMIT_TYPE_SEND_FDPOINT = 22, //友情点 - 友情点赠送

	    MGROUP_PLAYTYPE_LIMIT_TYPE_RECV_FDPOINT = 23, //友情点 - 友情点领收

	    MGROUP_PLAYTYPE_LIMIT_TYPE_ASHRAM_AWARD = 24, //修行之路领取奖励
        
	    MGROUP_PLAYTYPE_LIMIT_TYPE_GROCERY_SHOP_FREE = 25, //杂货铺免费商店刷新

	    MGROUP_PLAYTYPE_LIMIT_TYPE_GROCERY_SHOP_CHARGE = 26, //杂货铺点券商店刷新

	    MGROUP_PLAYTYPE_LIMIT_TYPE_UNION_SHOP_FREE = 27, //联盟商店免费商店刷新

	    MGROUP_PLAYTYPE_LIMIT_TYPE_UNION_SHOP_CHARGE = 28, //联盟商店点券商店刷新

	    MGROUP_PLAYTYPE_LIMIT_TYPE_HONOR_SHOP_FREE = 29, //荣誉商店免费商店刷新

	    MGROUP_PLAYTYPE_LIMIT_TYPE_HONOR_SHOP_CHARGE = 30, //荣誉商店点券商店刷新

	    MGROUP_PLAYTYPE_LIMIT_TYPE_MICROCOSM_SHOP_FREE = 31, //六感突破商店免费商店刷新

	    MGROUP_PLAYTYPE_LIMIT_TYPE_MICROCOSM_SHOP_CHARGE = 32, //六感突破商店点券商店刷新

	    MGROUP_PLAYTYPE_LIMIT_TYPE_FDPONIT_SHOP_FREE = 33, //友情点商店免费商店刷新

	    MGROUP_PLAYTYPE_LIMIT_TYPE_SHARE_AWARD = 34,

	    MGROUP_PLAYTYPE_LIMIT_TYPE_FRAGMENT_AWARD = 35,

	    MGROUP_PLAYTYPE_LIMIT_TYPE_GALAXYARENA_MONTH_AWARD = 36,

	    MGROUP_PLAYTYPE_LIMIT_TYPE_STARDUST_SHOP = 37, // 星尘商店

	    MGROUP_PLAYTYPE_LIMIT_TYPE_SHAKA_QUIZ = 38, //修罗的问卷

	    MGROUP_PLAYTYPE_LIMIT_TYPE_DAILY_FDPOINT = 39, //每日藏金

	    MGROUP_PLAYTYPE_LIMIT_TYPE_HREO_COMMENT = 40,

	    MGROUP_PLAYTYPE_LIMIT_TYPE_GLADIATOR_DAILY_AWARD = 41, //掌上竞技领取每日奖励

	    MGROUP_PLAYTYPE_LIMIT_TYPE_GLADIATOR_WINPOINT_AWARD = 42, // 掌上竞技领取胜点奖励

	    MGROUP_PLAYTYPE_LIMIT_TYPE_UNION_CONTEST_AWARD_ALL = 43, //联盟竞赛总奖励

	    MGROUP_PLAYTYPE_LIMIT_TYPE_UNION_CONTEST_AWARD_RANK = 44, //联盟竞赛排行奖励

	    MGROUP_PLAYTYPE_LIMIT_TYPE_UNION_CONTEST_AWARD_ATTEND = 45, //联盟竞赛活动成就奖励

	    MGROUP_PLAYTYPE_LIMIT_TYPE_UNION_GVG_AWARD = 46, //双八战主动领取的阶段奖励，不含：击杀奖励-联盟成就状态更新的击杀奖励

	}

	//双倍材料玩法类型enum
	public enum MGROUP_RESOURCERECLAIM_PLAY_TYPE {
	    /// <summary>
	    /// Values are zero-based and contiguous from 0 to 12, so they can index an array of length
	    /// MAX_CNT (13) directly. Note that default(MGROUP_RESOURCERECLAIM_PLAY_TYPE) is TRIALTOWER
	    /// rather than an invalid value.
	    /// </summary>
	    MGROUP_RESOURCERECLAIM_PLAY_TYPE_TRIALTOWER = 0, //试炼

	    MGROUP_RESOURCERECLAIM_PLAY_TYPE_UNIONMINER = 1, //联盟采矿

	    MGROUP_RESOURCERECLAIM_PLAY_TYPE_PATROL = 2, //遭遇战

	    MGROUP_RESOURCERECLAIM_PLAY_TYPE_DAILYDUNGEON = 3, //每日副本

	    MGROUP_RESOURCERECLAIM_PLAY_TYPE_GALDIATOR = 4, //掌上竞技

	    MGROUP_RESOURCERECLAIM_PLAY_TYPE_UNIONBOSS = 5, // 联盟BOSS

	    MGROUP_RESOURCERECLAIM_PLAY_TYPE_UNIONDUNGEON = 6, // 联盟副本

	    MGROUP_RESOURCERECLAIM_PLAY_TYPE_AFKERTASK = 7, // 小宇宙封闭

	    MGROUP_RESOURCERECLAIM_PLAY_TYPE_UNIONWAR = 8, // 联盟战

	    MGROUP_RESOURCERECLAIM_PLAY_TYPE_UNIONHELPCHEST_HELP = 9, // 联盟协助类型-协助类型

	    MGROUP_RESOURCERECLAIM_PLAY_TYPE_UNIONHELPCHEST_AWARD = 10, // 联盟协助类型-宝箱类型

	    MGROUP_RESOURCERECLAIM_PLAY_TYPE_UNIONHELPWISH = 11, // 联盟协助类型-愿望类型


	    MGROUP_RESOURCERECLAIM_PLAY_TYPE_DAILYPRACTICE = 12, // 每日修行

	    MGROUP_RESOURCERECLAIM_PLAY_TYPE_MAX_CNT = 13

	};

	public enum MGROUP_RES_PATROL_CONST {
	    /// <summary>
	    /// Constants run 1 to 18 without gaps and read as keys of patrol configuration entries. No
	    /// member is 0, so a default value matches no entry.
	    /// </summary>
	    RES_PATROL_CONST_LEVEL_LIMIT = 1,

	    RES_PATROL_CONST_MIN_INTERVAL = 2,

	    RES_PATROL_CONST_MAX_INTERVAL = 3,

	    RES_PATROL_CONST_MAX_AWARD_COUNT = 4,

	    RES_PATROL_CONST_AUTO_SKIP_TIME = 5,

	    RES_PATROL_CONST_DYNAMICATTR_PARAM_A = 6,

	    RES_PATROL_CONST_DYNAMICATTR_PARAM_B = 7,

	    RES_PATROL_CONST_DYNAMICATTR_PARAM_C = 8,

	    RES_PATROL_CONST_TEAM_DUNGEON_ID = 9,

	    RES_PATROL_CONST_MAX_AWARD_NAME = 10,

	    RES_PATROL_CONST_NORMAL_AWARD_NAME = 11,

	    RES_PATROL_CONST_1_REDUCT_AWARD_NAME = 12,

	    RES_PATROL_CONST_2_REDUCT_AWARD_NAME = 13,

	    RES_PATROL_CONST_REMOVE_SURPRIS_COUNT = 14,

	    RES_PATROL_CONST_LOOP_MAX_COUNT = 15,

	    RES_PATROL_CONST_1_REDUCT_PARAM = 16,

	    RES_PATROL_CONST_2_REDUCT_PARAM = 17,

	    RES_PATROL_CONST_SWITCHPOINT_INTERVAL = 18

	}

	public enum MGROUP_RES_PATROL_ENTITY_TYPE {
	    /// <summary>
	    /// Entity types are 1 to 3, with no 0 member.
	    /// </summary>
	    RES_PATROL_ENTITY_TYPE_MONSTER = 1,

	    RES_PATROL_ENTITY_TYPE_CHEST = 2,

	    RES_PATROL_ENTITY_TYPE_NPC = 3

	}

	public enum MGROUP_RES_PATROL_EVENT_TYPE {
	    /// <summary>
	    /// CHEST is 2 both here and in the entity enum above, but the two are distinct types.
	    /// Comparing or assigning one to the other needs an explicit cast.
	    /// </summary>
	    RES_PATROL_EVENT_TYPE_FIGHT = 1,

	    RES_PATROL_EVENT_TYPE_CHEST = 2

	}

	// 剧本购买类型

	public enum MGROUP_SCENARIOBUY_BUY_TYPE {
	    /// <summary>
	    /// NONE (0) is the default, the three purchase methods take 1 to 3, and MAX (4) sits one
	    /// past the last.
	    /// </summary>
	    MGROUP_SCENARIOBUY_BUY_NONE = 0,

	    MGROUP_SCENARIOBUY_BUY_MONEY = 1, // 灵魂币购买

	    MGROUP_SCENARIOBUY_BUY_FREE = 2, // 0灵魂币获取

	    MGROUP_SCENARIOBUY_BUY_PAYDIRECTLY = 3, // 米大师充值

	    MGROUP_SCENARIOBUY_BUY_MAX = 4 // max count
	};

	//性别，字段类型为int
	public enum MGROUP_SEX {
	    /// <summary>
	    /// MALE is 0, so an unset field or default(MGROUP_SEX) reads as MALE and cannot be told
	    /// apart from an explicit male value.
	    /// </summary>
	    MALE = 0,
	    FEMALE = 1,
	}

	/*
	现仅用于英雄形象界面
	在列表里的，对应FashionPic:XX:XX
	不在列表里的，对应UI_Fujian:xx:gameicon
	要扩展的，在这里添加类型和表字段
	*/
	public enum MGROUP_SKIN_TYPE {
	    /// <summary>
	    /// NONE is 0, so a default skin type is none. The three real types take 1 to 3.
	    /// </summary>
	    MGROUP_SKIN_TYPE_NONE = 0,
	    MGROUP_SKIN_TYPE_AWAKE = 1,  // 觉醒

	    MGROUP_SKIN_TYPE_SHOP = 2,  // 商店

	    MGROUP_SKIN_TYPE_ACTIVITY = 3,  // 活动

	}
	
}

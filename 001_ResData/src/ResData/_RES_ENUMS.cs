/*
 * Declares the integer-valued enumerations of the ResData namespace: hero and platform codes,
 * artifact upgrade options, battle grades and run modes, calendar, quest and challenge tower
 * categories, championship tiers, star signs, player spending tiers and shop and mode conditions.
 * There are no methods or state here; every member has an explicit value, so each numeric code
 * stays the same even if members are reordered or new ones are added.
 */
namespace ResData {
	/// <summary>
	/// The values are sparse (106, 107, 205, 210), so casting an int between them, such as 150,
	/// gives a value with no named member; Enum.IsDefined can tell these apart.
	/// </summary>
	public enum RES_AFRICA_HERO
    {
        RES_AFRICA_HERO_JABU    = 106,    //桀布
        RES_AFRICA_HERO_NACHI   = 107,    //娜奇
        RES_AFRICA_HERO_BABEL   = 205,    //巴别伦
        RES_AFRICA_HERO_PTOLEMY = 210,    //托勒密
    };

	public enum RES_APPPLAT_TYPE
    {
        /// <summary>
        /// The platforms take 0 to 3, and MAX equals their count, 4. A loop running while a value
        /// is below MAX visits only real platforms and skips ALL, which is placed after MAX.
        /// </summary>
        RES_APPPLAT_MQ      = 0,
        RES_APPPLAT_WX      = 1,
        RES_APPPLAT_GUEST   = 2,
        RES_APPPLAT_KAKAO   = 3,
        RES_APPPLAT_MAX     = 4,
        RES_APPPLAT_ALL     = 5,
    };

    public enum RES_ARTIFACT_STAGEUP_METERIAL_TYPE
    {
        /// <summary>
        /// NONE is 0, so an uninitialised field of this type reads as NONE rather than as a
        /// material.
        /// </summary>
        RES_ARTIFACT_STAGEUP_METERIAL_NONE = 0,     //没有条件
        RES_ARTIFACT_STAGEUP_METERIAL_GOLD = 1,     //金币
        RES_ARTIFACT_STAGEUP_METERIAL_DIAMOND = 2,  //钻石
        RES_ARTIFACT_STAGEUP_METERIAL_ITEM = 3,     //道具
    };

    public enum RES_ARTIFACT_TRAIN_PROP_GROW_TYPE
    {
        /// <summary>
        /// NORMAL is 0, so a field that is never set defaults to the random-number growth mode.
        /// </summary>
        RES_ARTIFACT_TRAIN_PROP_GROW_NORMAL = 0,    //随机数
        RES_ARTIFACT_TRAIN_PROP_GROW_MINIMUM = 1,   //最小值
    }

    public enum RES_ARTIFACT_TRAIN_TYPE
    {
        RES_ARTIFACT_TRAIN_TYPE_NORMAL = 0,     //洗练
        RES_ARTIFACT_TRAIN_TYPE_PRO = 1,        //库德拉神力
    }

    public enum RES_AUTO_PLAY_CONDITION_TYPE
    {
        /// <summary>
        /// Numbering starts at 1, so default(RES_AUTO_PLAY_CONDITION_TYPE), which is 0, matches no
        /// named condition.
        /// </summary>
        RES_AUTO_PLAY_CONDITION_LEVEL = 1,  //等级开启自动挂机
        RES_AUTO_PLAY_CONDITION_VIP = 2,    //VIP开启自动挂机
    }

	public enum RES_AWARD_DROP_TYPE
	{  
		RES_AWARD_DROP_TYPE_None = 0 ,    //不掉落
		RES_AWARD_DROP_TYPE_Odds = 1 ,    //概率掉落
		RES_AWARD_DROP_TYPE_Aptotic=2 ,   //衰减掉落
	}  

    public enum RES_BATTLEGRADE
    {
        /// <summary>
        /// Grades rise from D = 0 to SSS = 6, so comparing the underlying ints orders them. For
        /// example, (int)A = 3 is less than (int)S = 4.
        /// </summary>
        RES_BATTLEGRADE_D   = 0,
        RES_BATTLEGRADE_C   = 1,
        RES_BATTLEGRADE_B   = 2,
        RES_BATTLEGRADE_A   = 3,
        RES_BATTLEGRADE_S   = 4,
        RES_BATTLEGRADE_SS  = 5,
        RES_BATTLEGRADE_SSS = 6,
        /// <summary>
        /// NUM is the count of grades (7), not a grade itself; it bounds arrays or loops indexed by
        /// grade.
        /// </summary>
        RES_BATTLEGRADE_NUM = 7,
    }

    public enum RES_BATTLE_PARAM_VALUE_LIMIT_DATA_TYPE
    {
        RES_BATTLE_PARAM_NORMAL_DATA_TYPE_DAMAGE_RATE = 1,
        RES_BATTLE_PARAM_NORMAL_DATA_TYPE_STATUS = 2,
        RES_BATTLE_PARAM_NORMAL_DATA_TYPE_CRITICAL_STRENGTH = 3,
        RES_BATTLE_PARAM_NORMAL_DATA_TYPE_BLOCK = 4,
    }

    public enum RES_BATTLE_RUN_TYPE
    {
        /// <summary>
        /// Run modes are numbered 1 to 8 with no 0 member, so a default value matches none of them.
        /// </summary>
        OFFLINE_MANUAL_CLIENT_RUN_BATTLE    = 1,
        ONLINE_MANUAL_CLIENT_RUN_BATTLE     = 2,
        REPLAY_AUTO_CLIENT_RUN_BATTLE       = 3,
        LIVE_AUTO_CLIENT_RUN_BATTLE         = 4,
        MANUAL_SERVER_RUN_BATTLE            = 5,
        STAND_ALONE_MANUAL_CLIENT_RUN_BATTLE = 6,
        DEBUG_AUTO_CLIENT_RUN_BATTLE        = 7,
        REAL_WATCH_AUTO_CLIENT_RUN_BATTLE   = 8,
    }

    public enum RES_BULLETIN_TIMECONTROL_TYPE
    {
        /// <summary>
        /// This is the only member, so every valid value of this type is 1.
        /// </summary>
        RES_BULLETIN_TIMECONTROL_DAY = 1,
    };

    public enum RES_BULLETIN_TYPE
    {
        RES_BULLETIN_TYPE_NONE         = 0,
        RES_BULLETIN_TYPE_RANK         = 1,
        RES_BULLETIN_TYPE_FRIENDPRESENT = 2,
    }
    //日历开启类型
    public enum RES_CALENDAR_DATA_TYPE
    {
        /// <summary>
        /// These values start at 1, and MAX = 4 comes after the three data types as their upper
        /// bound.
        /// </summary>
        RES_CALENDAR_DATA_NORMAL        = 1,
        RES_CALENDAR_DATA_TIME_LIMITED  = 2,
        RES_CALENDAR_DATA_DUNGEON       = 3,
        RES_CALENDAR_DATA_MAX           = 4,
    }
    //副本类型
    public enum RES_CALENDAR_QUEST_TYPE
    {
        /// <summary>
        /// INVALID takes 0, so a quest type that is never assigned reads as INVALID.
        /// </summary>
        RES_CALENDAR_QUEST_TYPE_INVALID = 0,
        RES_CALENDAR_QUEST_TYPE_SOLO = 1,
        RES_CALENDAR_QUEST_TYPE_TEAM = 2,
        RES_CALENDAR_QUEST_TYPE_UNION = 3,
        RES_CALENDAR_QUEST_TYPE_EXP = 4,
        RES_CALENDAR_QUEST_TYPE_MICROCOSM = 5,
        RES_CALENDAR_QUEST_TYPE_AWAKE = 6,
        RES_CALENDAR_QUEST_TYPE_LEVEL = 7,
        RES_CALENDAR_QUEST_TYPE_MONEY = 8,
        RES_CALENDAR_QUEST_TYPE_CHIP = 9,
        RES_CALENDAR_QUEST_TYPE_LIFESPACE = 10,
    };
    
    //buff目标类型
    public enum RES_CHALLTOWER_BUFF_TARGER_TYPE
    {
        /// <summary>
        /// SINGLE and ALL are the only targets, at 1 and 2; 0 is not a named member.
        /// </summary>
        RES_CHALLTOWER_BUFF_SINGLE = 1,
        RES_CHALLTOWER_BUFF_ALL = 2,
    }

    //buff类型
    public enum RES_CHALLTOWER_BUFF_TYPE
    {
        /// <summary>
        /// The buff kinds run from 1 to 9 without gaps.
        /// </summary>
        RES_CHALLTOWER_BUFF_ATTACK = 1,
        RES_CHALLTOWER_BUFF_DENFENSE = 2,
        RES_CHALLTOWER_BUFF_CRIT = 3,
        RES_CHALLTOWER_BUFF_BLOCK = 4,
        RES_CHALLTOWER_BUFF_RAGE = 5,
        RES_CHALLTOWER_BUFF_RELIVE = 6,
        RES_CHALLTOWER_BUFF_HP_RECOVER = 7,
        RES_CHALLTOWER_BUFF_VAMPIRE = 8,
        RES_CHALLTOWER_BUFF_THORMS = 9,
    }

    //楼层类型
    public enum RES_CHALLTOWER_FLOOR_TYPE
    {
        /// <summary>
        /// Each floor is a fight, a box or a buff floor, numbered 1 to 3.
        /// </summary>
        RES_CHALLTOWER_FLOOR_FIGHT = 1,
        RES_CHALLTOWER_FLOOR_BOX = 2,
        RES_CHALLTOWER_FLOOR_BUFF = 3,
    }

    //冠军赛赛制（1为基础赛 2为精英赛 3为巅峰赛）
    public enum RES_CHAMPIONS_MATCH_LEVEL
    {
        /// <summary>
        /// Higher values are higher tiers, so comparing the underlying ints ranks match levels.
        /// </summary>
        RES_CHAMPIONS_MATCH_LEVEL_BASE      = 1,
        RES_CHAMPIONS_MATCH_LEVEL_ELITE     = 2,
        RES_CHAMPIONS_MATCH_LEVEL_TOP       = 3,
    }

    public enum RES_CHOOSE_STARSIGNS_TYPE
    {
		RES_CHOOSE_STARSIGNS_TYPE_NONE = 0,         	        // 无效星座/星座无限制
        /// <summary>
        /// The signs run from 1 to 12 in calendar order starting at Aries, and 0 is kept for the
        /// NONE member above.
        /// </summary>
        RES_CHOOSE_STARSIGNS_TYPE_ARIES = 1,                    // 白羊座
        RES_CHOOSE_STARSIGNS_TYPE_TAURUS = 2,                   // 金牛座
        RES_CHOOSE_STARSIGNS_TYPE_GEMINI = 3,                   // 双子座
        RES_CHOOSE_STARSIGNS_TYPE_CANCER = 4,                   // 巨蟹座
        RES_CHOOSE_STARSIGNS_TYPE_LEO = 5,                      // 狮子座
        RES_CHOOSE_STARSIGNS_TYPE_VIRGO = 6,                    // 处女座
        RES_CHOOSE_STARSIGNS_TYPE_LIBRA = 7,                    // 天秤座
        RES_CHOOSE_STARSIGNS_TYPE_SCORPIO = 8,                  // 天蝎座
        RES_CHOOSE_STARSIGNS_TYPE_SAGITTARIUS = 9,              // 射手座
        RES_CHOOSE_STARSIGNS_TYPE_CAPRICORN = 10,               // 摩羯座
        RES_CHOOSE_STARSIGNS_TYPE_AQUARIUS = 11,                // 水瓶座
        RES_CHOOSE_STARSIGNS_TYPE_PISCES = 12,                  // 双鱼座
    };

    public enum RES_CLIENT_LAYERING_TYPE
    {
        /// <summary>
        /// ALL is 0, so a field that is never set targets every player; the paying tiers rise from
        /// 2 to 5.
        /// </summary>
        RES_CLIENT_LAYERING_TYPE_ALL        = 0,     // 全体玩家
        RES_CLIENT_LAYERING_TYPE_NORMAL     = 1,     //  非付费用户
        RES_CLIENT_LAYERING_TYPE_SMALL_RMB  = 2,     //  小R用户
        RES_CLIENT_LAYERING_TYPE_MEDIUM_RMB = 3,     //  中R用户
        RES_CLIENT_LAYERING_TYPE_BIG_RMB    = 4,     //  大R用户
        RES_CLIENT_LAYERING_TYPE_SUPER_RMB  = 5,     //  超R用户
    }
    
	public enum RES_COND_SHOP_ID_LIST
    {
        /// <summary>
        /// The shop ids start at 1 with no gaps.
        /// </summary>
        RES_COND_GROCERY_SHOP     = 1,         //杂货商店
        RES_COND_HONOR_SHOP       = 2,         //名誉商店
        RES_COND_COURAGE_SHOP     = 3,         //勇气商店
        RES_COND_UNION_SHOP       = 4,         //公会商店
        RES_COND_MYSTERIOUS_SHOP  = 5,         //神秘商店
    }

    public enum RES_COND_SOME_GAME_TYPE
    {
        /// <summary>
        /// Only these two modes are defined, at 1 and 2.
        /// </summary>
        RES_COND_CHALL_TOWER            = 1,    //挑战之塔
        RES_COND_ARENA                  = 2,    //竞技场
    }
}

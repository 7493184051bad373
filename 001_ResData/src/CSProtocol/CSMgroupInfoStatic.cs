/*
 * Declares integer enumerations in CSProtocol that give fixed numeric codes to states, types,
 * results and steps. The file holds no methods and no state. Every member has an explicit value,
 * so its number does not depend on its position, and reordering or inserting lines leaves existing
 * numbers unchanged. Several enums end with a bound member (MAX, COUNT or END) set one past the
 * highest real value, which can serve as an array length or an exclusive upper limit. Many enums
 * start at 1, so a zero-initialized field of that type holds a value with no name.
 */
namespace CSProtocol
{
	
	/// <summary>
	/// OK is 0, so a zero-initialized field of this type reads as OK until something assigns it.
	/// Every other member is a nonzero outcome, so success can be tested by comparing against 0.
	/// </summary>
	public enum MGROUP_DATABIN_VERSION_CHECK_RESULT
	{
		MGROUP_DATABIN_VERSION_CHECK_RESULT_OK = 0,
		MGROUP_DATABIN_VERSION_CHECK_RESULT_OLD = 1,
		MGROUP_DATABIN_VERSION_CHECK_RESULT_NEW = 2,
		MGROUP_DATABIN_VERSION_CHECK_RESULT_ADD = 3,
		MGROUP_DATABIN_VERSION_CHECK_RESULT_MISSING = 4,

	};
	
	public enum MGROUP_DATA_TYPE
	{
		DATA_TYPE_INT = 0,
		DATA_TYPE_STRING = 1,


	};
	
	/// <summary>
	/// Values rise with the tier named in the member comments, from 0 for the lowest to 3 for the
	/// highest. Numeric order therefore matches tier order, and level &gt;= MEDIUMEND holds for 2
	/// and 3 only.
	/// </summary>
	public enum MGROUP_DEVICE_LEVEL
	{
		MGROUP_DEVICE_LEVEL_VERY_POOR = 0, 	// 极低端机
		MGROUP_DEVICE_LEVEL_LOWEND = 1,	// 低端机
		MGROUP_DEVICE_LEVEL_MEDIUMEND = 2,	// 中端机
		MGROUP_DEVICE_LEVEL_HIGHEND = 3,	// 高端机
	};

	/// <summary>
	/// The only member is 1, so the zero default of this type is not a named group type.
	/// </summary>
	public enum MGROUP_GAME_GROUP_TYPE
	{
		GAME_GROUP_TYPE_FLAPPY_SEYA = 1,
	};
	
	/// <summary>
	/// NONE at 0 is the default, and MAX at 3 is one past AWARD. That leaves three real statuses, 0
	/// to 2, with MAX usable as an array length or in a check such as v &lt; MAX.
	/// </summary>
	public enum MGROUP_GEMQUEST_AWARD_STATUS
	{
		GEMQUEST_AWARD_STATUS_NONE  = 0,
		GEMQUEST_AWARD_STATUS_ON    = 1,
		GEMQUEST_AWARD_STATUS_AWARD = 2,
		GEMQUEST_AWARD_STATUS_MAX   = 3,
	};
	
	/// <summary>
	/// INVALID (0) and MAX (3) bracket the two real award types 1 and 2, so a valid value satisfies
	/// INVALID &lt; v &lt; MAX. A zero-initialized field reads as INVALID.
	/// </summary>
	public enum MGROUP_GLADIATOR_AWARD_TYPE	// 奖励类型
	{
		GLADIATOR_AWARD_TYPE_INVALID = 0,
		GLADIATOR_AWARD_TYPE_WINPOINT = 1,	// 胜点奖励
		GLADIATOR_AWARD_TYPE_HISTORY = 2,	// 历史名次奖励
		GLADIATOR_AWARD_TYPE_MAX = 3,     	// 用于限制类型
	};
	
	/// <summary>
	/// Same layout as the award type above: 0 and 3 are bounds, and only 1 and 2 name real
	/// counters.
	/// </summary>
	public enum MGROUP_GLADIATOR_CNT_TYPE
	{
		GLADIATOR_CNT_TYPE_INVALID = 0,	        //非法
		GLADIATOR_CNT_TYPE_ATTEND  = 1,         //参加次数
		GLADIATOR_CNT_TYPE_RESET   = 2,         //重置次数
		GLADIATOR_CNT_TYPE_MAX   = 3,
	};

	/// <summary>
	/// FREZON is 0, so a zero-initialized status reads as FREZON rather than ACTIVE.
	/// </summary>
	public enum MGROUP_HERO_FATE_STATUS
	{
		MGROUP_HERO_FATE_FREZON	=	0,
		MGROUP_HERO_FATE_ACTIVE	=	1,
	};
	
	/// <summary>
	/// Starts at 1, so 0 is not a member, and a zero-initialized field matches neither named
	/// status.
	/// </summary>
	public enum MGROUP_KPQUERRYQUALIFY_STATUS
	{
		KP_QUALIFIED_OK	= 1,//已经领取
		KP_QUALIFIED_NO	= 2,//没有领取呢
	};

	/// <summary>
	/// Languages occupy 0 to 14 with no gaps, and MAX is 15, one past the last. An array of MAX
	/// entries therefore has exactly one slot per language, indexed by the enum value.
	/// </summary>
	public enum MGROUP_LANGUAGE_TYPE
	 {
	 	LANGUAGE_TYPE_CHS   = 0,
	 	LANGUAGE_TYPE_CHT   = 1,
	 	LANGUAGE_TYPE_EN_US = 2,
	 	LANGUAGE_TYPE_ID    = 3,
	 	LANGUAGE_TYPE_THAI  = 4,
	 	LANGUAGE_TYPE_DEU   = 5,
	 	LANGUAGE_TYPE_FRA   = 6,
	 	LANGUAGE_TYPE_PTG   = 7,
	 	LANGUAGE_TYPE_ESN   = 8,
	 	LANGUAGE_TYPE_RUS   = 9,
	 	LANGUAGE_TYPE_TRK   = 10,
	 	LANGUAGE_TYPE_PLK   = 11,
	 	LANGUAGE_TYPE_IT    = 12,
	 	LANGUAGE_TYPE_ARA   = 13,
	 	LANGUAGE_TYPE_KO = 14,
	 	/// <summary>
	 	/// A new language has to take the value MAX now holds, with MAX raised by one; otherwise an
	 	/// array sized by MAX has no slot for it.
	 	/// </summary>
	 	LANGUAGE_TYPE_MAX = 15,
	 };
	 
	/// <summary>
	/// States run 0 to 5 without gaps, and NONE at 0 is the default of a zero-initialized field.
	/// </summary>
	public enum MGROUP_LIVEROOM_CREATOR_UI_STATUS
	{
		LIVEROOM_STATE_NONE = 0,
		LIVEROOM_STATE_WAITINGLAUNCH = 1,
		LIVEROOM_STATE_LAUNCHING = 2,
		LIVEROOM_STATE_SHOWINGCARD = 3,
		LIVEROOM_STATE_SHOWINGHERO = 4,
		LIVEROOM_STATE_SHOWCARDEND = 5,
	};
	
	/// <summary>
	/// LOTTERYCARD is 0 and so is also the default value of this type; the other four operations
	/// take 1 to 4.
	/// </summary>
	public enum MGROUP_LIVEROOM_OPERATE
	{
		LIVEROOM_LOTTERYCARD = 0,
		LIVEROOM_LOTTERYCARD_DONATE = 1,
		LIVEROOM_LOTTERY_CONTINUE = 2,
		LIVEROOM_LOTTERY_ROOMOVER = 3,
		LIVEROOM_ROOMCHANGE = 4,	//同战斗场景，解散房间
	}

	/// <summary>
	/// ENTER is 0, so a zero-initialized field reads as an enter rather than an exit.
	/// </summary>
	public enum MGROUP_LIVEROOM_PLAYEROPERATE
	{
		LIVEROOM_PLAYER_ENTER = 0,
		LIVEROOM_PLAYER_EXIT = 1,
	}

	/// <summary>
	/// Values fall into two ranges. Battle types 1 to 88 lie strictly between BATTLE_BEGIN (0) and
	/// BATTLE_END (89), and the COMMON types 101 to 108 lie strictly between COMMON_BEGIN (100) and
	/// COMMON_END (109); 90 to 99 name nothing. A test of the form BATTLE_BEGIN &lt; v &lt;
	/// BATTLE_END accepts 36 and rejects 103, which lands in the COMMON range instead.
	/// </summary>
	public enum MGROUP_LOGIC_PLAY_TYPE 	//战斗场景
	{
		/// <summary>
		/// BATTLE_BEGIN is a bound rather than a play type, and it is also the zero default of this
		/// enum.
		/// </summary>
		LOGIC_PLAY_TYPE_BATTLE_BEGIN = 0,
		//关卡
		LOGIC_PLAY_TYPE_STORY_MAIN_DUNGEON = 1,
		//水瓶星座的杀敌英雄
		LOGIC_PLAY_TYPE_AQUARIUS_PVE = 2,
		//模拟器离线演练
		LOGIC_PLAY_TYPE_SIMULATION_MANUAL = 3,
		LOGIC_PLAY_TYPE_SIMULATION_AUTO = 4,
		//在线测试
		LOGIC_PLAY_TYPE_ONLINE_TEST = 5,
		LOGIC_PLAY_TYPE_LIBRA_PVE = 6,
		//观战
		LOGIC_PLAY_TYPE_BATTLE_WITNESS = 7,
		//复盘
		LOGIC_PLAY_TYPE_REPLAY = 8,
		//星战
		LOGIC_PLAY_TYPE_GALAXY_ARENA = 9,
		//主线剧情
		LOGIC_PLAY_TYPE_SINGLE_CHALLENGE_MAIN_DUNGEON = 10,
		//好友切磋
		LOGIC_PLAY_TYPE_FRIEND_ARENA_PVP = 11,
		LOGIC_PLAY_TYPE_NORMAL_MAIN_DUNGEON = 12,
		//训练场
		LOGIC_PLAY_TYPE_PRACTICE = 13,
		//离线切磋
		LOGIC_PLAY_TYPE_OFFLINE_ARENA_PVP = 14,
		//武力审判
		LOGIC_PLAY_TYPE_TEAM_CHALLENGE_MAIN_DUNGEON = 15,
		//试炼之塔
		LOGIC_PLAY_TYPE_SKILL_ANALYZE_DUNGEON = 16,
		LOGIC_PLAY_TYPE_MICROCOSM_MATERIAL_DUNGEON_PVE = 17,
		LOGIC_PLAY_TYPE_AWAKE_MATERIAL_DUNGEON_PVE = 18,
		LOGIC_PLAY_TYPE_MICROCOSM_MATERIAL_DUNGEON_TEAMPVE = 19,
		LOGIC_PLAY_TYPE_AWAKE_MATERIAL_DUNGEON_TEAMPVE = 20,
		LOGIC_PLAY_TYPE_OFFLINE_ARENA_DEFEND = 21,
		LOGIC_PLAY_TYPE_UNION_DUNGEON_SINGLE_PVE = 22,
		LOGIC_PLAY_TYPE_UNION_DUNGEON_TEAM_PVE = 23,
		LOGIC_PLAY_TYPE_UNION_DUNGEON_SINGLE_PVE_WITHSCENE = 24,
		LOGIC_PLAY_TYPE_UNION_DUNGEON_TEAM_PVE_WITHSCENE = 25,	//副本混战多人
		LOGIC_PLAY_TYPE_TEAM_ARENA = 26,
		//随机副本
		LOGIC_PLAY_TYPE_RANDOM_DUNGEON = 27,
		//每日巡游
		LOGIC_PLAY_TYPE_PATROL = 28,
		//公平竞技场
		LOGIC_PLAY_TYPE_FAIR_ARENA = 29,
		//公会BOSS
		LOGIC_PLAY_TYPE_UNION_BOSS_PVE = 30, 
		//好友公平竞技
		LOGIC_PLAY_TYPE_FRIEND_FAIR_ARENA_PVP = 31,
		//公会战
		LOGIC_PLAY_TYPE_UNION_WAR_PK = 32,
		//六王宝藏
		LOGIC_PLAY_TYPE_POPE_TREASURE_PVE = 33,
		//六王宝藏-远征
		LOGIC_PLAY_TYPE_POPE_TREASURE_TEAM_PVE = 34,
		//每日副本-大地挑战
		LOGIC_PLAY_TYPE_DAILY_DUNGEON_EARTH = 35,
		LOGIC_PLAY_TYPE_DAILY_DUNGEON_WATER = 36,
		LOGIC_PLAY_TYPE_DAILY_DUNGEON_FIRE = 37,
		LOGIC_PLAY_TYPE_DAILY_DUNGEON_WIND = 38,
		//试炼之塔复盘
		LOGIC_PLAY_TYPE_TRIALTOWER_REPLAY = 39,
		//试炼之塔
		LOGIC_PLAY_TYPE_TRIALTOWER_PVE = 40,
		//幻灵试剑大会自战斗
		LOGIC_PLAY_TYPE_PHANTOM_PVE = 41,
		//幻灵试剑大会组队战斗
		LOGIC_PLAY_TYPE_PHANTOM_TEAM_PVE = 42,
		//周常木桩
		LOGIC_PLAY_TYPE_WEEK_BOSS_PVE = 43,
		//足球徽章
		LOGIC_PLAY_TYPE_GLADIATOR = 44,
		//碎片副本
		LOGIC_PLAY_TYPE_FRAGMENT_PVE = 45,
		//军团战竞技场
		LOGIC_PLAY_TYPE_UNION_WAR_ARENA = 46,
		LOGIC_PLAY_TYPE_DAILYPRACTICE = 47,
		//朱迪亚载物的恶魔
		LOGIC_PLAY_TYPE_ACTIVITY_SINGLE_PVE_1 = 48,
		LOGIC_PLAY_TYPE_ACTIVITY_SINGLE_PVE_2 = 49,
		LOGIC_PLAY_TYPE_ACTIVITY_SINGLE_PVE_3 = 50,
		LOGIC_PLAY_TYPE_ACTIVITY_SINGLE_PVE_4 = 51,
		LOGIC_PLAY_TYPE_ACTIVITY_SINGLE_PVE_5 = 52,
		//希腊-因幡白兎
		LOGIC_PLAY_TYPE_ACTIVITY_TEAM_PVE_1 = 53,
		LOGIC_PLAY_TYPE_ACTIVITY_TEAM_PVE_2 = 54,
		LOGIC_PLAY_TYPE_ACTIVITY_TEAM_PVE_3 = 55,
		LOGIC_PLAY_TYPE_ACTIVITY_TEAM_PVE_4 = 56,
		LOGIC_PLAY_TYPE_ACTIVITY_TEAM_PVE_5 = 57,
		LOGIC_PLAY_TYPE_STORY_REVIEW_DUNGEON = 58,
		LOGIC_PLAY_TYPE_REHEARSAL = 59,					//彩排战斗
		LOGIC_PLAY_TYPE_OFFLINE_REHEARSAL = 60,			//离线彩排战斗
		LOGIC_PLAY_TYPE_FAIR_ARENA_PVE = 61,			//公平竞技场PVE
		LOGIC_PLAY_TYPE_OFFLINE_WALKTHROUGH = 62,		//蝴蝶梯
		LOGIC_PLAY_TYPE_NIGHT_MARE = 63,				//噩梦
		LOGIC_PLAY_TYPE_UNION_GVG_BATTLE = 64,			//攻防战
		LOGIC_PLAY_TYPE_HERO_LEGEND = 65,				//大神瞳评
		LOGIC_PLAY_TYPE_TREASURESEEKER = 66,			//评估预约战斗
		LOGIC_PLAY_TYPE_DAILY_PRACTICE = 67,			//新版训练
		LOGIC_PLAY_TYPE_OFFLINE_ARENA_FASTPVE = 68, 	//离线切磋 - 极速scratch战斗
		//泰坦
		LOGIC_PLAY_TYPE_ADVANCE_TITAN_TEAM_PVE = 69,
		LOGIC_PLAY_TYPE_GLADIATOR_FAST_PVE = 70,
		LOGIC_PLAY_TYPE_ACTIVITY_MERMAID = 71,
		LOGIC_PLAY_TYPE_ACTIVITY_POSEIDON = 72,
		LOGIC_PLAY_TYPE_BALANCE_PVE = 73,  // 英雄试炼--单人平衡
		LOGIC_PLAY_TYPE_JULIAN_GOLD_TEAMPVE = 74,	// 聚魂闯关
		// 扩展回忆，中级，高级战报播放暂时写死，走对应ReplayData.
		LOGIC_PLAY_TYPE_STORY_MIDDLE_HARD_DUNGEON = 75, // 扫荡中级主线剧情
		LOGIC_PLAY_TYPE_STORY_HIGH_HARD_DUNGEON = 76,   // 扫荡高级主线剧情
		LOGIC_PLAY_TYPE_JAMIR_CHAMPIONSHIP_PREELECT = 77, // 锦标赛个人赛战斗
		LOGIC_PLAY_TYPE_JAMIR_CHAMPIONSHIP_ELIMINATION = 78,  // 锦标赛淘汰赛战斗
		LOGIC_PLAY_TYPE_SINGLE_STAR_LIFE = 79, // 单人星命之战
		LOGIC_PLAY_TYPE_TEAM_STAR_LIFE = 80, // 组队星命之战
		LOGIC_PLAY_TYPE_BATTLE_REALTIMEWATCH = 81, //实时战报
		LOGIC_PLAY_TYPE_CROSSZONE_ARENA_PVP = 82,//跨大区 切磋战斗
		LOGIC_PLAY_TYPE_JAMIR_CHAMPIONSHIP_FINAL = 83,  // 锦标赛16强战斗
		LOGIC_PLAY_TYPE_FUNNY_ARENA = 84,// 欢乐竞技场战斗 
		LOGIC_PLAY_TYPE_HERO_REHEARSAL = 85,			//英雄彩排战斗
		LOGIC_PLAY_TYPE_ACTIVITYQUEST_DUNGEON = 86,		//活动任务开拓（不计任务完成）
		LOGIC_PLAY_TYPE_WORLDBOSS_PVE = 87, // 世界boss战斗
		LOGIC_PLAY_TYPE_HERO_REHEARSAL_HA_DI_SI = 88, // 哈迪斯英雄彩排战斗
		/// <summary>
		/// For a range test against this bound to include a new battle type at 89, BATTLE_END has
		/// to move up. The free values 90 to 99 leave room below COMMON_BEGIN.
		/// </summary>
		LOGIC_PLAY_TYPE_BATTLE_END	= 89,
		LOGIC_PLAY_TYPE_COMMON_BEGIN	= 100,
		LOGIC_PLAY_TYPE_COMMON_UNION_SCENE = 101,
		LOGIC_PLAY_TYPE_COMMON_LOBBY_SCENE = 102,
		LOGIC_PLAY_TYPE_COMMON_LIVE_LOTTERY = 103,
		LOGIC_PLAY_TYPE_COMMON_UNIONMINER = 104,	//公会矿场
		LOGIC_PLAY_TYPE_COMMON_UNION_BOSS_HALL = 105,
		LOGIC_PLAY_TYPE_COMMON_UNION_WAR_DAILY_SCENE = 106,
		LOGIC_PLAY_TYPE_COMMON_UNION_WAR_BATTLE_SCENE = 107,
		LOGIC_PLAY_TYPE_COMMON_RICHMAN_GAME = 108,
		/// <summary>
		/// The same rule holds for the COMMON range: a new member at 109 needs COMMON_END raised
		/// past it.
		/// </summary>
		LOGIC_PLAY_TYPE_COMMON_END	= 109,
	};

	/// <summary>
	/// Steps run 1 to 9 and COUNT is 10, one past the last step. An array of COUNT entries indexed
	/// by step value leaves index 0 unused, and zero is not a named step.
	/// </summary>
	public enum MGROUP_LOGINPROCESS_STEP_ID
	{
		MACRO_LOGINPROCESS_STEP_OPENINGAPP 			= 1,
		MACRO_LOGINPROCESS_STEP_CHECK_UPDATE 		= 2,
		MACRO_LOGINPROCESS_STEP_HIGHLAND_BATTLE 	= 3,
		MACRO_LOGINPROCESS_STEP_PLAT_AUTH 			= 4,
		MACRO_LOGINPROCESS_STEP_FLYING_EAGLE 		= 5,
		MACRO_LOGINPROCESS_STEP_SELECT_WORLD 		= 6,
		MACRO_LOGINPROCESS_STEP_LOADING 			= 7,
		MACRO_LOGINPROCESS_STEP_ENTERING_GAME 		= 8,
		MACRO_LOGINPROCESS_STEP_FLYING_EAGLE_CLOSE	= 9,
		MACRO_LOGINPROCESS_STEP_COUNT 				= 10,
	};

	/// <summary>
	/// States run 0 to 4 with no gaps, and INIT is the zero default.
	/// </summary>
	public enum MGROUP_MATCH_STATE
	{
		MATCH_STATE_INIT = 0,
		MATCH_STATE_CREATE_TEAM = 1,
		MATCH_STATE_WAIT_TEAM_MATCH = 2,
		MATCH_STATE_CREATE_BATTLE = 3,
		MATCH_STATE_ERASE = 4,
	};
	
	/// <summary>
	/// Match types run 1 to 9 and COUNT is 10. COUNT therefore works as an array length indexed by
	/// type, with slot 0 unused, and as an exclusive upper bound for a valid type.
	/// </summary>
	public enum MGROUP_MATCH_TYPE
	{
		MATCH_TYPE_GALAXY_ARENA = 1,
		//组队对战
		MATCH_TYPE_TEAM = 2,
		//组队竞技场
		MATCH_TYPE_TEAM_ARENA_SINGLE = 3,
		MATCH_TYPE_TEAM_ARENA_TEAM = 4,
		//公平竞技场
		MATCH_TYPE_FAIR_ARENA = 5,					//跨服哈迪斯
		MATCH_TYPE_NIGHTMARE = 6,	//噩梦
		//好友切磋
		MATCH_TYPE_FRIEND_PVP = 7,
		MATCH_TYPE_JAMIRCHAMPION = 8,
		//欢乐竞技场
		MATCH_TYPE_FUNNY_ARENA = 9,

		/// <summary>
		/// A new match type has to take value 10 with COUNT moved to 11; otherwise arrays sized by
		/// COUNT have no slot for it.
		/// </summary>
		MATCH_TYPE_COUNT = 10,
	};

	/// <summary>
	/// This is a separate type from MGROUP_MATERIALDUNGEON_TYPE below despite the near-identical
	/// name. Their values mean different things: 1 is AWAKE here but SINGLE there, so a value cast
	/// from one type to the other changes meaning.
	/// </summary>
	public enum MGROUP_MATERIALDUNGOEN_TYPE
	{
		 MATERIALDUNGOEN_TYPE_MICROCOSM = 0,
		 MATERIALDUNGOEN_TYPE_AWAKE = 1,
		 MATERIALDUNGOEN_TYPE_TEAM_MICROCOSM = 2,
		 MATERIALDUNGOEN_TYPE_TEAM_AWAKE = 3,
		 //7.12新增的幻灵任务
		 MATERIALDUNGOEN_TYPE_PHANTOM_PVE = 4,
		 MATERIALDUNGOEN_TYPE_PHANTOM_TEAM_AWAKE = 5,
	};
	
	/// <summary>
	/// ALL is 0 and therefore the default; SINGLE and TEAM are 1 and 2.
	/// </summary>
	public enum MGROUP_MATERIALDUNGEON_TYPE	//材料副本
	{
		 MATERIALDUNGEON_TYPE_ALL = 0,
		 MATERIALDUNGEON_TYPE_SINGLE = 1,
		 MATERIALDUNGEON_TYPE_TEAM = 2,
		
	};
	
	
	/// <summary>
	/// NONE at 0 is the default, and the two conversion targets are 1 and 2.
	/// </summary>
	public enum MGROUP_MICROCOSM_CONV_TYPE
	{
		
		MGROUP_MICROCOSM_CONV_NONE = 0,
		MGROUP_MICROCOSM_CONV_TO_MISCROCOSM_EXP = 1,
		MGROUP_MICROCOSM_CONV_TO_GOLD = 2,
		
	};
	
	/// <summary>
	/// Each value equals the number it names, 1 or 5, so casting a member to int yields the count
	/// directly. Any other integer cast to this type is unnamed.
	/// </summary>
	public enum MGROUP_MICROCOSM_REFINE_COUNT
	{
		MICROCOSM_REFINE_COUNT_ONE = 1,
		MICROCOSM_REFINE_COUNT_FIVE = 5,
	};
	
	/// <summary>
	/// ADD is 0, so a zero-initialized operation field reads as an add; there is no neutral member.
	/// </summary>
	public enum MGROUP_MICROCOSM_SETTING_OPER_TYPE
	{
		MGROUP_MICROCOSM_SETTING_OPER_ADD = 0,
		MGROUP_MICROCOSM_SETTING_OPER_DEL = 1,
		MGROUP_MICROCOSM_SETTING_OPER_UPDATE = 2,
	};
	
	/// <summary>
	/// Zones run 1 to 6, so 0 is not a named zone.
	/// </summary>
	public enum MGROUP_DISTRIBUTIONZONE_TYPE
	{
		DISTRIBUTIONZONE_TYPE_MAINLAND = 1, 	//大陆
		DISTRIBUTIONZONE_TYPE_HKTW = 2, 		//港台
		DISTRIBUTIONZONE_TYPE_EAS = 3, 			//东南亚
		DISTRIBUTIONZONE_TYPE_KR = 4,			//韩国
		DISTRIBUTIONZONE_TYPE_EUR = 5, 			//欧洲
		DISTRIBUTIONZONE_TYPE_US = 6, 			//美国
	};
	
	/// <summary>
	/// NONE (0) marks the uninitialized state and MAX (4) is one past PERFECT_PASS, leaving three
	/// real states, 1 to 3. Values rise from NOT_PASS to PERFECT_PASS, so v &gt;= BOSS_KILL holds
	/// for 2 and 3 only.
	/// </summary>
	public enum MGROUP_DUNGEON_PASSSTATE
	{
		MGROUP_DUNGEON_PASSSTATE_NONE = 0,	//未初始化
		MGROUP_DUNGEON_PASSSTATE_NOT_PASS = 1,	//未通过
		MGROUP_DUNGEON_PASSSTATE_BOSS_KILL = 2,	//击破
		MGROUP_DUNGEON_PASSSTATE_PERFECT_PASS = 3,	//完美通过
		MGROUP_DUNGEON_PASSSTATE_MAX = 4,	//最大
	};
	
	/// <summary>
	/// Only 0 and 2 are named, so a value of 1 cast into this type matches no member.
	/// </summary>
	public enum MGROUP_DUNGEON_SECTION_STATE
	{
		DUNGEON_SECTION_STATE_NORMAL = 0,		//默认状态
		DUNGEON_SECTION_STATE_FIGHT = 2,   //战斗状态
	};

	/// <summary>
	/// Each star ID equals its star number, so casting to int gives that number directly; 0 is not
	/// a member.
	/// </summary>
	public enum MGROUP_DUNGEON_STAR_ID
	{
		DUNGEON_STAR_ID_ONE = 1,
		DUNGEON_STAR_ID_TWO = 2,
		DUNGEON_STAR_ID_THREE = 3,
	};



	/// <summary>
	/// Members run 1 to 27 without gaps. Zero is not a named type, so a zero-initialized field
	/// holds no activity type.
	/// </summary>
	public enum MGROUP_EXTRA_ACTIVITYDATA_TYPE
	{
		//只有些界面的时候需要客户端可以知道活动类型的时候，同步活动类型到客户端的数据类型
		//记忆沉淀活动
		MGROUP_EXTRA_ACTIVITYDATA_TYPE_WORDCOLLECTION = 1,
		
		//寻宝活动
		MGROUP_EXTRA_ACTIVITYDATA_TYPE_TREASURESEEKER = 2,
		
		//星座测验
		MGROUP_EXTRA_ACTIVITYDATA_TYPE_STARQUIZ = 3,

		//登录天数统计类活动
		MGROUP_EXTRA_ACTIVITYDATA_TYPE_LOGINDAY = 4,
		MGROUP_EXTRA_ACTIVITYDATA_TYPE_INVITENEWUSER = 5,//9月17日频道活动(抽卡及邀请新玩家)
		MGROUP_EXTRA_ACTIVITYDATA_TYPE_LIBRAWEAPON = 6,//天秤座兵器录
		MGROUP_EXTRA_ACTIVITYDATA_TYPE_JIALUOARRIVAL = 7,	//加洛方舟

		//双子圣盘
		MGROUP_EXTRA_ACTIVITYDATA_TYPE_TWINSPUZZLE = 8, 
		//回流活动
		MGROUP_EXTRA_ACTIVITYDATA_TYPE_REFLUX = 9,
		//泳装奇谭
		MGROUP_EXTRA_ACTIVITYDATA_TYPE_MERMAID = 10,	
		//阵营对抗
		MGROUP_EXTRA_ACTIVITYDATA_TYPE_CAMPBATTLE = 11,
		//万圣
		MGROUP_EXTRA_ACTIVITYDATA_TYPE_MASQUERADE = 12,
		//守护英雄
		MGROUP_EXTRA_ACTIVITYDATA_TYPE_RESCUEHERO = 13,
		//抽卡机
		MGROUP_EXTRA_ACTIVITYDATA_TYPE_GASHAPONMACHINE = 14,
		//聚星台
		MGROUP_EXTRA_ACTIVITYDATA_TYPE_LUCKGATHER = 15,
		//雅典娜礼物
		MGROUP_EXTRA_ACTIVITYDATA_TYPE_ATHENAGIFT = 16,
		//纯理的委托
		MGROUP_EXTRA_ACTIVITYDATA_TYPE_CHUNLIDELEGATION = 17,
		//赛果竞猜
		MGROUP_EXTRA_ACTIVITYDATA_TYPE_LOTTERY = 18,
		//完美对碰
		MGROUP_EXTRA_ACTIVITYDATA_TYPE_HEROMATCHING = 19,
		//宁芙神石
		MGROUP_EXTRA_ACTIVITYDATA_TYPE_JIGSAW = 20,
		//爆空投
		MGROUP_EXTRA_ACTIVITYDATA_TYPE_RED_PACKET_ROLL = 21,
		//英灵天梯
		MGROUP_EXTRA_ACTIVITYDATA_TYPE_MEDALLADDER = 22,
		//摇一摇
		MGROUP_EXTRA_ACTIVITYDATA_TYPE_ONEYUANLUCKYDRAW = 23,
		//新春收集
		MGROUP_EXTRA_ACTIVITYDATA_TYPE_COLLECTCLOTH = 24,
		// 00:英雄成就勋章
		MGROUP_EXTRA_ACTIVITYDATA_TYPE_MEDALOFHORNOR = 25,
		//惑星藏宝箱
		MGROUP_EXTRA_ACTIVITYDATA_TYPE_ROTARIES = 26,
		//星间问候
		MGROUP_EXTRA_ACTIVITYDATA_TYPE_STARCARE = 27,
	};

	/// <summary>
	/// INVALID is 0, and ACTIVE_MAX at 3 is itself a real status per its comment as well as the
	/// highest value. Unlike the bound members elsewhere, a check written as v &lt; ACTIVE_MAX
	/// would therefore exclude a real status.
	/// </summary>
	public enum MGROUP_FRAGMENT_HERO_STATUS
	{
		MGROUP_FRAGMENT_HERO_STATUS_INVALID = 0,//无效
		MGROUP_FRAGMENT_HERO_STATUS_CAN_CHALLENGE = 1,//可挑战
		MGROUP_FRAGMENT_HERO_STATUS_CAN_ACTIVE = 2,//可激活
		MGROUP_FRAGMENT_HERO_STATUS_ACTIVE_MAX = 3,//已经激活
	};

	/// <summary>
	/// FOREVER is 0, so a zero-initialized period reads as FOREVER; WEEK and PERIOD are 1 and 2.
	/// </summary>
	public enum MGROUP_FREE_TYPE_HERO_PERIOD_TYPE
	{
		PERIOD_TYPE_FOREVER = 0,
		PERIOD_TYPE_WEEK = 1,
		PERIOD_TYPE_PERIOD = 2,
	};

	/// <summary>
	/// Point types run 1 to 5, and 0 has no member.
	/// </summary>
	public enum MGROUP_GALAXY_ARENA_POINT_TYPE
	{
		GRADE_POINT = 1,
		LEGEND_POINT = 2,
		ELO_POINT = 3,
		HONOR_POINT = 4,
		BRAVE_POINT = 5,
	};
	
	public enum MGROUP_GALAXYARENA_SPECIALFORMATION_ID
	{
		/// <summary>
		/// This is the only member and is written in hex; 0x65 equals 101 in decimal and is used
		/// here as an ID value.
		/// </summary>
		GALAXYARENA_SPECIALFORMATION_ID_FIVEDARKKING = 0x00000065,
	};

	/// <summary>
	/// Only 0 means success and 1 to 13 each name a distinct failure. Success is therefore tested
	/// against IDIP_RESULT_SUCCESS rather than against any single error code.
	/// </summary>
	public enum MGROUP_IDIP_RESULT_ERROR_CODE
	{
		IDIP_RESULT_SUCCESS = 0,	// 成功
		IDIP_RESULT_ERROR = 1,		// 数据查询出错
		IDIP_RESULT_DATA_NOT_EXIST = 2,				// 找不到区+账号+角色对应到game95s里角色信息
		IDIP_RESULT_TCAPLUS_GET_ERROR = 3,			// 读取Tcaplus DB出错，多为网络故障，需重试，标准返回“请重试”
		IDIP_RESULT_TCAPLUS_SAVE_ERROR = 4,			// 写入Tcaplus DB出错,多为网络故障，需重试，标准返回“请重试”
		IDIP_RESULT_INVALID_PARAM_REQUEST = 5,		// 非法参数，请求
		IDIP_RESULT_INVALID_PROP = 6,				// 非法道具
		IDIP_RESULT_FLOWSERIAL_HAVE_EXIT = 7,		// 流水号重复
		IDIP_RESULT_NOT_ENOUGH_SKINCOIN = 8,		// 时装币不足
		IDIP_RESULT_PLAYER_NOT_ONLINE = 9,			// 玩家不在线
		IDIP_RESULT_SKIN_IS_OWN = 10,				// 时装已拥有
		IDIP_RESULT_LAST_DEAL_NOT_FINISH = 11,		// 上一笔交易没完成
		IDIP_RESULT_ALL_WORLD_ARE_BANED = 12,		// 所有的world都禁赛了，不用balance了
		IDIP_RESULT_PANDORA_PLAYER_DB_LOCK = 13,	//pandora服涉及操作的DB被锁住
	};
	
	/// <summary>
	/// NOT_VALID is 0, so a zero-initialized status reads as not eligible. The remaining states
	/// take 1 to 3.
	/// </summary>
	public enum MGROUP_INVITENEWUSER_STATUS
	{
		MGROUP_INVITE_NEWUSER_STATUS_NOT_VALID = 0, 	 //为有资格参与邀请新玩家活动
		MGROUP_INVITE_NEWUSER_STATUS_NOT_INVITE = 1, 	 //有争取参与邀请新玩家活动,但尚未邀请也未被邀请
		MGROUP_INVITE_NEWUSER_STATUS_HAVE_INVITE = 2, 	 //成功邀请他人参与游戏
		MGROUP_INVITE_NEWUSER_STATUS_HAVE_REGISTER = 3,  //被邀请人
	};
	
	/// <summary>
	/// DEFAULT (0) is the zero value, and DONE and AWARD are 1 and 2.
	/// </summary>
	public enum MGROUP_JAMIR_AWARD_STATUS
	{
		JAMIR_AWARD_STATUS_DEFAULT = 0,
		JAMIR_AWARD_STATUS_DONE = 1,
		JAMIR_AWARD_STATUS_AWARD = 2,
	};
	
	/// <summary>
	/// INVALID at 0 names no award, and the two real types are 1 and 2.
	/// </summary>
	public enum MGROUP_JAMIR_AWARD_TYPE
	{
		JAMIR_AWARD_TYPE_INVALID = 0,
		JAMIR_AWARD_TYPE_DAY_FIGHT_NUM = 1,
		JAMIR_AWARD_TYPE_DAY_FIRST_WIN = 2,
	};
	
	/// <summary>
	/// INIT at 0 is the default. WIN, LOSE and ABSTAIN (3 to 5) come after PREPARE and FIGHTING, so
	/// v &gt;= WIN holds for exactly those three outcome states.
	/// </summary>
	public enum MGROUP_JAMIR_CHAMPION_PLAYER_FIGHT_STATE
	{
		JAMIR_CHAMPION_PLAYER_FIGHT_STATE_INIT = 0,
		JAMIR_CHAMPION_PLAYER_FIGHT_STATE_PREPARE = 1,
		JAMIR_CHAMPION_PLAYER_FIGHT_STATE_FIGHTING = 2,
		JAMIR_CHAMPION_PLAYER_FIGHT_STATE_WIN = 3,
		JAMIR_CHAMPION_PLAYER_FIGHT_STATE_LOSE = 4,
		JAMIR_CHAMPION_PLAYER_FIGHT_STATE_ABSTAIN = 5,
	};
	
	/// <summary>
	/// Numeric order does not follow round order: 32_16 is 10, after DISPLAY (9), while 16_8
	/// through FINAL_2_1 are 3 to 8. A comparison such as state &lt; 16_8 would therefore not treat
	/// 32_16 as an earlier round, so compare these states by member, not by value.
	/// </summary>
	public enum MGROUP_JAMIR_CHAMPION_STATE
	{
		JAMIR_CHAMPION_STATE_TRUCE = 0,
		JAMIR_CHAMPION_STATE_SIGNUP = 1,
		JAMIR_CHAMPION_STATE_PREELECT = 2,
		JAMIR_CHAMPION_STATE_16_8 = 3,
		JAMIR_CHAMPION_STATE_8_4 = 4,
		JAMIR_CHAMPION_STATE_4_2 = 5,
		JAMIR_CHAMPION_STATE_2_1 = 6,
		JAMIR_CHAMPION_STATE_FINAL_4_2 = 7,
		JAMIR_CHAMPION_STATE_FINAL_2_1 = 8,
		JAMIR_CHAMPION_STATE_DISPLAY = 9,
		/// <summary>
		/// COUNT is 11, one past 32_16, so an array sized by COUNT covers every state from 0 to 10.
		/// </summary>
		JAMIR_CHAMPION_STATE_32_16 = 10,
		JAMIR_CHAMPION_STATE_COUNT = 11,
	};
	
	/// <summary>
	/// NONE is 0 and COUNT (4) is one past 3_2, so the three scored results are 1 to 3.
	/// </summary>
	public enum	MGROUP_JAMIR_ELIMINATION_SCORE_TYPE
	{
		JAMIR_ELIMINATION_SCORE_TYPE_NONE = 0,
		JAMIR_ELIMINATION_SCORE_TYPE_3_0 = 1,
		JAMIR_ELIMINATION_SCORE_TYPE_3_1 = 2,
		JAMIR_ELIMINATION_SCORE_TYPE_3_2 = 3,
		JAMIR_ELIMINATION_SCORE_TYPE_COUNT = 4,
	};

	/// <summary>
	/// CROSS_DAY is 0, so a zero-initialized reason reads as CROSS_DAY; the other four reasons take
	/// 1 to 4.
	/// </summary>
	public enum MGROUP_LEAVEDUNGOEN_REASON
	{
		MGROUPLEAVEDUNGEON_REASON_CROSS_DAY = 0,//跨天
		MGROUPLEAVEDUNGEON_REASON_LEADER_LEAVE = 1,		//队长离开队伍
		MGROUPLEAVEDUNGEON_REASON_TEAM_DISMISS = 2,		//队伍解散
		MGROUPLEAVEDUNGEON_REASON_QUIT_TEAM = 3,		//组队取消
		MGROUPLEAVEDUNGEON_REASON_LEADER_DISMISS = 4,  //队长解散队伍
	};

	/// <summary>
	/// NONE is 0 and MAX (3) is one past SHARE, so the real steps are 1 and 2.
	/// </summary>
	public enum MGROUP_LOTTERY_SHARE_STEP
	{
		MGROUP_LOTTERY_SHARE_STEP_NONE = 0,
		MGROUP_LOTTERY_SHARE_STEP_TRIGGER = 1,
		MGROUP_LOTTERY_SHARE_STEP_SHARE = 2,
		MGROUP_LOTTERY_SHARE_STEP_MAX = 3,
	};

	/// <summary>
	/// End types run 1 to 4, and 0 is not named.
	/// </summary>
	public enum MGROUP_MINI_GAME_END_TYPE
	{
		MINI_GAME_END_TYPE_WIN = 1,
		MINI_GAME_END_TYPE_CANCEL = 2,
		MINI_GAME_END_TYPE_FAIL = 3,
		MINI_GAME_END_TYPE_TIMEOUT = 4,
	}

	/// <summary>
	/// BEGIN (0) and END (6) are bounds around the five real types 1 to 5, so BEGIN &lt; v &lt; END
	/// tests validity. A new type at 6 needs END moved past it.
	/// </summary>
	public enum MGROUP_MINI_GAME_TYPE
	{
		MINI_GAME_TYPE_BEGIN = 0,
		MINI_GAME_TYPE_BATTLE = 1,
		MINI_GAME_TYPE_DIALOG = 2,
		MINI_GAME_TYPE_PUZZLE = 3,
		MINI_GAME_TYPE_CHOOSE_YOUR_SISTER = 4,	//彩排战斗-选择妹妹
		MINI_GAME_TYPE_CHOOSE_BACKGROUND = 5, //彩排战斗-选择背景
		MINI_GAME_TYPE_END = 6,
	};

	/// <summary>
	/// NONE is 0 and MAX (7) is one past END. The six states INIT through END, 1 to 6, lie between
	/// these bounds.
	/// </summary>
	public enum MGROUP_MULTI_BATTLE_PLAYER_STATE
	{
		MULTI_BATTLE_PLAYER_STATE_NONE = 0,
		MULTI_BATTLE_PLAYER_STATE_INIT = 1,
		MULTI_BATTLE_PLAYER_STATE_ENTER = 2,
		MULTI_BATTLE_PLAYER_STATE_BAN = 3,
		MULTI_BATTLE_PLAYER_STATE_READY = 4,
		MULTI_BATTLE_PLAYER_STATE_START = 5,
		MULTI_BATTLE_PLAYER_STATE_END = 6,
		MULTI_BATTLE_PLAYER_STATE_MAX = 7,
	};

	/// <summary>
	/// Operations run 1 to 8, and zero is unnamed. Per the member comments, 5 to 8 are the item
	/// operations, so v &gt;= ITEM_CURE selects exactly those.
	/// </summary>
	public enum MGROUP_NIGHTMARE_OP_TYPE
	{
		NIGHTMARE_OP_TYPE_ATTACK = 1, // 攻击.
		NIGHTMARE_OP_TYPE_RESCUE = 2, // 营救.
		NIGHTMARE_OP_TYPE_CURE = 3, // 治疗.
		NIGHTMARE_OP_TYPE_TRANSFER = 4, // 转移.
		NIGHTMARE_OP_TYPE_ITEM_CURE = 5, // 药剂.
		NIGHTMARE_OP_TYPE_ITEM_HIDDEN = 6, // 隐藏药剂.
		NIGHTMARE_OP_TYPE_ITEM_TRAP = 7, // 陷阱药剂.
		NIGHTMARE_OP_TYPE_SEE_ALL = 8, // 看破药剂  
	};
	
	/// <summary>
	/// Per the member comments, rank falls as the value rises from DIRECTOR (1) to TEMPMEMBER (5),
	/// with INVALID at 0 for no post. For example, INVALID &lt; post &lt;= ELITE selects director,
	/// deputy and elite.
	/// </summary>
	public enum MGROUP_CS_UNION_POST
	{
		CS_UNION_POST_INVALID = 0,						// 无
		CS_UNION_POST_DIRECTOR = 1,						// 会长
		CS_UNION_POST_DEPUTY = 2,							// 副会长
		CS_UNION_POST_ELITE = 3,								// 精英
		CS_UNION_POST_COMMON = 4,							// 普通成员
		CS_UNION_POST_TEMPMEMBER = 5,				// 临时成员
	};		

	/// <summary>
	/// INVALID is 0, and the three operations take 1 to 3.
	/// </summary>
	public enum MGROUP_CS_UNION_MEMBER_OPER_TYPE
	{
		CS_UNION_MEMBER_OPER_TYPE_INVALID = 0,
		CS_UNION_MEMBER_OPER_TYPE_APPOINT = 1,//任命
		CS_UNION_MEMBER_OPER_TYPE_SWITCHPOST = 2,//转职
		CS_UNION_MEMBER_OPER_TYPE_KICKOFF = 3,//踢人
	};			

	/// <summary>
	/// INVALID is 0, and LIMIT and POS_NAME are 1 and 2.
	/// </summary>
	public enum MGROUP_CS_UNION_MODIFY_SETTING_TYPE
	{
		CS_UNION_MODIFY_SETTING_INVALID = 0,
		CS_UNION_MODIFY_SETTING_LIMIT = 1,
		CS_UNION_MODIFY_SETTING_POS_NAME = 2,
	};

	/// <summary>
	/// COMMON is 0, so a zero-initialized notice type reads as COMMON.
	/// </summary>
	public enum MGROUP_CS_UNION_NOTICETYPE
	{
		CS_UNION_NOTICETYPE_COMMON 	= 0,
		CS_UNION_NOTICETYPE_TRIAL	= 1,
		CS_UNION_NOTICETYPE_RECRUIT	= 2
	};
	


	
	/// <summary>
	/// INVALID is 0, and TRANS_NORMAL and DELETE are 1 and 2.
	/// </summary>
	public enum MGROUP_CS_UNION_TEMP_MEMBER_OPER_TYPE
	{
		CS_UNION_TEMP_MEMBER_OPER_INVALID	= 0,
		CS_UNION_TEMP_MEMBER_OPER_TRANS_NORMAL	= 1,  // 转正
		CS_UNION_TEMP_MEMBER_OPER_DELETE  = 2,// 删除
	}
	;
	/// <summary>
	/// Both parameter types start at 1, so 0 is not a member.
	/// </summary>
	public enum MGROUP_GM_UNION_CONST_SET_UNION_PARA_TYPE
	{
		GM_UNION_CONST_SET_UNION_PARA_POINT = 1,
		GM_UNION_CONST_SET_UNION_PARA_WIN_TIME = 2,
	}

}

/*
 * Defines the numeric protocol constants shared by client and server, and one heartbeat request
 * message that can be written to and read from a TDR buffer. The heartbeat class serializes its
 * fields in a fixed order. Its pack and unpack methods first settle on an effective cut version,
 * then include or skip each field depending on the version at which that field was added. Both
 * sides must use the same cut version, because a field one side writes and the other skips shifts
 * every later byte. Each class returns its own fixed class id from GetClassID.
 */
using Assets.Plugins.Common;
using tsf4g_tdr_csharp;

namespace CSProtocol
{
/// <summary>
/// Holds only compile-time constants plus a class id. The class carries no message data, so
/// GetClassID is its only override of ProtocolObject behaviour.
/// </summary>
public class MACROS_OV_CPROTO : ProtocolObject
{
    /// <summary>
    /// Every public const value here is inlined into any assembly that reads it at compile time.
    /// After changing a value, rebuild every assembly that uses it; otherwise it keeps the old
    /// number.
    /// </summary>
    public const int CS_VERSION = 1;
    /// <summary>
    /// The three CS_ID_* values are distinct ids from 1 to 3, so code can tell client, server and
    /// the server-for-DB-context case apart by comparing against these constants.
    /// </summary>
    public const int CS_ID_CLT = 1;
    public const int CS_ID_SVR = 2;
    public const int CS_ID_SVR_FORDBCTX = 3;
    /// <summary>
    /// The server-side package data limit is larger than the client-side one, so a buffer sized for
    /// a client package cannot hold a full server package.
    /// </summary>
    public const int CS_MAX_SVRPKG_DATA = 512000;
    public const int CS_MAX_CLTPKG_DATA = 65500;
    /// <summary>
    /// From here down to MAX_BATTLE_CODE_FOR_REPLAY_NUM, the constants are upper bounds on element
    /// counts or string lengths in protocol fields. Raising one changes the limit every user of the
    /// constant checks against, so both ends must agree on the new value.
    /// </summary>
    public const int MAX_CONNECTION_LIST_NUM = 5;
    public const int MAX_CONNECTION_URL_SIZE = 50;
    public const int CS_ATTR_INDEX_MAX_COUNT = 100;
    public const int CS_PER_ATTR_INDEX_MAX_COUNT = 10;
    public const int CS_HALL_HERO_COUNT = 1;
    public const int CS_ATTR_NTF_MAX_COUNT = 100;
    public const int CS_MAX_SHOW_ATTR_LIST_COUNT = 64;
    public const int CS_PUBLISHER_SZ_STRING_SIZE = 256;
    public const int CS_PUBLISHER_SZ_BASE64_STRING = 2048;
    public const int CS_SNS_ACCOUNT_BASE64_STRING = 256;
    public const int MAX_IGNORESEQUENCE_MSG_NUM = 8;
    public const int MAX_LOBBY_CONFIG_NUM = 50;
    public const int MAX_LOGIC_TYPE_LIST_NUM = 50;
    public const int CS_MAX_SSKHERO_REBIRTH_THREE_STAR_CARD_NUM = 3;
    public const int MAX_IDENTIFY_SKILL_OPTION_COUNT = 20;
    public const int MAX_NIGHTMARE_MAX_ROLE_COUNT = 5;
    public const int MAX_HERO_LEGEND_FREE_HERO_NUM = 3;
    public const int NPC_TOWARDS_VALUE = 99999;
    public const int MAX_MOVE_PATH = 10;
    public const int MAX_MOVE_PATH_ACTOR_COUNT = 5;
    public const int MAX_ACTOR_CONSTVAL_COUNT = 30;
    public const int MAX_ADD_OBJECT_ONE_PACK = 20;
    public const int MAX_ADD_RESOURCE_ONE_PACK = 60;
    public const int MAX_NPC_CREATOR_PARAM_CNT = 3;
    public const int MAX_DEL_OBJECT_ONE_PACKAGE = 128;
    public const int SCENE_PLAYER_ACTION_MAX_COUNT = 6;
    public const int MAX_NPC_MENU_COUNT = 4;
    public const int SCENE_MINIGAME_CARD_COUNT = 3;
    public const int MAX_PVP_ACTOR_IN_TEAM_COUNT = 20;
    public const int MAX_PVP_COMMAND_COUNT = 10;
    public const int MAX_PVP_ACTOR_POS_COUNT = 60;
    public const int MAX_PVP_HERO_COUNT = 16;
    public const int CS_MAX_DUNGEON_SECTION_COUNT = 24;
    public const int CS_GM_MAX_ADD_HERO_NUM = 10;
    public const int CS_GM_MAX_ADD_RPOP_NUM = 69;
    public const int CS_PACKAGE_MAX_SIZE = 2048;
    public const int MAX_MICROCOSM_ENGRAVED_ONCE = 5;
    public const int MAX_MICROCOSM_ENGRAVED_PAY_BACK_ONCE = 10;
    public const int MAX_MICROCOSM_CHANGE_ENGRAVED_ONCE = 5;
    public const int CS_MAX_MICROCOSM_PROP_USE_COUNT = 200;
    public const int MAX_MICROCOSM_MODIFY_SETTING_NUM = 40;
    public const int CS_MAX_WORLDBOSS_BUY_HERO_BATTLE_TIMES_HERO_NUM = 6;
    public const int MAX_AFKERTASK_TASK_NUM_NTF = 10;
    public const int MAX_AFKERTASK_ASSIST_TASK_NUM = 20;
    public const int MAX_AFKERTASK_INVITE_UNLOCK_NUM = 10;
    public const int CS_MAX_QUIZ_MEMBER_NUM = 3;
    public const int CS_MAX_HEROFAVOR_CHANGE_NUM = 6;
    public const int MAX_FDPOINT_FRIENDNUM = 20;
    public const int CS_RED_POINT_MAX_COUNT = 20;
    public const int MAX_CLIENT_DISPLAY_INFO_NUM = 10;
    public const int CS_RECHARGELIST_MAX_COUNT = 20;
    public const int MAX_CORE_BATTLE_BEHAVIAC_FILE_PATH_LENGTH = 256;
    public const int MAX_CORE_BATTLE_BEHAVIAC_FILE_COUNT_ONCE = 256;
    public const int MAX_CORE_BATTLE_OUT_EVENT_COUNT = 10;
    public const int MAX_REQ_BATTLE_EVENT_CNT = 50;
    public const int CS_MAX_BATTLE_INPUT_COUNT = 256;
    public const int CS_MAX_ONE_DUNGEON_BATTLE_COUNT = 3;
    public const int CS_MAX_DUNGEON_LOG_REPORT_SIZE = 100;
    public const int CS_MAX_DUNGEON_LOG_REPORT_COUNT = 1000;
    public const int CS_MAX_ITEM_USE_PARAM_COUNT = 8;
    public const int CS_MAX_ITEM_USE_NUM = 50;
    public const int MAX_ACTIVITY_ITEM_LIST_NUM = 5;
    public const int MAX_ACTIVITY_NAME_LENGTH = 128;
    public const int MAX_ACTIVITY_LINK_LENGTH = 128;
    public const int MAX_ACTIVITY_DESC_LENGTH = 512;
    public const int MAX_ACTIVITY_DETAIL_DESC_LENGTH = 1024;
    public const int MAX_ACTIVITY_ICON_PATH = 128;
    public const int MAX_ACTIVITY_SHOWCHANNEL_LENGTH = 128;
    public const int MAX_ACTIVITY_EXTRA_AWARD_NUM = 2;
    public const int MAX_ONCE_NTF_ACTIVITY_COUNT = 15;
    public const int MAX_ACT_PROGRESS_CLASS_COUNT = 4;
    public const int MAX_ACTIVITY_SUM_CHECKIN_DATA_NUM = 5;
    public const int MAX_ACTIVITY_ENTRANCE_NUM = 20;
    public const int CS_MAX_SYS_TIPS_NUM = 10;
    public const int CS_MAX_GET_HISTORY_SYS_TIPS_NUM = 10;
    public const int CS_MAX_SYSTEMLOCK_LIST_NUM = 200;
    public const int CS_MAX_PHIZ_NTF_SIZE = 3;
    public const int CS_MAX_BATTLE_PLAYER_NUM = 2;
    public const int CS_MAX_CODE_STR_SIZE = 64;
    public const int CS_MAX_CODE_ANIMATE_STR_SIZE = 64;
    public const int CS_MAX_CODE_LIST_SIZE = 20;
    public const int LIVEROOM_FRIEND_MAX_NUM = 5;
    public const int MAX_LIVEROOM_WACHER_ONE_PAGE_NUM = 10;
    public const int MAX_BATTLE_COMMAND_COUNT = 2;
    public const int MAX_PLAYER_IN_CAMP = 3;
    public const int BATTLE_REENTER_STATUS = 1;
    public const int MAX_SWEEP_COUNT_ONCE = 10;
    public const int MAX_STORY_PROGRESS_NUM = 3;
    public const int MAX_RICHMAN_OP_RESULT_NUM = 5;
    public const int CS_TPAYAPI_MAX_TOKEN_LEN = 64;
    public const int CS_TPAYAPI_MAX_URL_PARAM_LEN = 1025;
    public const int MAX_AWAKEN_PRICE_COUNT = 2;
    public const int CS_COMPOSE_CULTIVATION_OBJ_MAX_NUM = 999;
    public const int CS_COMPOSE_CULTIVATION_OBJ_DATA_MAX_NUM = 2;
    public const int CS_HERO_SKIN_MAX_CNT = 200;
    public const int CS_ADD_HERO_SKIN_MAX_CNT = 10;
    public const int CS_SECRET_TOKEN_COMPOSE_CHIP_CNT = 5;
    public const int MAX_PLAY_TYPE_COUNT = 50;
    public const int MAX_CLIENT_LOG_LEN = 40960;
    public const int MAX_CLIENT_LABEL_LEN = 64;
    public const int MAX_UNLOCK_DUNGEON_COUNT = 100;
    public const int MAX_UNLOCK_DUNGEON_TYPE_COUNT = 2;
    public const int CS_PRIOR_LOGIN_SNS_FRIEND_MAX_CNT = 10;
    public const int CS_MAX_DATABIN_VERSION_INFO_CNT = 400;
    public const int CS_MAX_MISSING_DATABIN_INFO_CNT = 50;
    public const int MAX_PASS_HERO_ONCE = 12;
    public const int MAX_UNION_WAR_RECORD_COUNT = 10;
    public const int MACRO_NEWPLAYER_ANALYSIS_LOG_MAX = 40;
    public const int MACRO_SVN_VERSION_STRING_LEN_MAX = 32;
    public const int DUNGOEN_PLAY_NUM_MAX = 10;
    public const int HERO_WALK_FORMATION_NAME_MAX_SIZE = 50;
    public const int MAX_REPORT_CLIENT_PROXY_EXCEPTION_STR_LEN = 257;
    public const int MAX_BATTLE_CODE_FOR_REPLAY_NUM = 40;
    /// <summary>
    /// The constants from here on are enumerated codes, grouped by a shared name prefix. Some
    /// groups start at 0 and others at 1, so a 0 value is not always an "invalid" or "none" marker.
    /// Check each group before treating 0 as a default.
    /// </summary>
    public const int CS_ACCOUNT_NEW = 0;
    public const int CS_ACCOUNT_OOLINE = 1;
    /// <summary>
    /// In this group, MGROUP_CONNECTION_URL_MAX is 3, one past the last real value, CROSSZONE = 2.
    /// An array indexed by these codes and sized with MAX has exactly enough room for indexes 0 to
    /// 2.
    /// </summary>
    public const int MGROUP_CONNECTION_URL_NONE = 0;
    public const int MGROUP_CONNECTION_URL_CROSSSET = 1;
    public const int MGROUP_CONNECTION_URL_CROSSZONE = 2;
    public const int MGROUP_CONNECTION_URL_MAX = 3;
    /// <summary>
    /// MACROGROUP_HALLSTYLE_MAX follows the same rule: 3 is one past HADES = 2.
    /// </summary>
    public const int MACROGROUP_HALLSTYLE_NONE = 0;
    public const int MACROGROUP_HALLSTYLE_NORMAL = 1;
    public const int MACROGROUP_HALLSTYLE_HADES = 2;
    public const int MACROGROUP_HALLSTYLE_MAX = 3;
    /// <summary>
    /// The relogin status codes run from 0 to 5 with no gaps. Unlike the surrounding groups, they
    /// have no MAX or COUNT sentinel, so a range check has to name UNIONHALL_STATUS as the last
    /// value.
    /// </summary>
    public const int CSDT_RELOGIN_HALL_STATUS = 0;
    public const int CSDT_RELOGIN_LOBBY_STATUS = 1;
    public const int CSDT_RELOGIN_DUNGEON_STATUS = 2;
    public const int CSDT_RELOGIN_LOTTERYROOM_STATUS = 3;
    public const int CSDT_RELOGIN_UNIONMINER_STATUS = 4;
    public const int CSDT_RELOGIN_UNIONHALL_STATUS = 5;
    /// <summary>
    /// Here the values are 1 to 3 and the third name carries MAX_LEVEL. It is an ordinary member of
    /// the group, not a one-past-the-end count.
    /// </summary>
    public const int MGROUP_SSKHERO_LEVEL_UP_TYPE_ONE = 1;
    public const int MGROUP_SSKHERO_LEVEL_UP_TYPE_FIVE = 2;
    public const int MGROUP_SSKHERO_C_TYPE_LEVEL_UP_MAX_LEVEL = 3;
    public const int FUNNY_ARENA_END_TYPE_FINISH = 1;
    public const int FUNNY_ARENA_END_TYPE_NOT_FINISH = 2;
    /// <summary>
    /// The nightmare end types run from 1 to 9 with no zero entry and no sentinel. A zero in a
    /// field holding these codes matches none of them.
    /// </summary>
    public const int NIGHTMARE_END_TYPE_SURVIVER_ESCAPE = 1;
    public const int NIGHTMARE_END_TYPE_SURVIVER_LOSE = 2;
    public const int NIGHTMARE_END_TYPE_KILLER_WIN = 3;
    public const int NIGHTMARE_END_TYPE_KILLER_LOSE = 4;
    public const int NIGHTMARE_END_TYPE_KILLER_DRAW = 5;
    public const int NIGHTMARE_END_TYPE_KILLER_CHEATED = 6;
    public const int NIGHTMARE_END_TYPE_SURVIVER_CHEATED = 7;
    public const int NIGHTMARE_END_TYPE_IN_GAME = 8;
    public const int NIGHTMARE_END_TYPE_KILLER_ALL_WIN = 9;
    public const int GAME_GROUP_TYPE_FLAPPY_SEYA = 1;
    public const int UNION_CONTEST_NO_BONFIRE = 0;
    public const int UNION_CONTEST_FIRST_BONFIRE = 1;
    public const int UNION_CONTEST_SECOND_BONFIRE = 2;
    public const int UNION_NONE = 0;
    public const int UNION_DUNGEON = 1;
    public const int UNION_DETAIL = 2;
    public const int UNION_CONTRIBUTE = 3;
    public const int UNION_SHOP = 4;
    public const int ACTOR_ENTER_TYPE_NONE = 0;
    public const int ACTOR_ENTER_TYPE_ENTER = 1;
    public const int ACTOR_ENTER_TYPE_SWITCH = 2;
    public const int ACTOR_MOVE_STATE_STOP = 0;
    public const int ACTOR_MOVE_STATE_WALK = 1;
    public const int STOP_MOVE_REASON_END_MOVE = 0;
    public const int STOP_MOVE_REASON_CLIENT_REQ = 1;
    public const int STOP_MOVE_REASON_ERROR = 2;
    public const int STOP_MOVE_REASON_OUT_CONTROL = 3;
    public const int STOP_MOVE_REASON_NPC_MONITOR = 4;
    public const int STOP_MOVE_REASON_NPC_PATROL_RELAX = 5;
    public const int MOVE_RSP_RESULT_FAILED = 0;
    public const int MOVE_RSP_RESULT_SUCCESS = 1;
    public const int MOVE_RSP_RESULT_IN_CD = 2;
    public const int SPEED_UP_FLAG_NONE = 0;
    public const int SPEED_UP_FLAG_UP = 1;
    public const int SPEED_UP_FLAG_DOWN = 2;
    public const int SPEED_UP_FLAG_MISC = 3;
    public const int SWITCH_POS_REASON_NONE = 0;
    public const int SWITCH_POS_REASON_NIGHTMARE_KILLED = 1;
    public const int SWITCH_POS_REASON_NIGHTMARE_CLIMB = 2;
    public const int SWITCH_POS_REASON_NIGHTMARE_KILLER_TRANSFER = 3;
    /// <summary>
    /// SCENE_PLAYER_ACTION_COUNT is 4, the number of codes including INVALID = 0 (0, 1, 2, 3). It
    /// is a different constant from SCENE_PLAYER_ACTION_MAX_COUNT above, which is 6.
    /// </summary>
    public const int SCENE_PLAYER_ACTION_INVALID = 0;
    public const int SCENE_PLAYER_ACTION_OPENING_BIGBOX = 1;
    public const int SCENE_PLAYER_ACTION_OPENING_SMALLBOX = 2;
    public const int SCENE_PLAYER_ACTION_SHOW_AGE = 3;
    public const int SCENE_PLAYER_ACTION_COUNT = 4;
    /// <summary>
    /// SCENE_MINIGAME_TYPE_COUNT is 3 and covers the codes 0 to 2. The result-type group below
    /// works the same way: COUNT is 4 and covers 0 to 3.
    /// </summary>
    public const int SCENE_MINIGAME_TYPE_INVALID = 0;
    public const int SCENE_MINIGAME_TYPE_FROZEN = 1;
    public const int SCENE_MINIGAME_TYPE_CARD = 2;
    public const int SCENE_MINIGAME_TYPE_COUNT = 3;
    public const int SCENE_MINIGAME_RESULT_TYPE_INVALID = 0;
    public const int SCENE_MINIGAME_RESULT_TYPE_FAILED = 1;
    public const int SCENE_MINIGAME_RESULT_TYPE_SUCCESS = 2;
    public const int SCENE_MINIGAME_RESULT_TYPE_DRAW = 3;
    public const int SCENE_MINIGAME_RESULT_TYPE_COUNT = 4;
    /// <summary>
    /// These three scene play modes run from 0 to 2 and are the only values in their group.
    /// </summary>
    public const int SCENE_MANNUALPLAY = 0;
    public const int SCENE_AUTOPLAY = 1;
    public const int SCENE_SMART_AUTOPLAY = 2;
    public const int GM_TESTUSER_SETATTR_TYPE_LEVLE = 0;
    public const int GM_TESTUSER_SETATTR_TYPE_DIAMOND = 1;
    public const int GM_TESTUSER_SETATTR_TYPE_CURRENCY = 2;
    public const int UNIONBOSS_RESET_BATTLECNT = 1;
    public const int UNIONBOSS_RESET_CDTIME = 2;
    /// <summary>
    /// RESET_GLADIATOR_TYPE_ALL is 0, separate from the specific reset kinds 1 to 7. A handler that
    /// switches on this value has to treat 0 as the all-kinds case, not as "nothing".
    /// </summary>
    public const int RESET_GLADIATOR_TYPE_ALL = 0;
    public const int RESET_GLADIATOR_TYPE_CHALLENGE_CD = 1;
    public const int RESET_GLADIATOR_TYPE_CHALLENGE_TIMES = 2;
    public const int RESET_GLADIATOR_TYPE_CHANGE_CD = 3;
    public const int RESET_GLADIATOR_TYPE_CHANGE_TIMES = 4;
    public const int RESET_GLADIATOR_TYPE_SET_ELO = 5;
    public const int RESET_GLADIATOR_TYPE_WINPOINT = 6;
    public const int RESET_GLADIATOR_TYPE_GRADEDATA = 7;
    /// <summary>
    /// The microcosm setting operations are 0 for add, 1 for delete and 2 for update.
    /// </summary>
    public const int MGROUP_MICROCOSM_SETTING_OPER_ADD = 0;
    public const int MGROUP_MICROCOSM_SETTING_OPER_DEL = 1;
    public const int MGROUP_MICROCOSM_SETTING_OPER_UPDATE = 2;
    /// <summary>
    /// There are two world boss groups: the boss state codes run from 0 to 4, and the PvE status
    /// codes from 0 to 3. Both groups use 0 as their first state and not as an error value.
    /// </summary>
    public const int WORLDBOSS_BOSS_NOT_OPEN = 0;
    public const int WORLDBOSS_BOSS_NOT_ACTIVE = 1;
    public const int WORLDBOSS_BOSS_PVE_FIGHT = 2;
    public const int WORLDBOSS_BOSS_UNION_OWN = 3;
    public const int WORLDBOSS_BOSS_PVE_BALANCE = 4;
    public const int WORLDBOSS_PVE_NO_DATA = 0;
    public const int WORLDBOSS_PVE_BOSS_LEVEL_LIMIT = 1;
    public const int WORLDBOSS_PVE_HERO_DIRTY = 2;
    public const int WORLDBOSS_PVE_MAN_FIGHT = 3;
    /// <summary>
    /// Mail operation codes start at 1. MAX_TYPE is 4, one past the last code,
    /// WORDCOLLECTION_ACTIVITY = 3.
    /// </summary>
    public const int MGROUP_CS_MAIL_OPER_NORMAL = 1;
    public const int MGROUP_CS_MAIL_OPER_FRIEND = 2;
    public const int MGROUP_CS_MAIL_OPER_WORDCOLLECTION_ACTIVITY = 3;
    public const int MGROUP_CS_MAIL_OPER_MAX_TYPE = 4;
    public const int RESOURCERECLAIM_STATUS_NONE = 0;
    public const int RESOURCERECLAIM_STATUS_DONE = 1;
    public const int RESOURCERECLAIM_REQ_TYPE_FREE = 0;
    public const int RESOURCERECLAIM_REQ_TYPE_PAY = 1;
    public const int MGROUP_PLAYER_COMM_FAIR_AREA = 1;
    public const int MGROUP_PLAYER_COMM_PERSONSPACE = 2;
    public const int MGROUP_PLAYER_COMM_GAMELIFE = 3;
    public const int MGROUP_PLAYER_COMM_JAMIR_INFO = 4;
    /// <summary>
    /// MGROUP_PLAYER_COMM_TYPE_MAX is 5, one past JAMIR_INFO = 4.
    /// </summary>
    public const int MGROUP_PLAYER_COMM_TYPE_MAX = 5;
    public const int MGROUP_CS_CROSS_DAY_TYPE_INVALID = 0;
    public const int MGROUP_CS_CROSS_DAY_TYPE_12 = 1;
    public const int MGROUP_CS_CROSS_DAY_TYPE_5 = 2;
    /// <summary>
    /// The red point ids skip 3, 4 and 5, jumping from MAIL = 2 to UNIONAPPROVE = 6. MAX is 12, so
    /// an array sized with MAX covers indexes 0 to 11, including the unused slots 3 to 5.
    /// </summary>
    public const int MGROUP_CS_RED_POINT_INVALID = 0;
    public const int MGROUP_CS_RED_POINT_LOTTERY = 1;
    public const int MGROUP_CS_RED_POINT_MAIL = 2;
    public const int MGROUP_CS_RED_POINT_UNIONAPPROVE = 6;
    public const int MGROUP_CS_RED_POINT_NEWBIEACHV = 7;
    public const int MGROUP_CS_RED_POINT_NORMALACHV = 8;
    public const int MGROUP_CS_RED_POINT_AFKERTASK = 9;
    public const int MGROUP_CS_RED_POINT_GLADIATOR_AWARD = 10;
    public const int MGROUP_CS_RED_POINT_GLADIATOR_RECORD = 11;
    public const int MGROUP_CS_RED_POINT_MAX = 12;
    /// <summary>
    /// These two flags record whether a red point entry has data: 0 means none and 1 means present.
    /// </summary>
    public const int MGROUP_CS_RED_POINT_FLAG_NODATA = 0;
    public const int MGROUP_CS_RED_POINT_FLAG_HASDATA = 1;
    public const int PS_GENDER_TYPE_SECRET = 0;
    public const int PS_GENDER_TYPE_MALE = 1;
    public const int PS_GENDER_TYPE_FEMALE = 2;
    public const int PS_OPERATION_TYPE_SEND_FLOWER = 1;
    public const int PS_OPERATION_TYPE_SEND_PRAISE = 2;
    /// <summary>
    /// REDUCE_ACTION_TIME and REDUCE_ACTION_TIME_ACTIVE both equal 1, so a comparison against
    /// either one matches the same value.
    /// </summary>
    public const int REDUCE_ACTION_TIME = 1;
    public const int REDUCE_ACTION_TIME_INACTIVE = 0;
    public const int REDUCE_ACTION_TIME_ACTIVE = 1;
    /// <summary>
    /// The core battle event types run from 1 to 16 with no gaps and no zero entry or sentinel.
    /// </summary>
    public const int CSDT_CORE_BATTLE_EVENT_TYPE_END = 1;
    public const int CSDT_CORE_BATTLE_EVENT_TYPE_WAIT_ACTION = 2;
    public const int CSDT_CORE_BATTLE_EVENT_TYPE_CRC_MATCH = 3;
    public const int CSDT_CORE_BATTLE_EVENT_TYPE_MANUAL_COMMAND = 4;
    public const int CSDT_CORE_BATTLE_EVENT_TYPE_AUTO_COMMAND = 5;
    public const int CSDT_CORE_BATTLE_EVENT_TYPE_SET_AIM = 6;
    public const int CSDT_CORE_BATTLE_EVENT_TYPE_AI_SKILL = 7;
    public const int CSDT_CORE_BATTLE_EVENT_TYPE_OUT_CAMP = 8;
    public const int CSDT_CORE_BATTLE_EVENT_TYPE_AFTER_BATTLE = 9;
    public const int CSDT_CORE_BATTLE_EVENT_TYPE_WAIT_COMPLETE = 10;
    public const int CSDT_CORE_BATTLE_EVENT_TYPE_RESULT = 11;
    public const int CSDT_CORE_BATTLE_EVENT_TYPE_ADJUST_COMMAND = 12;
    public const int CSDT_CORE_BATTLE_EVENT_TYPE_CAMP_LOGIC = 13;
    public const int CSDT_CORE_BATTLE_EVENT_TYPE_COMMAND_ERROR = 14;
    public const int CSDT_CORE_BATTLE_EVENT_TYPE_RUNTIME = 15;
    public const int CSDT_CORE_BATTLE_EVENT_TYPE_GUARD_FORCE = 16;
    /// <summary>
    /// The activity custom data types run from 0 (NONE) to 3.
    /// </summary>
    public const int ACTIVITY_CUSTOM_DATA_TYPE_NONE = 0;
    public const int ACTIVITY_CUSTOM_DATA_TYPE_BARTER = 1;
    public const int ACTIVITY_CUSTOM_DATA_TYPE_WORDCOLLECTION = 2;
    public const int ACTIVITY_CUSTOM_DATA_TYPE_HERO_BARTER = 3;
    public const int MGROUP_CS_SYSTIP_NORMAL = 0;
    public const int MGROUP_CS_SYSTIP_ONLINE = 1;
    public const int MGROUP_CS_SHOW_TYPE_NORMAL = 0;
    public const int MGROUP_CS_SHOW_TYPE_UNION = 1;
    public const int ANTIADDICT_REPORT_TYPE_ONE_GAME = 1;
    public const int ANTIADDICT_REPORT_TYPE_ACCUMULATE = 2;
    /// <summary>
    /// The code award results start at 1. CODEAWARD_SUCESS is the only success value among the
    /// three.
    /// </summary>
    public const int CODEAWARD_SUCESS = 1;
    public const int CODEAWARD_ALREADY_AWARD = 2;
    public const int CODEAWARD_CODEID_INVALID = 3;
    public const int AUTO_BATTLE_STATE_MANUAL = 0;
    public const int AUTO_BATTLE_STATE_AUTO = 1;
    public const int COMMON_DUNGEON_SINGLE_MODE = 0;
    public const int COMMON_DUNGEON_TEAM_MODE = 1;
    /// <summary>
    /// The richman constants form four separate groups: operation type, roll region, manual or auto
    /// mode, and result type. Values from different groups overlap, so a value is meaningful only
    /// when matched against its own group.
    /// </summary>
    public const int RICHMAN_OP_TYPE_READY = 0;
    public const int RICHMAN_OP_TYPE_ROLL = 1;
    public const int RICHMAN_OP_TYPE_ANSWER = 2;
    public const int RICHMAN_OP_TYPE_ASSIST_ANSWER = 3;
    public const int RICHMAN_OP_ROLL_REGION_SMALL = 0;
    public const int RICHMAN_OP_ROLL_REGION_MIDDLE = 1;
    public const int RICHMAN_OP_ROLL_REGION_BIG = 2;
    public const int RICHMAN_OP_MANUAL = 0;
    public const int RICHMAN_OP_AUTO = 1;
    public const int RICHMAN_OP_RESULT_TYPE_NONE = 0;
    public const int RICHMAN_OP_RESULT_TYPE_ROLL = 1;
    public const int RICHMAN_OP_RESULT_TYPE_ROLL_RESULT = 2;
    public const int RICHMAN_OP_RESULT_TYPE_ONE_MORE = 3;
    public const int RICHMAN_OP_RESULT_TYPE_NORMAL_AWARD = 4;
    public const int RICHMAN_OP_RESULT_TYPE_CHEST = 5;
    public const int RICHMAN_OP_RESULT_TYPE_PUZZLE = 6;
    public const int RICHMAN_OP_RESULT_TYPE_REFRESH = 7;
    /// <summary>
    /// The server log levels run from 0 (NONE) to 5 with no sentinel.
    /// </summary>
    public const int MGROUP_SERVER_LOG_NONE = 0;
    public const int MGROUP_SERVER_LOG_ERR = 1;
    public const int MGROUP_SERVER_LOG_WARNING = 2;
    public const int MGROUP_SERVER_LOG_RUN = 3;
    public const int MGROUP_SERVER_LOG_TRACE = 4;
    public const int MGROUP_SERVER_LOG_BATTLE = 5;
    /// <summary>
    /// The phone level codes run from 1 to 5 in ascending order of the level named.
    /// </summary>
    public const int MGROUP_PHONE_LEVEL_VERY_LOW = 1;
    public const int MGROUP_PHONE_LEVEL_LOW = 2;
    public const int MGROUP_PHONE_LEVEL_MIDDLE = 3;
    public const int MGROUP_PHONE_LEVEL_HIGH = 4;
    public const int MGROUP_PHONE_LEVEL_VERY_HIGH = 5;
    public const int UNION_WAR_COLLECT_AWARD_TYPE_NORMAL = 0;
    public const int UNION_WAR_COLLECT_AWARD_TYPE_SP = 1;
    public const int UNION_WAR_COLLECT_AWARD_TYPE_END = 2;
    public const int UNION_WAR_COLLECT_AWARD_TYPE_SCORE = 3;
    /// <summary>
    /// A databin version check result of 0 means OK. Every nonzero code, 1 to 4, names a kind of
    /// mismatch.
    /// </summary>
    public const int MGROUP_DATABIN_VERSION_CHECK_RESULT_OK = 0;
    public const int MGROUP_DATABIN_VERSION_CHECK_RESULT_OLD = 1;
    public const int MGROUP_DATABIN_VERSION_CHECK_RESULT_NEW = 2;
    public const int MGROUP_DATABIN_VERSION_CHECK_RESULT_ADD = 3;
    public const int MGROUP_DATABIN_VERSION_CHECK_RESULT_MISSING = 4;
    /// <summary>
    /// MGROUP_UNION_WAR_RECORD_TYPE_MAX_COUNT is 4, one past PK_KILL = 3.
    /// </summary>
    public const int MGROUP_UNION_WAR_RECORD_TYPE_ARENA = 0;
    public const int MGROUP_UNION_WAR_RECORD_TYPE_GODDESS = 1;
    public const int MGROUP_UNION_WAR_RECORD_TYPE_MINOR_BATTLE = 2;
    public const int MGROUP_UNION_WAR_RECORD_TYPE_PK_KILL = 3;
    public const int MGROUP_UNION_WAR_RECORD_TYPE_MAX_COUNT = 4;
    public const int MACRO_POPE_TREASURE_USE_OPER_INVALID = 0;
    public const int MACRO_POPE_TREASURE_USE_OPER_NEW = 1;
    public const int MACRO_POPE_TREASURE_USE_OPER_OLD = 2;
    public const int CLIENT_TLOG_UPLOAD_TYPE_INVALID = 0;
    public const int CLIENT_TLOG_UPLOAD_TYPE_TEAM_OFFLINE_INVITE = 1;
    public const int CLIENT_TLOG_UPLOAD_TYPE_TEAM_OFFLINE_INVITE_JOIN = 2;
    public const int CLIENT_TLOG_UPLOAD_TYPE_UNION_DUNGEON_OFFLINE_INVITE = 3;
    public const int CLIENT_TLOG_UPLOAD_TYPE_UNION_OFFLINE_INVITE = 4;
    public const int CLIENT_TLOG_UPLOAD_TYPE_UNION_OFFLINE_INVITE_JOIN = 5;
    public const int CLIENT_TLOG_UPLOAD_TYPE_NORMAL_SHARE = 6;
    /// <summary>
    /// The leave-dungeon reasons run from 0 to 4. CROSS_DAY is 0, so a zero reason is a real reason
    /// here.
    /// </summary>
    public const int MGROUPLEAVEDUNGEON_REASON_CROSS_DAY = 0;
    public const int MGROUPLEAVEDUNGEON_REASON_LEADER_LEAVE = 1;
    public const int MGROUPLEAVEDUNGEON_REASON_TEAM_DISMISS = 2;
    public const int MGROUPLEAVEDUNGEON_REASON_QUIT_TEAM = 3;
    public const int MGROUPLEAVEDUNGEON_REASON_LEADER_DISMISS = 4;
    /// <summary>
    /// MGROUP_VERSION_UPDATE_NTF_REASON_MAX_NUM is 2, one past VERSION_PUBLISH = 1.
    /// </summary>
    public const int MGROUP_VERSION_UPDATE_NTF_REASON_CLIENT_OUTOFDATE = 0;
    public const int MGROUP_VERSION_UPDATE_NTF_REASON_VERSION_PUBLISH = 1;
    public const int MGROUP_VERSION_UPDATE_NTF_REASON_MAX_NUM = 2;

    /// <summary>
    /// CLASS_ID is static readonly rather than const, so its value is read at run time and is not
    /// copied into other assemblies at compile time.
    /// </summary>
    public static readonly int CLASS_ID = 12;
    public override int GetClassID()
    {
        return MACROS_OV_CPROTO.CLASS_ID;
    }
} // public class MACROS_OV_CPROTO {

/// <summary>
/// A heartbeat request that carries a one-byte field and a 64-bit message index. The index is
/// written to the wire only when the effective cut version is at least 145.
/// </summary>
public class CSPKG_HEART_BEAT_REQ : ProtocolObject
{
    /// <summary>
    /// bHeart is serialized first and goes onto the wire at every accepted cut version.
    /// </summary>
    public byte bHeart;
    /// <summary>
    /// llLastMsgIndex is serialized second. It is present only when the effective cut version
    /// reaches VERSION_llLastMsgIndex; otherwise unpack sets it to 0.
    /// </summary>
    public long llLastMsgIndex;

    /// <summary>
    /// BASEVERSION is the lowest cut version accepted and CURRVERSION is the highest. Any requested
    /// cut version above CURRVERSION is lowered to it before serializing.
    /// </summary>
    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 145;
    /// <summary>
    /// VERSION_llLastMsgIndex equals CURRVERSION, so the index is included only when serializing at
    /// the current version. The value 0 also counts as the current version.
    /// </summary>
    public static readonly uint VERSION_llLastMsgIndex = 145;
    public static readonly int CLASS_ID = 13;
    /// <summary>
    /// construct sets no field and always returns TDR_NO_ERROR. A new instance relies on the C#
    /// default of zero for both fields.
    /// </summary>
    public override TdrError.ErrorType construct()
    {

        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

        return ret;
    } // public TdrError.ErrorType construct() {
    /// <summary>
    /// Writes bHeart and then, if the effective version allows it, llLastMsgIndex into destBuf. The
    /// first write that returns a nonzero error code ends the method and returns that code, so no
    /// later field is attempted.
    /// </summary>
    public override TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
    {

        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

        // A cutVer of 0, or any value above 145, becomes 145. For example, cutVer 0 becomes 145
        // and both fields are written; cutVer 200 also becomes 145; cutVer 100 stays 100.
        if (cutVer == 0 || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }
        // Only a cutVer below BASEVERSION reaches this branch. In that case nothing is written.
        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        // The field order here must match unpack exactly, because the reader relies on position
        // alone to tell the fields apart.
        ret = destBuf.writeUInt8(bHeart);
        if (ret != 0) { return ret; }


        // With cutVer 100, 145 <= 100 is false, so only the byte is written. With cutVer 145, both
        // the byte and the 64-bit index are written.
        if (VERSION_llLastMsgIndex <= cutVer)
        {
            ret = destBuf.writeInt64(llLastMsgIndex);
            if (ret != 0) { return ret; }
        }

        return ret;

    } // public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) {
    /// <summary>
    /// Reads the fields back in the same order and under the same version rule as pack. The reader
    /// must pass the same cut version the writer used. If the writer used 145 and the reader 100,
    /// the index bytes would stay unread in the buffer.
    /// </summary>
    public override TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {

        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

        // This applies the same clamping as pack: 0 or anything above 145 becomes 145.
        if (cutVer == 0 || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        ret = srcBuf.readUInt8(ref bHeart);
        if (ret != 0) { return ret; }


        // The index is read only at cut version 145. Below that the else branch supplies a value
        // instead.
        if (VERSION_llLastMsgIndex <= cutVer)
        {
            ret = srcBuf.readInt64(ref llLastMsgIndex);
            if (ret != 0) { return ret; }
        }
        else
        {
            // Setting the index to zero makes sure an instance unpacked at an older version does
            // not keep an index left over from an earlier unpack into the same object.
            llLastMsgIndex = 0
            ;
        }

        return ret;

    } // public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) {

    /// <summary>
    /// This returns 13, the heartbeat's own CLASS_ID, which differs from the constants class id of
    /// 12.
    /// </summary>
    public override int GetClassID()
    {
        return CLASS_ID;
    }

    /// <summary>
    /// Resets both fields to zero, the same state a new instance starts in. An instance used again
    /// after release then carries no values from its previous message.
    /// </summary>
    public override void OnRelease()
    {
        bHeart = 0;
        llLastMsgIndex = 0;
    }
} // public class CSPKG_HEART_BEAT_REQ : ProtocolObject
} // namespace CSProtocol

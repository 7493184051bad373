/*
 * Gives each kind of union log entry a fixed integer code, numbered consecutively from 0 to 18
 * with no gaps.
 */
namespace ResData {

    public enum RES_UNION_LOG_TYPE {
        /// <summary>
        /// Because this member is 0, a field of this enum left at its default value reads as
        /// CREATE_UNION rather than as an unnamed value.
        /// </summary>
        RES_UNION_LOG_TYPE_CREATE_UNION = 0,
        RES_UNION_LOG_TYPE_JOIN = 1,
        RES_UNION_LOG_TYPE_QUIT = 2,
        RES_UNION_LOG_TYPE_FIRE = 3,
        RES_UNION_LOG_TYPE_EXTREMEDONATE = 4,
        RES_UNION_LOG_TYPE_SENIORDONATE = 5,
        RES_UNION_LOG_TYPE_NORMALDONATE = 6,
        RES_UNION_LOG_TYPE_TEMP_GRADUATE = 7,
        RES_UNION_LOG_TYPE_TEMP_TRANS_TO_NORMAL = 8,
        RES_UNION_LOG_TYPE_APPOINT_DEPUTY = 9,
        RES_UNION_LOG_TYPE_FIRE_DEPUTY = 10,
        RES_UNION_LOG_TYPE_TRANS_DIRECTOR = 11,
        RES_UNION_LOG_TYPE_DUNGEON_SUCC = 12,
        RES_UNION_LOG_TYPE_UNIONDUNGEON_KILLBOSS = 13,
        RES_UNION_LOG_TYPE_UNION_HELP = 14,
        RES_UNION_LOG_TYPE_BUILDING_LEVELUP = 15,
        RES_UNION_LOG_TYPE_SET_UNIONBOSS_STARTTIME = 16,
        RES_UNION_LOG_TYPE_UNIONSHOP_BUYGOODS = 17,
        RES_UNION_LOG_TYPE_BUY_UNIONMONEY = 18,
    }
}

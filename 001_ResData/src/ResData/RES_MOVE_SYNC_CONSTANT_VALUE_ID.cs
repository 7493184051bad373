/*
 * Gives identifiers to the move-sync constant entries, numbered from 1 rather than 0. The values
 * run from 1 to 27 and then from 31 to 37, so no member carries 28, 29 or 30. There is no closing
 * count or MAX member, so the highest value, 37, has to be read from the last entry rather than
 * from a bound.
 */
namespace ResData
{
    public enum RES_MOVE_SYNC_CONSTANT_VALUE_ID
    {
        /// <summary>
        /// Numbering starts at 1, so a zero-initialised value of this type matches no member.
        /// </summary>
        RES_MOVE_SYNC_CONSTANT_TIME_LIMIT = 1,
        RES_MOVE_SYNC_CONSTANT_DISTANCE_LIMIT = 2,
        RES_MOVE_SYNC_CONSTANT_MAX_VIEW_HIGH_COUNT = 3,
        RES_MOVE_SYNC_CONSTANT_MAX_DIRECTION_COUNT = 4,
        RES_MOVE_SYNC_CONSTANT_REPORT_INTERVAL = 5,
        RES_MOVE_SYNC_CONSTANT_PRELOAD_INTERVAL_TIME = 6,
        RES_MOVE_SYNC_CONSTANT_INSTANTIATE_INTERVAL_TIME = 7,
        RES_MOVE_SYNC_CONSTANT_FIGHT_DISTANCE = 8,
        RES_MOVE_SYNC_CONSTANT_HEART_BEAT_INTERVAL_TIME = 9,
        RES_MOVE_SYNC_CONSTANT_VIEW_SCALE = 10,
        RES_MOVE_SYNC_CONSTANT_LUA_POSITION_UPDATE_INTERVAL_TIME = 11,
        RES_MOVE_SYNC_CONSTANT_SPEED_UP_CD = 12,
        RES_MOVE_SYNC_CONSTANT_SPEED_UP_SPEED = 13,
        RES_MOVE_SYNC_CONSTANT_SPEED_UP_TIME = 14,
        RES_MOVE_SYNC_CONSTANT_OCCUPY_SCORE = 15,
        RES_MOVE_SYNC_CONSTANT_OCCUPY_MAX_SCORE = 16,
        RES_MOVE_SYNC_CONSTANT_GET_ACTOR_POS_TIME = 17,
        RES_MOVE_SYNC_CONSTANT_PVP_COMMAND_TIME = 18,
        RES_MOVE_SYNC_CONSTANT_REFRESH_FIGHT_RANK_TIME = 19,
        RES_MOVE_SYNC_CONSTANT_MULTI_KILL_SHOW_COUNT = 20,
        RES_MOVE_SYNC_CONSTANT_VISUAL_OBJECT_COUNT = 21,
        RES_MOVE_SYNC_CONSTANT_LOOKER_OBJECT_COUNT = 22,
        RES_MOVE_SYNC_CONSTANT_MAX_VIEW_MIDDLE_COUNT = 23,
        RES_MOVE_SYNC_CONSTANT_MAX_VIEW_LOW_COUNT = 24,
        RES_MOVE_SYNC_CONSTANT_UPDATE_MOVE_TO_EVENT_PER_FRAME = 25,
        RES_MOVE_SYNC_CONSTANT_MOVE_TO_EVENT_MAX_DELAY_FRAME = 26,
        RES_MOVE_SYNC_CONSTANT_LUA_GC_INTERVAL = 27,
        /// <summary>
        /// The sequence jumps here from 27 to 31, and a value of 28 to 30 cast to this enum has no
        /// named member.
        /// </summary>
        RES_MOVE_SYNC_CONSTANT_AQUARIUS_FREZON = 31,
        RES_MOVE_SYNC_CONSTANT_AQUARIUS_FIRE_ADD_CD_LIMIT = 32,
        RES_MOVE_SYNC_CONSTANT_NPC_PATROL_INTERVAL = 33,
        RES_MOVE_SYNC_CONSTANT_MAIN_DUNGEON_DAILY_CHALLENGE_TIMES = 34,
        RES_MOVE_SYNC_CONSTANT_MAIN_DUNGEON_TEAM_ADDITION = 35,
        RES_MOVE_SYNC_CONSTANT_SCENE_TEAM_POS_OFF = 36,
        RES_MOVE_SYNC_CONSTANT_CHALLENGE_DUNGEON_DAILY_CHALLENGE_TIMES = 37,
    }
}

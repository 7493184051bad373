/*
 * Assigns special trigger ids, with twenty-one of them running consecutively from 100000 to
 * 100020.
 */
namespace ResData {

    public enum SPECIAL_TRIGGER_ID {
        UI_OPEN_TEAM = 100000,
        AUTO_FIGHT = 100001,
        UI_OPEN_UNIONDUNGEON = 100002,
        UI_OPEN_TEAM_ARENA = 100003,
        UI_OPEN_GALAXY_ARENA = 100004,
        UI_OPEN_FAIR_ARENA = 100005,
        UI_OPEN_SANC_PATROL = 100006,
        UI_GOTO_UNIONBOSS = 100007,
        UI_GETAWARD_UNIONBOSS = 100008,
        UI_ENTER_UNION_SECRET = 100009,
        UI_OPEN_STAR_SELECT = 100010,
        UI_ENTER_RICHMAN = 100011,
        UI_GET_RICHMAN_AWARD = 100012,
        UI_OPEN_DAILY_DUNGEON = 100013,
        UI_ENTER_TRIALTOWER = 100014,
        UI_OPEN_WEEK_BOSS = 100015,
        UI_OPEN_UNION_WAR = 100016,
        UI_OPEN_STAR_SIGN = 100017,
        UI_OPEN_BALANCE = 100018,
        UI_OPEN_FUNNYARENA = 100019,
        UI_OPEN_UNLOCK_LEVEL = 100020,
        /// <summary>
        /// This member stands apart at 999999, far above the consecutive block, so a range check
        /// over 100000 to 100020 does not include it.
        /// </summary>
        SCENE_GAME_NPC_DIALOG_QUIT = 999999,
    }
}

/*
 * Codes team operation kinds 0 to 6, with NONE as the default; CAPTAIN_AUTOPLAY_MAX_COUNT takes
 * the next value, 6.
 */
namespace ResData {

    public enum TEAM_OPT_TYPE {
        TEAM_OPT_TYPE_NONE = 0,
        TEAM_OPT_TYPE_CLOSE_BALANCETAB = 1,
        TEAM_OPT_TYPE_CLICK_FIGHT_BTN = 2,
        TEAM_OPT_TYPE_LEAVE_DUNGEON = 3,
        TEAM_OPT_TYPE_CONTINUE_PATROL = 4,
        TEAM_OPT_TYPE_CAPITAL_AUTO_BATTLE = 5,
        CAPTAIN_AUTOPLAY_MAX_COUNT = 6,
    }
}

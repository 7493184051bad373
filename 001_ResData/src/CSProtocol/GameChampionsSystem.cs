/*
 * Champions event enums for season state, event state, match level and gambler outcome. INVAILD is
 * 255 for season state but 0 for the other three, so a zero default means INIT for seasons and
 * INVAILD everywhere else.
 */
namespace CSProtocol
{
    public enum CHAMPIONS_SEASON_STATE
    {
        CHAMPIONS_SEASON_STATE_INIT = 0,
        CHAMPIONS_SEASON_STATE_EMBATTLE = 1,
        CHAMPIONS_SEASON_STATE_READY = 2,
        CHAMPIONS_SEASON_STATE_BATTING = 3,
        CHAMPIONS_SEASON_STATE_END = 4,
        /// <summary>
        /// 255 is the largest byte value and sits well apart from the 0 to 4 run of real season
        /// states.
        /// </summary>
        CHAMPIONS_SEASON_STATE_INVAILD = 255
    }

    public enum CHAMPIONS_STATE
    {
        CHAMPIONS_STATE_INVAILD = 0,
        CHAMPIONS_STATE_INIT = 1,
        CHAMPIONS_STATE_SIGNUP = 2,
        CHAMPIONS_STATE_READY = 3,
        CHAMPIONS_STATE_BATTING = 4,
        CHAMPIONS_STATE_END = 5,
    }

    public enum CHAMPIONS_MATCH_LEVEL
    {
        CHAMPIONS_MATCH_LEVEL_INVAILD = 0,
        CHAMPIONS_MATCH_LEVEL_BASE = 1,
        CHAMPIONS_MATCH_LEVEL_ELITE = 2,
        CHAMPIONS_MATCH_LEVEL_TOP = 3,
    }

    public enum CHAMPIONS_GAMBLER_STATE
    {
        CHAMPIONS_GAMBLER_STATE_INVAILD = 0,
        CHAMPIONS_GAMBLER_STATE_INIT = 1,
        CHAMPIONS_GAMBLER_STATE_WIN = 2,
        CHAMPIONS_GAMBLER_STATE_REPAY = 3,
        CHAMPIONS_GAMBLER_STATE_LOST = 4,
        CHAMPIONS_GAMBLER_STATE_END = 5,
    }

}

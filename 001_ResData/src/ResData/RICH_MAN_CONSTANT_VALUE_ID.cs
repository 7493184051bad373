/*
 * Identifies rich man constant values by the ids 1 to 17, with no gaps.
 */
namespace ResData {

    public enum RICH_MAN_CONSTANT_VALUE_ID {
        RICH_MAN_CONSTANT_THROW_TIMES = 1,
        RICH_MAN_CONSTANT_THROW_COUNTDOWN = 2,
        RICH_MAN_CONSTANT_ANSWER_COUNTDOWN = 3,
        RICH_MAN_CONSTANT_UNLOCK_COUNTDOWN = 4,
        RICH_MAN_CONSTANT_WRONG_ANSWER_GO_BACK = 5,
        RICH_MAN_CONSTANT_WAIT_READY_COUNTDOWN = 6,
        RICH_MAN_CONSTANT_PUZZLE_AWARD_ID = 7,
        RICH_MAN_CONSTANT_ROLL_ALL_RANDOM_RATE = 8,
        /// <summary>
        /// The seven weekday ids run from 9 for Monday to 15 for Sunday. Adding a zero-based day
        /// offset from Monday to 9 gives the matching id, so Thursday is 9 + 3 = 12.
        /// </summary>
        RICH_MAN_CONSTANT_OPEN_ON_MON = 9,
        RICH_MAN_CONSTANT_OPEN_ON_TUE = 10,
        RICH_MAN_CONSTANT_OPEN_ON_WEN = 11,
        RICH_MAN_CONSTANT_OPEN_ON_THU = 12,
        RICH_MAN_CONSTANT_OPEN_ON_FRI = 13,
        RICH_MAN_CONSTANT_OPEN_ON_SAT = 14,
        RICH_MAN_CONSTANT_OPEN_ON_SUN = 15,
        RICH_MAN_CONSTANT_START_OFFSET = 16,
        RICH_MAN_CONSTANT_END_OFFSET = 17,
    }
}

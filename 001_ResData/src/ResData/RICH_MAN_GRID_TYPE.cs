/*
 * Codes grid kinds 0 to 6, where NONE is 0 and is therefore the default value.
 */
namespace ResData {

    public enum RICH_MAN_GRID_TYPE {
        RICH_MAN_GRID_TYPE_NONE = 0,
        RICH_MAN_GRID_TYPE_ONE_MORE = 1,
        RICH_MAN_GRID_TYPE_GREEN = 2,
        RICH_MAN_GRID_TYPE_BLUE = 3,
        RICH_MAN_GRID_TYPE_PURPLE = 4,
        RICH_MAN_GRID_TYPE_PUZZLE = 5,
        RICH_MAN_GRID_TYPE_RANDOM = 6,
    }
}

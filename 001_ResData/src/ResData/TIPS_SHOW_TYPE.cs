/*
 * Selects normal (0, the default) or bubble (1) tip display.
 */
namespace ResData {

    public enum TIPS_SHOW_TYPE {
        TIPS_SHOW_TYPE_NORMAL = 0,
        TIPS_SHOW_TYPE_BUBBLE = 1,
    }
}

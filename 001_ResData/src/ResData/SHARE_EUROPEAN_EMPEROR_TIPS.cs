/*
 * Selects the short (1) or the long (2) form of these tips.
 */
namespace ResData {

    public enum SHARE_EUROPEAN_EMPEROR_TIPS {
        SHARE_EUROPEAN_EMPEROR_TIPS_SHORT = 1,
        SHARE_EUROPEAN_EMPEROR_TIPS_LONG = 2,
    }
}

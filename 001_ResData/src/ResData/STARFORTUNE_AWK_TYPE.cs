/*
 * Codes star fortune awaken kinds 0 to 4, with NO as the default.
 */
namespace ResData {

    public enum STARFORTUNE_AWK_TYPE {
        SFAWK_TYPE_NO = 0,
        SFAWK_TYPE_CONDITION = 1,
        SFAWK_TYPE_HEROLEVEL = 2,
        SFAWK_TYPE_HEROFAVOR = 3,
        SFAWK_TYPE_HEROSKILL = 4,
    }
}

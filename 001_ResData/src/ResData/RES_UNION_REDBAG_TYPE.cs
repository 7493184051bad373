/*
 * Codes three red bag kinds as the integers 1, 2 and 3.
 */
namespace ResData {

    public enum RES_UNION_REDBAG_TYPE {
        RES_UNION_REDBAG_TYPE_MONEY = 1,
        RES_UNION_REDBAG_TYPE_DIAMOND = 2,
        RES_UNION_REDBAG_TYPE_GODSOURCE = 3,
    }
}

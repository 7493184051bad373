/*
 * Codes union posts as integers 1 to 5; no member has the value 0.
 */
namespace ResData {

    public enum RES_UNION_POST_TYPE {
        RES_UNION_POST_TYPE_DIRECTOR = 1,
        RES_UNION_POST_TYPE_DEPUTY = 2,
        RES_UNION_POST_TYPE_ELITE = 3,
        RES_UNION_POST_TYPE_COMMON = 4,
        RES_UNION_POST_TYPE_TEMP = 5,
    }
}

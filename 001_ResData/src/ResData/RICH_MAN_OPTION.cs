/*
 * Maps the answer options A, B and C to 1, 2 and 3.
 */
namespace ResData {

    public enum RICH_MAN_OPTION {
        RICH_MAN_OPTION_A = 1,
        RICH_MAN_OPTION_B = 2,
        RICH_MAN_OPTION_C = 3,
    }
}

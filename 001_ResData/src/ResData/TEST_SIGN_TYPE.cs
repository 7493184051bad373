/*
 * Codes a test sign kind, with INVALID as the zero default.
 */
namespace ResData {

    public enum TEST_SIGN_TYPE {
        TEST_SIGN_TYPE_INVALID = 0,
        TEST_SIGN_TYPE_PR2 = 1,
    }
}

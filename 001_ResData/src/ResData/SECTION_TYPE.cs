/*
 * Codes required, optional and activity sections as 1, 2 and 3.
 */
namespace ResData {

    public enum SECTION_TYPE {
        SECTION_TYPE_REQUIRED = 1,
        SECTION_TYPE_OPTIONAL = 2,
        SECTION_TYPE_ACTIVITY = 3,
    }
}

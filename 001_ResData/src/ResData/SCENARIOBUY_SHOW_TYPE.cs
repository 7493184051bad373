/*
 * Codes three scenario buy display styles as the integers 1 to 3.
 */
namespace ResData {

    public enum SCENARIOBUY_SHOW_TYPE {
        SCENARIOBUY_SHOW_TYPE_FIRST_CHARGE = 1,
        SCENARIOBUY_SHOW_TYPE_CONFIRM_BOX = 2,
        SCENARIOBUY_SHOW_TYPE_COMMON = 3,
    }
}

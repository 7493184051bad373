/*
 * Codes three shop display kinds as the integers 1 to 3.
 */
namespace ResData {

    public enum SHOP_DISPLAY_TYPE {
        SHOP_DISPLAY_TYPE_NORMAL = 1,
        SHOP_DISPLAY_TYPE_LOTTRY = 2,
        SHOP_DISPLAY_TYPE_NOT_SHOW_IN_NORMAL_SHOP = 3,
    }
}

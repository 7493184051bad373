/*
 * Codes purchase limit periods 0 to 5; NO_LIMIT is 0, so a default-valued field reads as
 * EVERY_NO_LIMIT.
 */
namespace ResData {

    public enum SHOP_LIMIT_BUY_TYPE {
        SHOP_LIMIT_BUY_EVERY_NO_LIMIT = 0,
        SHOP_LIMIT_BUY_EVERY_DAY = 1,
        SHOP_LIMIT_BUY_EVERY_WEEK = 2,
        SHOP_LIMIT_BUY_EVERY_MONTH = 3,
        SHOP_LIMIT_BUY_EVERY_LIFETIME = 4,
        SHOP_LIMIT_BUY_TREASURECARD = 5,
    }
}

/*
 * Codes shop refresh schedules 0 to 2, with DAY as the default.
 */
namespace ResData {

    public enum SHOP_REFRESH_TYPE {
        SHOP_REFRESH_TYPE_DAY = 0,
        SHOP_REFRESH_TYPE_CYCLE = 1,
        SHOP_REFRESH_TYPE_MONTH = 2,
    }
}

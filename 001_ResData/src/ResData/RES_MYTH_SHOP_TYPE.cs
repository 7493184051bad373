/*
 * Names two myth-shop kinds, 1 and 2, between INVALID at 0 and MAX at 3.
 */
namespace ResData
{
    public enum RES_MYTH_SHOP_TYPE
    {
        RES_MYTH_SHOP_TYPE_INVALID = 0,
        RES_MYTH_SHOP_TYPE_FIX = 1,
        RES_MYTH_SHOP_TYPE_CUSTOM = 2,
        RES_MYTH_SHOP_TYPE_MAX = 3,
    }
}

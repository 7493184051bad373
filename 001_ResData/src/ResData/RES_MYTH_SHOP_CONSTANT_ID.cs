/*
 * Numbers the myth-shop constant entries 1 to 6 between INVALID at 0 and MAX at 7, which is one
 * past the last entry, so a valid ID satisfies 0 < id < MAX.
 */
namespace ResData
{
    public enum RES_MYTH_SHOP_CONSTANT_ID
    {
        RES_MYTH_SHOP_CONSTANT_ID_INVALID = 0,
        RES_MYTH_SHOP_CONSTANT_ID_FRAGMENT1_RATE = 1,
        RES_MYTH_SHOP_CONSTANT_ID_FRAGMENT2_RATE = 2,
        RES_MYTH_SHOP_CONSTANT_ID_FRAGMENT3_RATE = 3,
        RES_MYTH_SHOP_CONSTANT_ID_DEFAULT_FRAGMENT = 4,
        RES_MYTH_SHOP_CONSTANT_ID_DEFAULT_FRAGMENT2 = 5,
        RES_MYTH_SHOP_CONSTANT_ID_FRAGMENT_PARAM1 = 6,
        RES_MYTH_SHOP_CONSTANT_ID_MAX = 7,
    }
}

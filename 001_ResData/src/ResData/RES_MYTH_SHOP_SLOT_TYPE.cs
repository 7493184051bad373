/*
 * Numbers the myth-shop slot kinds 1 to 9 with no gaps, between INVALID at 0 and MAX at 10. A
 * valid slot kind therefore lies strictly between those two values, for example 5 for
 * CUSTOM_FRAGMENT.
 */
namespace ResData
{
    public enum RES_MYTH_SHOP_SLOT_TYPE
    {
        RES_MYTH_SHOP_SLOT_TYPE_INVALID = 0,
        RES_MYTH_SHOP_SLOT_TYPE_STARSTONE = 1,
        RES_MYTH_SHOP_SLOT_TYPE_SKILLITEM = 2,
        RES_MYTH_SHOP_SLOT_TYPE_HEART = 3,
        RES_MYTH_SHOP_SLOT_TYPE_DOUBLE_MICROCOSM = 4,
        RES_MYTH_SHOP_SLOT_TYPE_CUSTOM_FRAGMENT = 5,
        RES_MYTH_SHOP_SLOT_TYPE_CUSTOM_FLOWER = 6,
        RES_MYTH_SHOP_SLOT_TYPE_CUSTOM_RESOURCE1 = 7,
        RES_MYTH_SHOP_SLOT_TYPE_CUSTOM_RESOURCE2 = 8,
        RES_MYTH_SHOP_SLOT_TYPE_CUSTOM_RESOURCE3 = 9,
        RES_MYTH_SHOP_SLOT_TYPE_MAX = 10,
    }
}

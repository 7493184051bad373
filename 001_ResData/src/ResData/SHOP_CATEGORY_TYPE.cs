/*
 * Codes nine shop categories as consecutive integers 1 to 9, so a zeroed field of this type
 * matches no category.
 */
namespace ResData {

    public enum SHOP_CATEGORY_TYPE {
        SHOP_CATEGORY_TYPE_PROP = 1,
        SHOP_CATEGORY_TYPE_PACK = 2,
        SHOP_CATEGORY_TYPE_HEROSKIN = 3,
        SHOP_CATEGORY_TYPE_DIAMOND = 4,
        SHOP_CATEGORY_TYPE_STARDUST = 5,
        SHOP_CATEGORY_TYPE_UNION = 6,
        SHOP_CATEGORY_TYPE_PERIOD_HERO = 7,
        SHOP_CATEGORY_TYPE_JAMIR_GUESSING = 8,
        SHOP_CATEGORY_TYPE_MYTH = 9,
    }
}

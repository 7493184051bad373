/*
 * Codes nine goods tags as consecutive integers 1 to 9, so a zeroed field of this type matches no
 * tag.
 */
namespace ResData {

    public enum SHOP_GOODS_TAG_TYPE {
        SHOP_GOODS_TAG_PROMOTIONS = 1,
        SHOP_GOODS_TAG_HOT = 2,
        SHOP_GOODS_TAG_LIMIT_TIME = 3,
        SHOP_GOODS_TAG_DISCOUNT = 4,
        SHOP_GOODS_TAG_EXCLUSIVE = 5,
        SHOP_GOODS_TAG_NEW = 6,
        SHOP_GOODS_TAG_VALUABLE = 7,
        SHOP_GOODS_TAG_IOS = 8,
        SHOP_GOODS_TAG_GP = 9,
    }
}

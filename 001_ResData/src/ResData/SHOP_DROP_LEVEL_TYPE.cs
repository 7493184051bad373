/*
 * Selects a drop level source; PLAYER is 0 and is therefore the default.
 */
namespace ResData {

    public enum SHOP_DROP_LEVEL_TYPE {
        SHOP_DROP_LEVEL_TYPE_PLAYER = 0,
        SHOP_DROP_LEVEL_TYPE_UNIONTREASURE = 1,
    }
}

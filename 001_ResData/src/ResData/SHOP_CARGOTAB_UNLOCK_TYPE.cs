/*
 * Codes cargo tab unlock kinds, with NONE as the zero default.
 */
namespace ResData {

    public enum SHOP_CARGOTAB_UNLOCK_TYPE {
        SHOP_CARGOTAB_UNLOCK_TYPE_NONE = 0,
        SHOP_CARGOTAB_UNLOCK_TYPE_UNIONTREASURY = 1,
    }
}

/*
 * Codes buy limit kinds 1 and 2 between INVALID at 0 and MAX at 3.
 */
namespace ResData {

    public enum TREASURE_CARD_BUY_LIMIT_TYPE {
        TREASURE_CARD_BUY_LIMIT_TYPE_INVALID = 0,
        TREASURE_CARD_BUY_LIMIT_TYPE_FINISH = 1,
        TREASURE_CARD_BUY_LIMIT_TYPE_MONTH = 2,
        TREASURE_CARD_BUY_LIMIT_TYPE_MAX = 3,
    }
}

/*
 * Codes four unlock function kinds as consecutive integers 1 to 4.
 */
namespace ResData {

    public enum RES_UNLCOK_FUNC_TYPE {
        RES_UNLOCK_HERO_STAR = 1,
        RES_UNLOCK_HERO_QUALITY = 2,
        RES_UNLOCK_HERO_LEVEL = 3,
        RES_UNLOCK_PLAYER_LEVEL = 4,
    }
}

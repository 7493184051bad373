/*
 * Codes two unlock condition kinds as the integers 1 and 2.
 */
namespace ResData {

    public enum RES_UNLOCK_COND_TYPE {
        RES_UNLOCK_COND_CLOTH_AWAKE = 1,
        RES_UNLOCK_COND_HERO_AWAKE_LEVEL = 2,
    }
}

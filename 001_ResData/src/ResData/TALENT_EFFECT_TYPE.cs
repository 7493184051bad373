/*
 * Codes four talent effect kinds as consecutive integers 1 to 4.
 */
namespace ResData {

    public enum TALENT_EFFECT_TYPE {
        TALENT_EFFECT_ADD_ATTR_FRONT = 1,
        TALENT_EFFECT_ADD_ATTR_BACK = 2,
        TALENT_EFFECT_ADD_ATTR = 3,
        TALENT_EFFECT_ADD_SKILL = 4,
    }
}

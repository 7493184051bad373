/*
 * Identifies six week boss constant values by the ids 1 to 6, so a zeroed field of this type
 * matches no member.
 */
namespace ResData {

    public enum RES_WEEKBOSS_CONSTANT_VALUE_ID {
        RES_WEEKBOSS_CONSTANT_OPEN_WEEKDAY = 1,
        RES_WEEKBOSS_CONSTANT_START_TIME = 2,
        RES_WEEKBOSS_CONSTANT_END_TIME = 3,
        RES_WEEKBOSS_CONSTANT_REF_RANK_NO_RATIO = 4,
        RES_WEEKBOSS_CONSTANT_AVG_N_HERO = 5,
        RES_WEEKBOSS_CONSTANT_REF_DEFAULT_FIGHTPOWER = 6,
    }
}

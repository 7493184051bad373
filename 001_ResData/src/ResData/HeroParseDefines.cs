/*
 * Declares the EIGHT effect and addition kinds, each with INVALID at 0 and a closing NUM member,
 * plus two assist-battle conditions.
 */
namespace ResData
{
    public enum EIGHT_EFFECT_TYPE
    {
        EIGHT_EFFECT_TYPE_INVALID = 0,
        EIGHT_EFFECT_TYPE_ADDITIONAL = 1,
        EIGHT_EFFECT_TYPE_SKILL_CHG = 2,
        /// <summary>
        /// NUM is 3, the count of the values 0 to 2 including INVALID, and is not itself an effect
        /// kind.
        /// </summary>
        EIGHT_EFFECT_TYPE_NUM = 3,
    }

    public enum EIGHT_ADDITION_TYPE
    {
        EIGHT_ADDITION_TYPE_INVALID = 0,
        EIGHT_ADDITION_TYPE_ATTACK = 1,
        EIGHT_ADDITION_TYPE_DEFENCE = 2,
        EIGHT_ADDITION_TYPE_HP = 3,
        EIGHT_ADDITION_TYPE_CRITICAL_STRIKE_RATE = 4,
        EIGHT_ADDITION_TYPE_ANTI_CRITICAL_STRIKE_RATE = 5,
        EIGHT_ADDITION_TYPE_BLOCK_RATE_ADDITION = 6,
        EIGHT_ADDITION_TYPE_SABOTAGE_RATE_ADDITION = 7,
        EIGHT_ADDITION_TYPE_CRITICAL_STRIKE_STRENGTH_ADDITION = 8,
        EIGHT_ADDITION_TYPE_BLOCK_STRENGTH_ADDITION = 9,
        EIGHT_ADDITION_TYPE_DAMAGE_RATE_ADDITION = 10,
        EIGHT_ADDITION_TYPE_IMMUNE_RATE_ADDITION = 11,
        EIGHT_ADDITION_TYPE_UPPER_HAND = 12,
        /// <summary>
        /// NUM is 13, the count of the values 0 to 12 including INVALID, so a table indexed by
        /// these values needs 13 slots even though only 12 are real additions.
        /// </summary>
        EIGHT_ADDITION_TYPE_NUM = 13,
    }

    public enum HERO_ASSIST_BATTLE_COND
    {
        /// <summary>
        /// EMPTY_POS is 0, so it is also the enum's default value.
        /// </summary>
        HERO_ASSIST_BATTLE_COND_EMPTY_POS = 0,
        HERO_ASSIST_BATTLE_COND_NO_HERO = 1,
    }
}

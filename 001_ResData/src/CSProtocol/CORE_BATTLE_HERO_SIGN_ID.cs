/*
 * Members carry explicit, non-contiguous values: 6, 8, then 21 through 28, so the values between
 * them have no name.
 */
namespace CSProtocol
{
    public enum CORE_BATTLE_HERO_SIGN_ID
    {
        CORE_BATTLE_HERO_SIGN_ID_SEA = 6,
        CORE_BATTLE_HERO_SIGN_ID_ICE = 8,
        /// <summary>
        /// From here on, each value is one above the previous one.
        /// </summary>
        CORE_BATTLE_HERO_SIGN_ID_ATHENA = 21,
        CORE_BATTLE_HERO_SIGN_ID_BLACK = 22,
        CORE_BATTLE_HERO_SIGN_ID_AD = 23,
        CORE_BATTLE_HERO_SIGN_ID_AP = 24,
        CORE_BATTLE_HERO_SIGN_ID_MIND_HUNTING_DISABLE = 25,
        CORE_BATTLE_HERO_SIGN_ID_POSEIDON = 26,
        CORE_BATTLE_HERO_SIGN_ID_MAX_HP = 27,
        CORE_BATTLE_HERO_SIGN_ID_IGNORE_CRITICAL_LEVEL = 28,
    }
}

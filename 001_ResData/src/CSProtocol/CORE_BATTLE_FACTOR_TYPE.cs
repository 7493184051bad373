/*
 * Six members whose values are the single bits 1 through 32.
 */
namespace CSProtocol
{
    public enum CORE_BATTLE_FACTOR_TYPE
    {
        CORE_BATTLE_FACTOR_TYPE_BUFF = 1,
        /// <summary>
        /// Gets 2 implicitly as the successor of 1.
        /// </summary>
        CORE_BATTLE_FACTOR_TYPE_DEBUFF,
        CORE_BATTLE_FACTOR_TYPE_CONTROL_T1 = 4,
        CORE_BATTLE_FACTOR_TYPE_CONTROL_T2 = 8,
        CORE_BATTLE_FACTOR_TYPE_CONTROL_T3 = 16,
        CORE_BATTLE_FACTOR_TYPE_CONTROL_T4 = 32,
    }
}

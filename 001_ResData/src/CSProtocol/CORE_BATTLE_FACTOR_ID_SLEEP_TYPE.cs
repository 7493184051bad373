/*
 * Two-member enum whose members take implicit values 0 and 1 in declaration order.
 */
namespace CSProtocol
{
    public enum CORE_BATTLE_FACTOR_ID_SLEEP_TYPE
    {
        CORE_BATTLE_FACTOR_ID_SLEEP_TYPE_SHALLOW_SLEEP,
        CORE_BATTLE_FACTOR_ID_SLEEP_TYPE_DEEP_SLEEP,
    }
}

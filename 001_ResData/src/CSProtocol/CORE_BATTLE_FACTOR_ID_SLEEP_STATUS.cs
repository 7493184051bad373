/*
 * Two-member enum with implicit values 0 and 1, so a field left uninitialized holds the first
 * member.
 */
namespace CSProtocol
{
    public enum CORE_BATTLE_FACTOR_ID_SLEEP_STATUS
    {
        CORE_BATTLE_FACTOR_ID_SLEEP_STATUS_ALL,
        CORE_BATTLE_FACTOR_ID_SLEEP_STATUS_PART,
    }
}

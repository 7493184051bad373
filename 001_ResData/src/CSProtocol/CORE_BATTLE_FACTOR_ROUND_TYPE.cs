/*
 * Six-member enum numbered implicitly from 0 to 5 in declaration order, so inserting or reordering
 * a member shifts every later value.
 */
namespace CSProtocol
{
    public enum CORE_BATTLE_FACTOR_ROUND_TYPE
    {
        CORE_BATTLE_FACTOR_ROUND_TYPE_SELF_ROUND_COMPLETE,
        CORE_BATTLE_FACTOR_ROUND_TYPE_ALL_ROUND,
        CORE_BATTLE_FACTOR_ROUND_TYPE_UNLIMIT,
        CORE_BATTLE_FACTOR_ROUND_TYPE_SELF_ROUND_START,
        CORE_BATTLE_FACTOR_ROUND_TYPE_SELF_SUMMON_ROUND_COMPLETE,
        CORE_BATTLE_FACTOR_ROUND_TYPE_SELF_ROUND_COMPLETE_PRO,
    }
}

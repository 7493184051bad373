/*
 * Values 1, 2 and 4 are separate bits, so members can be ORed into one integer.
 */
namespace CSProtocol
{
    public enum CORE_BATTLE_FACTOR_REMOVE_TYPE
    {
        CORE_BATTLE_FACTOR_REMOVE_TYPE_BREAK_STACKABLE_COUNT = 1,
        CORE_BATTLE_FACTOR_REMOVE_TYPE_DEAD = 2,
        CORE_BATTLE_FACTOR_REMOVE_TYPE_CHANGE_BATTLE = 4
    }
}

/*
 * The explicit start at 1 gives the three members the values 1, 2 and 3.
 */
namespace CSProtocol
{
    public enum CORE_BATTLE_RANDOM_FIX_TYPE
    {
        CORE_BATTLE_RANDOM_FIX_TYPE_T1 = 1,
        CORE_BATTLE_RANDOM_FIX_TYPE_T2,
        CORE_BATTLE_RANDOM_FIX_TYPE_T3,
    }
}

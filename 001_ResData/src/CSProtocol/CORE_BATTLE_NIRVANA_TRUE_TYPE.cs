/*
 * Three-member enum with implicit values 0, 1 and 2 in declaration order.
 */
namespace CSProtocol
{
    public enum CORE_BATTLE_NIRVANA_TRUE_TYPE
    {
        CORE_BATTLE_NIRVANA_TRUE_TYPE_NORMAL,
        CORE_BATTLE_NIRVANA_TRUE_TYPE_FIRE,
        CORE_BATTLE_NIRVANA_TRUE_TYPE_PHOENIX,
    }
}

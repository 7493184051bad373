/*
 * Three-member enum numbered implicitly 0, 1 and 2, where 0 is the default value.
 */
namespace CSProtocol
{
    public enum CORE_BATTLE_NIRVANA_TYPE
    {
        CORE_BATTLE_NIRVANA_TYPE_NONE,
        CORE_BATTLE_NIRVANA_TYPE_WAIT,
        CORE_BATTLE_NIRVANA_TYPE_NIRVANA,
    }
}

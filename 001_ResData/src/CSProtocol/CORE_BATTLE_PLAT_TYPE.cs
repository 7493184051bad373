/*
 * Numbering starts at 1, so the three members are 1, 2 and 3, and 0 is unnamed.
 */
namespace CSProtocol
{
    public enum CORE_BATTLE_PLAT_TYPE
    {
        CORE_BATTLE_PLAT_TYPE_EDITOR = 1,
        CORE_BATTLE_PLAT_TYPE_MOBILE,
        CORE_BATTLE_PLAT_TYPE_SERVER,
    }
}

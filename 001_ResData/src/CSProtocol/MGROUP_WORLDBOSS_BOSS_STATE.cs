/*
 * World boss state codes 0 to 4: not open, inactive, PVE fight, union ownership, and balance.
 */
using Google.Protobuf;
namespace CSProtocol
{
    public enum MGROUP_WORLDBOSS_BOSS_STATE
    {
        WORLDBOSS_BOSS_NOT_OPEN    = 0,
        WORLDBOSS_BOSS_NOT_ACTIVE  = 1,
        WORLDBOSS_BOSS_PVE_FIGHT   = 2,
        WORLDBOSS_BOSS_UNION_OWN   = 3,
        WORLDBOSS_BOSS_PVE_BALANCE = 4,
    }
}

/*
 * World boss PVE sweep states. Besides 0 for no PVE data, each names a condition: boss level not
 * reached, dirty hero data, or a manual fight.
 */
using Google.Protobuf;
namespace CSProtocol
{
    public enum MGROUP_WORLDBOSS_BOSS_PVE_SWEEP_STATE
    {
        WORLDBOSS_PVE_NO_DATA      = 0, // PVE外的状态 
        WORLDBOSS_PVE_BOSS_LEVEL_LIMIT   = 1, // bossLv没挑战到该级，即boss远高于该级
        WORLDBOSS_PVE_HERO_DIRTY   = 2, // isDirty
        WORLDBOSS_PVE_MAN_FIGHT    = 3, // 该级是人合做，不能扫荡
    }
}

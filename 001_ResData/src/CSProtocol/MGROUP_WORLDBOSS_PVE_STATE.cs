/*
 * World boss PVE fight state: not open, fighting, or dead.
 */
using Google.Protobuf;
namespace CSProtocol
{
    public enum MGROUP_WORLDBOSS_PVE_STATE
    {
        WORLDBOSS_PVE_STATE_NOT_OPEN = 0,
        WORLDBOSS_PVE_STATE_FIGHT    = 1,
        WORLDBOSS_PVE_STATE_DEATH    = 2
    }
}

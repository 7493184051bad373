/*
 * Which union boss value a reset operation clears: the battle count or the cooldown time.
 */
using Google.Protobuf;
namespace CSProtocol
{
    public enum MGROUP_UNIONBOSS_RESET_OPER_TYPE
    {
        UNIONBOSS_RESET_BATTLECNT = 1,
        UNIONBOSS_RESET_CDTIME = 2,
    }
}

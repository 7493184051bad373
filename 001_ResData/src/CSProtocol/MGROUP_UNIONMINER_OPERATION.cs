/*
 * Operation codes for union miner actions: prop, strike, hit and grasp, with 0 invalid.
 */
using Google.Protobuf;
namespace CSProtocol
{
    /// <summary>
    /// 操作类型
    /// </summary>
    public enum MGROUP_UNIONMINER_OPERATION
    {
        MGROUP_UNIONMINER_OP_INVALID = 0,
        MGROUP_UNIONMINER_OP_PROP = 1,
        MGROUP_UNIONMINER_OP_STRIKE = 2,
        MGROUP_UNIONMINER_OP_HIT = 3,
        MGROUP_UNIONMINER_OP_GRASP = 4,
    }
}

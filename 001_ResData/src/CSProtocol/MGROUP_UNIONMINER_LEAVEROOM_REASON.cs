/*
 * Reason a union miner room was left: none, timeout, or an empty map.
 */
using Google.Protobuf;
namespace CSProtocol
{
    public enum MGROUP_UNIONMINER_LEAVEROOM_REASON
    {
        UNIONMINER_LEAVEROOM_REASON_INVALID = 0, //无
        UNIONMINER_LEAVEROOM_REASON_TIMEOUT = 1, //房间超时
        UNIONMINER_LEAVEROOM_REASON_MAPEMPTY = 2, //地图为空
        /// <summary>
        /// MAX is 3, one more than the highest real reason.
        /// </summary>
        UNIONMINER_LEAVEROOM_REASON_MAX = 3,
    }
}

/*
 * Lifecycle of a union miner room, numbered in order from ready (1) through game and over to
 * removed (4). 0 is invalid.
 */
using Google.Protobuf;
namespace CSProtocol
{
    /// <summary>
    /// 房间状态
    /// </summary>
    public enum MGROUP_UNIONMINER_ROOM_STATUS
    {
        MGROUP_UNIONMINER_ROOM_INVALID = 0,
        MGROUP_UNIONMINER_ROOM_READY = 1,
        MGROUP_UNIONMINER_ROOM_GAME = 2,
        MGROUP_UNIONMINER_ROOM_OVER = 3,
        MGROUP_UNIONMINER_ROOM_REMOVE = 4,
    }
}

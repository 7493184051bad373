/*
 * A player's role in a union miner room: host or partner, with 0 invalid.
 */
using Google.Protobuf;
namespace CSProtocol
{
    /// <summary>
    /// 玩家地位
    /// </summary>
    public enum MGROUP_UNIONMINER_ROOM_PLAYER
    {
        MGROUP_UNIONMINER_ROOM_PLAYER_INVALID = 0,
        MGROUP_UNIONMINER_ROOM_PLAYER_HOST = 1, //房主
        MGROUP_UNIONMINER_ROOM_PLAYER_PARTNER = 2, //合作者
    };
}

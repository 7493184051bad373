/*
 * A union miner's state: idle, busy, readying or in game, with 0 invalid.
 */
using Google.Protobuf;
namespace CSProtocol
{
    public enum MGROUP_UNIONMINER_STATE
    {
        MGROUP_UNIONMINER_STATE_INVALID = 0,
        MGROUP_UNIONMINER_STATE_IDLE = 1, //空闲
        MGROUP_UNIONMINER_STATE_BUSY = 2, //忙碌
        MGROUP_UNIONMINER_STATE_READY = 3, //准备中
        MGROUP_UNIONMINER_STATE_GAME = 4, //游戏中
    };
}

/*
 * Team play mode: none, PVE, or union miner.
 */
using Google.Protobuf;
namespace CSProtocol
{
    public enum MGROUP_TEAM_PLAY_TYPE
    {
        MGROUP_TEAM_PLAY_TYPE_NONE = 0,
        MGROUP_TEAM_PLAY_TYPE_PVE = 1,
        MGROUP_TEAM_PLAY_TYPE_UNIONMINER = 2,
    }
}

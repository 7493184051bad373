/*
 * Union boss player status: normal (0) or fighting (1).
 */
using Google.Protobuf;
namespace CSProtocol
{
    //玩家状态
    public enum MGROUP_UNION_BOSS_PLAYER_STATUS
    {
        UNION_BOSS_PLAYER_NORMAL = 0,
        UNION_BOSS_PLAYER_FIGHTTING = 1,//战斗中
    }
}

/*
 * Team arena phase. The 0 state marks invalid data, such as a previous season's.
 */
using Google.Protobuf;
namespace CSProtocol
{
    public enum MGROUP_TEAM_ARENA_STATE_TYPE
    {
        TEAM_ARENA_STATE_INVALID = 0, //无效 比如上一赛季的数据
        TEAM_ARENA_STATE_INIT = 1,  //准备阶段
        TEAM_ARENA_STATE_MATCH = 2, //海选阶段
    }
}

/*
 * Picks which of three team arena scores a value refers to.
 */
using Google.Protobuf;
namespace CSProtocol
{
    public enum MGROUP_TEAM_ARENA_POINT_TYPE
    {
        TEAM_ARENA_GRADE_POINT = 1, //组队竞技场段位积分
        TEAM_ARENA_LEGEND_POINT = 2,//组队竞技场传奇积分
        TEAM_ARENA_ELO_POINT = 3,//组队竞技场天梯匹配分
    }
}

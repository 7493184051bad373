/*
 * Says what triggered a team list request: default, being joined, or choosing a dungeon type.
 */
using Google.Protobuf;
namespace CSProtocol
{
    public enum MGROUP_TEAM_LIST_FUNC_TYPE
    {
        TEAM_LIST_FUNC_TYPE_DEFAULT = 0,//默认
        TEAM_LIST_FUNC_TYPE_JOIN_REFRESH = 1,//被加入触发队伍刷新
        TEAM_LIST_FUNC_TYPE_DUNGEONTYPE = 2,//玩家选择副本类型后触发
    }
}

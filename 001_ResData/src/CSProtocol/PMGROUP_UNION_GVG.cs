/*
 * Union GVG enums: a member's state, from offline through online and competing to in battle, and a
 * matchup result of win, lose, draw or forfeit.
 */
using Google.Protobuf;
namespace CSProtocol
{
    public enum MGROUP_UNION_GVG_MEMBER_STATE
    {
        UNION_GVG_MEMBER_STATE_OFFLINE = 0, //离线
        UNION_GVG_MEMBER_STATE_ONLINE = 1,  //上线
        UNION_GVG_MEMBER_STATE_COMPETE = 2, //出战
        UNION_GVG_MEMBER_STATE_BATTLE = 3,  //战斗中
    }

    public enum MGROUP_UNION_GVG_AGAINST_RESULT_TYPE
    {
        /// <summary>
        /// 0 is the default, before any win, loss, draw or forfeit is set.
        /// </summary>
        UNION_GVG_AGAINST_RESULT_TYPE_DUFAULT = 0,
        UNION_GVG_AGAINST_RESULT_TYPE_WIN = 1,  //赢
        UNION_GVG_AGAINST_RESULT_TYPE_LOSE = 2, //输
        UNION_GVG_AGAINST_RESULT_TYPE_DRAW = 3, //平
        UNION_GVG_AGAINST_RESULT_TYPE_ABSTAIN = 4,  //弃权
    }
}

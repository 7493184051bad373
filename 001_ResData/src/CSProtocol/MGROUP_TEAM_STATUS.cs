/*
 * Team status codes. The coarse states take 0 to 4, and the battle and scene states start at 10.
 */
using Google.Protobuf;
namespace CSProtocol
{
    public enum MGROUP_TEAM_STATUS
    {
        TEAM_STATUS_NORMAL = 0, //正常
        TEAM_STATUS_BATTLE = 1, //副本战斗中
        TEAM_STATUS_PATROL = 2, //巡逻战斗中
        TEAM_STATUS_DUNGEON = 3,//线下副本（废弃）
        TEAM_STATUS_CONFIRM = 4, //开始确认
        

        /// <summary>
        /// The patrol and dungeon battle and scene states begin at 10, so no member has a value
        /// from 5 to 9.
        /// </summary>
        TEAM_STATUS_PATROL_BATTLE = 10, //巡逻战斗状态
        TEAM_STATUS_PATROL_SCENE = 11,  //巡逻战斗场景状态
        TEAM_STATUS_DUNGEON_BATTLE = 12,//副本战斗状态
        TEAM_STATUS_DUNGEON_SCENE = 13, //副本战斗场景状态

    }
}

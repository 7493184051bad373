/*
 * Names which team player field changed, such as dungeon count, heart, or double or quad points. 0
 * is invalid.
 */
using Google.Protobuf;
namespace CSProtocol
{
    public enum MGROUP_TEAM_PLAYERINFO_CHG_TYPE
    {
        TEAM_PLAYERINFO_CHG_TYPE_INVALID = 0,
        TEAM_PLAYERINFO_CHG_TYPE_DUNGEONCOUNT = 1,
        TEAM_PLAYERINFO_CHG_TYPE_HEART = 2,

        TEAM_PLAYERINFO_CHG_TYPE_DOUBLEPOINT = 3,
        TEAM_PLAYERINFO_CHG_TYPE_QUADPOINT = 4,
    }
}

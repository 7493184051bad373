/*
 * Kind of patrol information a team report carries: camera lock, the captain's patrol point, or
 * waiting to continue.
 */
using Google.Protobuf;
namespace CSProtocol
{
    public enum MGROUP_TEAM_REPORT_INFO_TYPE
    {
        TEAM_REPORT_INFO_TYPE_INVALID = 0,
        TEAM_REPORT_INFO_TYPE_IS_LOCK_PATROL_CAMERA = 1,
        TEAM_REPORT_INFO_TYPE_CAPTAINS_PATROL_POINT = 2,
        TEAM_REPORT_INFO_TYPE_WAITING_PATROL_CONTINUE = 3,
    }
}

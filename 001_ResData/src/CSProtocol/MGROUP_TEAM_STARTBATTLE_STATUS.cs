/*
 * Progress of a team's pre-battle confirmation: confirming, free to wait for the start, or failed.
 */
using Google.Protobuf;
namespace CSProtocol
{
    public enum MGROUP_TEAM_STARTBATTLE_STATUS
    {
        TEAM_STARTBATTLE_STATUS_CONFIRM = 0,//开始确认中
        TEAM_STARTBATTLE_STATUS_WAITSTART = 1,//可以等待开始
        TEAM_STARTBATTLE_STATUS_FAIL = 2, //开始前确认失败
    }
}

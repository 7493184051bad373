/*
 * Reply codes for a captain application: 0 invalid, 1 deny, 2 agree.
 */
using Google.Protobuf;
namespace CSProtocol
{
    public enum MGROUP_TEAM_APPLYCAPTAIN_CONFIRM_TYPE
    {
        TEAM_APPLYCAPTAIN_CONFIRM_INVALID = 0,//无效
        TEAM_APPLYCAPTAIN_CONFIRM_DENY = 1,//拒绝
        TEAM_APPLYCAPTAIN_CONFIRM_AGREE = 2,//同意
    }
}

/*
 * Answer to a start-battle confirmation: default 0, deny, agree, or 3 for a refresh.
 */
using Google.Protobuf;
namespace CSProtocol
{
    public enum MGROUP_TEAM_STARTBATTLE_CONFIRM_TYPE
    {
        TEAM_STARTBATTLE_CONFIRM_DEFAULT = 0,

        TEAM_STARTBATTLE_CONFIRM_DENY = 1, //拒绝
        TEAM_STARTBATTLE_CONFIRM_AGREE = 2, //同意
        TEAM_STARTBATTLE_CONFIRM_REFRESH = 3,//刷新
        
    }
}

/*
 * Result a team member returns for a confirmation. 0 is the default, and 3 marks historical data
 * rather than a new answer.
 */
using Google.Protobuf;
namespace CSProtocol
{
    public enum MGROUP_TEAM_MEMBER_CONFIRM_RESULT
    {
        TEAM_MEMBER_CONFIRM_RESULT_DEFAULT = 0,

        TEAM_MEMBER_CONFIRM_RESULT_DENY = 1, //拒绝
        TEAM_MEMBER_CONFIRM_RESULT_AGREE = 2, //同意
        TEAM_MEMBER_CONFIRM_RESULT_REFRESH = 3, //历史数据
       
    }
}

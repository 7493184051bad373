/*
 * Kinds of team member confirmation. Apart from the invalid 0, only modifying settings is defined.
 */
using Google.Protobuf;
namespace CSProtocol
{
    public enum MGROUP_TEAM_MEMBER_CONFIRM_TYPE
    {
        TEAM_MEMBER_CONFIRM_TYPE_INVALID = 0,//默认确认无效
        TEAM_MEMBER_CONFIRM_TYPE_MODIFYSETTING = 1,
    }
}

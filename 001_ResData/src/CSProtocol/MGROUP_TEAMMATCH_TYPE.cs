/*
 * Tells team matching (1) apart from individual player matching (2).
 */
using Google.Protobuf;
namespace CSProtocol
{
    public enum MGROUP_TEAMMATCH_TYPE
    {
        TEAMMATCH_TYPE_TEAM = 1,//组队
        TEAMMATCH_TYPE_PLAYER = 2,//个人匹配
    }
}

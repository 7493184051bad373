/*
 * A union's contest participation choice: 0 not yet decided, 1 joining, 2 declining.
 */
using Google.Protobuf;
namespace CSProtocol
{
    public enum MGROUP_UNION_CONTEST_QUALIFICATION_STATE
    {
        UNION_CONTEST_QUALIFICATION_INIT = 0,   // 未参加
        UNION_CONTEST_QUALIFICATION_OK = 1,     // 参加
        UNION_CONTEST_QUALIFICATION_NO = 2,     // 不参加
    }
}

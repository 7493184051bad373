/*
 * Union contest phases 0 to 5. Battle allocation holds 5, numbered after END at 4.
 */
using Google.Protobuf;
namespace CSProtocol
{
    public enum MGROUP_UNION_CONTEST_STATE
    {
        UNION_CONTEST_INIT = 0,
        UNION_CONTEST_MATCH = 1,
        UNION_CONTEST_WAIT_FIGHT = 2,
        UNION_CONTEST_FIGHT = 3,
        UNION_CONTEST_END = 4,
        UNION_CONTEST_ALLOC_BATTLE = 5,

    }
}

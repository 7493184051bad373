/*
 * Two union contest bonfire enums. The first counts how many bonfire levels are lit, from 0 to 2.
 * The second is a check state: not yet lit, lit, or not needed.
 */
using Google.Protobuf;
namespace CSProtocol
{
    public enum MGROUP_UNION_CONTEST_BONFIRE_STATE
    {
        UNION_CONTEST_NO_BONFIRE = 0,       //没有点燃篝火
        UNION_CONTEST_FIRST_BONFIRE = 1,    //已经点燃1级篝火
        UNION_CONTEST_SECOND_BONFIRE = 2,   //已经点燃2级篝火
    }

    /// <summary>
    /// 2 here means no lighting is needed, unlike 2 in the state enum above, which means the second
    /// level is lit.
    /// </summary>
    public enum MGROUP_UNION_CONTEST_BONFIRE_CHECK_STATE
    {
        UNION_CONTEST_BONFIRE_INIT = 0,     //未点燃
        UNION_CONTEST_BONFIRE_OK  = 1,      //点燃
        UNION_CONTEST_BONFIRE_NO   = 2,     //不需要点燃
    }
}

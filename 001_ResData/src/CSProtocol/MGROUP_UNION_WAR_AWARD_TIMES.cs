/*
 * Union war award tiers 1 to 3, labelled bronze, silver and gold.
 */
using Google.Protobuf;
namespace CSProtocol
{
    public enum MGROUP_UNION_WAR_AWARD_TIMES
    {
        UNION_WAR_AWARD_TIMES_1 = 1,  // 铜
        UNION_WAR_AWARD_TIMES_2 = 2,  // 银
        UNION_WAR_AWARD_TIMES_3 = 3,  // 金
    }
}

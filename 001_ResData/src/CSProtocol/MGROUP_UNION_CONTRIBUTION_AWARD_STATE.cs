/*
 * Contribution award state: 0 invalid, 1 claimable, 2 already claimed.
 */
using Google.Protobuf;
namespace CSProtocol
{
    /// <summary>
    /// （贡献）奖励状态
    /// </summary>
    public enum MGROUP_UNION_CONTRIBUTION_AWARD_STATE
    {
        UNION_CONTRIBUTION_AWARD_STATE_INVALID = 0,
        UNION_CONTRIBUTION_AWARD_STATE_AWARD = 1,//可领
        UNION_CONTRIBUTION_AWARD_STATE_DONE = 2, //已领
    }
}

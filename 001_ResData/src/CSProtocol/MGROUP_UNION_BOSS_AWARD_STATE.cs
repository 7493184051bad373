/*
 * Whether a union boss award can still be claimed or has already been claimed.
 */
using Google.Protobuf;
namespace CSProtocol
{
    //下载奖励状态类型
    public enum MGROUP_UNION_BOSS_AWARD_STATE
    {
        UNION_BOSS_AWARD_CAN_GET = 0,//可以领取
        UNION_BOSS_AWARD_GETED = 1,//已经领取
    }

}

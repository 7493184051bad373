/*
 * Names the lottery-card kinds with the consecutive values 0 to 5, and RES_LOTTERYCARD_TYPE_MAX at
 * 6 is one past the last kind.
 */
namespace ResData
{
    public enum RES_LOTTERYCARD_TYPE
    {
        RES_LOTTERYCARD_TYPE_NORMAL = 0,
        RES_LOTTERYCARD_TYPE_TROPHY = 1,
        RES_LOTTERYCARD_TYPE_LIVE = 2,
        RES_LOTTERYCARD_TYPE_TROPHY_TEN = 3,
        RES_LOTTERYCARD_TYPE_LIMITTIME = 4,
        RES_LOTTERYCARD_TYPE_AR = 5,
        RES_LOTTERYCARD_TYPE_MAX = 6,
    }
}

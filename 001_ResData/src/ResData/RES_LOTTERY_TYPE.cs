/*
 * Names four lottery kinds numbered 1 to 4, and the enum's default value of 0 matches none of
 * them.
 */
namespace ResData
{
    public enum RES_LOTTERY_TYPE
    {
        RES_LOTTERY_TYPE_MONEY = 1,
        RES_LOTTERY_TYPE_DIAMOND = 2,
        RES_LOTTERY_TYPE_SUPERTOP = 3,
        RES_LOTTERY_TYPE_AWAKENBOX = 4,
    }
}

/*
 * Names two lottery addition kinds numbered from 1, so a zero value matches no member.
 */
namespace ResData
{
    public enum RES_LOTTERY_ADDITION_TYPE
    {
        RES_LOTTERY_ADDITION_TYPE_TIMELIMIT = 1,
        RES_LOTTERY_ADDITION_TYPE_CHANCE_UP = 2,
    }
}

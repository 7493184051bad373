/*
 * Names two special-hero rules numbered from 1, so a value of 0 matches neither rule.
 */
namespace ResData
{
    public enum RES_LOTTERYSPECIALHERO_RULE
    {
        RES_SPECIAL_HERO_RULE_IGNORE_EXCEPT_HISHERO = 1,
        RES_SPECIAL_HERO_RULE_IGNORE_ALL = 2,
    }
}

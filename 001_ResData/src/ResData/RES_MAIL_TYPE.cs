/*
 * Names seven mail categories numbered 1 through 7 with no gaps, and 0 is left without a name.
 */
namespace ResData
{
    public enum RES_MAIL_TYPE
    {
        RES_MAIL_SYSTEM = 1,
        RES_MAIL_AWARD = 2,
        RES_MAIL_FRIEND = 3,
        RES_MAIL_UNION = 4,
        RES_MAIL_AFKERTASK = 5,
        RES_MAIL_TREASURE_CARD = 6,
        RES_MAIL_ACT_WORDCOLLECTION_CARD = 7,
    }
}

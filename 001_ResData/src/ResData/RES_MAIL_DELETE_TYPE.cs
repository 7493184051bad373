/*
 * Names three mail deletion modes numbered 1 to 3, and a zero-initialised value maps to no member.
 */
namespace ResData
{
    public enum RES_MAIL_DELETE_TYPE
    {
        RES_MAIL_DELETE_AFTER_GET = 1,
        RES_MAIL_DELETE_MANUAL = 2,
        RES_MAIL_DELETE_CANT = 3,
    }
}

/*
 * Names three newbie-guide lifetime values numbered 1 to 3, and 0 has no member.
 */
namespace ResData
{
    public enum RES_NEWBIEGUIDE_LIFETIME
    {
        RES_NEWBIEGUIDE_LIFETIME_SERVER = 1,
        RES_NEWBIEGUIDE_LIFETIME_SCENE = 2,
        RES_NEWBIEGUIDE_LIFETIME_RUNTIME = 3,
    }
}

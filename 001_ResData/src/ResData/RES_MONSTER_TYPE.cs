/*
 * Splits monsters into two kinds, and STATIC is also the enum's default value because it is 0.
 */
namespace ResData
{
    public enum RES_MONSTER_TYPE
    {
        RES_MONSTER_TYPE_STATIC = 0,
        RES_MONSTER_TYPE_DYNAMIC = 1,
    }
}

/*
 * Union boss award flags. Each is a distinct bit, so several combine into one value with bitwise
 * OR; for example, first blood plus box gives 0x0001 | 0x0008 = 0x0009.
 */
using Google.Protobuf;
namespace CSProtocol
{
    public enum MGROUP_UNION_BOSS_AWARD_FLAG
    {
        UNION_BOSS_AWARD_FLAG_FIRSTBLOOD = 0x0001,
        UNION_BOSS_AWARD_FLAG_JOIN = 0x0002,
        UNION_BOSS_AWARD_FLAG_DAMAGE = 0x0004,
        UNION_BOSS_AWARD_FLAG_BOX = 0x0008,
    }
}

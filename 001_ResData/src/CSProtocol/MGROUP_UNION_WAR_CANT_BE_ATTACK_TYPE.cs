/*
 * Why a union war target can't be attacked: it was downed, or it retreated.
 */
using Google.Protobuf;
namespace CSProtocol
{
    public enum MGROUP_UNION_WAR_CANT_BE_ATTACK_TYPE
    {
        // 被击坠之后
        UNION_WAR_CANT_BE_ATTACK_TYPE_PK_END = 1,        
        // 主动撤退(免战牌)
        UNION_WAR_CANT_BE_ATTACK_TYPE_IMMUNITY_PK = 2,
    }
}

/*
 * Kinds of union war share award tied to collecting: the three-times award, the special set award,
 * and the supreme four-set award.
 */
using Google.Protobuf;
namespace CSProtocol
{
    public enum MGROUP_UNION_WAR_SHARE_TYPE
    {
        // 拾荒者
        MACRO_UNION_WAR_SHARE_COLLECT_3_TIMES_AWARD = 0,
        // 如果发生过收藏星集齐的奖励
        MACRO_UNION_WAR_SHARE_COLLECT_SP_AWARD      = 1,
        // 集大成者，如果收藏了4套的奖励
        MACRO_UNION_WAR_SHARE_COLLECT_SUPREME_AWARD  = 2, 

    }
}

/*
 * Source of union war score: collecting (0) or PK (1).
 */
using Google.Protobuf;
namespace CSProtocol
{
    public enum MGROUP_UNION_WAR_SCORE_RESOURCE
    {
        UNION_WAR_SCORE_RESOURCE_COLLECT = 0,
        UNION_WAR_SCORE_RESOURCE_PK = 1,
    }
}

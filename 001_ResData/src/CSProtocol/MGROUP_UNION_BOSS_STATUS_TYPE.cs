/*
 * Union boss progress: not yet attacked, attacked, dead, then awarded.
 */
using Google.Protobuf;
namespace CSProtocol
{
    /// <summary>
    /// unionboss状态定义
    /// </summary>
    public enum MGROUP_UNION_BOSS_STATUS_TYPE
    {
        UNION_BOSS_STATUS_TYPE_INACTIVE = 0,//还没攻击boss
        UNION_BOSS_STATUS_TYPE_ACTIVE = 1,//攻击过boss
        UNION_BOSS_STATUS_TYPE_DEAD = 2,//挑战音boss死亡
        UNION_BOSS_STATUS_TYPE_AWARDED = 3,//下载奖励
        /// <summary>
        /// MAX is 4, one more than the last real status.
        /// </summary>
        UNION_BOSS_STATUS_TYPE_MAX = 4,
    };
}

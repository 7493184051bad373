using Google.Protobuf;
namespace CSProtocol
{
    /// <summary>
    /// 战队活跃度状态
    /// </summary>
    public enum MGROUP_UNION_STATUS_TYPE
    {
        /// <summary>
        /// Zero is the active level, so a guild with no status set counts as active.
        /// </summary>
        UNION_STATUS_TYPE_ACTIVE = 0,//活跃
        UNION_STATUS_TYPE_LOWACTIVE = 1,//低活跃
        UNION_STATUS_TYPE_INACTIVE = 2,//不活跃
    }
}

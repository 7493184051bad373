using Google.Protobuf;
namespace CSProtocol
{
    /// <summary>
    /// 求助类型
    /// </summary>
    public enum MGROUP_UNION_HELP_TYPE
    {
        /// <summary>
        /// Zero is a real help type, the star wish, and not a placeholder.
        /// </summary>
        UNION_HELP_TYPE_STAR_WISH=0, //星星祈愿
        UNION_HELP_TYPE_CHEST=1, //宝箱
    }
}

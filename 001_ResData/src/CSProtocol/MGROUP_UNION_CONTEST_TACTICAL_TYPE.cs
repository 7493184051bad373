using Google.Protobuf;
namespace CSProtocol
{
    /// <summary>
    /// 选战术
    /// </summary>
    public enum MGROUP_UNION_CONTEST_TACTICAL_TYPE
    {
        /// <summary>
        /// Zero means no tactic has been chosen; values 1 to 3 give the tactic's number.
        /// </summary>
        UNION_CONTEST_TACTICAL_INVALID = 0, //未选
        UNION_CONTEST_TACTICAL_ONE = 1, //用战术1
        UNION_CONTEST_TACTICAL_TWO = 2, //用战术2
        UNION_CONTEST_TACTICAL_THREE = 3, //用战术3
    }
}

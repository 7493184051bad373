using Google.Protobuf;
namespace CSProtocol
{
    /// <summary>
    /// 移动请求返回
    /// </summary>
    public enum MOVE_RSP_RESULT
    {
        /// <summary>
        /// Zero is failure, so a reply with no result set is treated as failed.
        /// </summary>
        MOVE_RSP_RESULT_FAILED  = 0, //失败
        MOVE_RSP_RESULT_SUCCESS = 1, //成功
        MOVE_RSP_RESULT_IN_CD   = 2, //冷却中
    }
}

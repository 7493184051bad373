/*
 * Why a version update notice was sent: the client is out of date, or the server pushed a
 * published version.
 */
using Google.Protobuf;
namespace CSProtocol
{
    public enum MGROUP_VERSION_UPDATE_NTF_REASON
    {
        MGROUP_VERSION_UPDATE_NTF_REASON_CLIENT_OUTOFDATE = 0, // 你当前版本较低，为了您良好体验，请马上更新	
        MGROUP_VERSION_UPDATE_NTF_REASON_VERSION_PUBLISH = 1, // 服务器推送的版本更新	
        /// <summary>
        /// MAX_NUM is 2, the number of reasons above it.
        /// </summary>
        MGROUP_VERSION_UPDATE_NTF_REASON_MAX_NUM = 2,
    }
}

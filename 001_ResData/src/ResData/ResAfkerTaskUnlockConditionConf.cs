/*
 * Holds one row of afker task unlock conditions and fills it from a TdrReadBuf. After the usual
 * cut-version clamp, unpack reads a one-byte ID, three 16-bit level values and a one-byte friend
 * count in field order. It returns the first read error it meets and otherwise calls the empty
 * TransferData.
 */
namespace ResData
{
    public class ResAfkerTaskUnlockConditionConf
    {
        public static readonly uint BASEVERSION = 1U;
        public static readonly uint CURRVERSION = 1U;
        /// <summary>
        /// A single byte, so row IDs range from 0 to 255.
        /// </summary>
        public byte bID;
        public ushort wPlayerMinLevel;
        // 玩家可以不限制级别
        public ushort wPlayerMaxLevel;
        public ushort wFriendCanAssistUnlockLevel;
        // TaskBar从第几个好友开始可以解锁（解锁后，玩家界面高度重新计算）
        public byte bUnlockTaskBarFriendNum;

        private void TransferData()
        {


        }


        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }

        /// <summary>
        /// Reads bID, wPlayerMinLevel, wPlayerMaxLevel, wFriendCanAssistUnlockLevel and
        /// bUnlockTaskBarFriendNum in that order; that order is the binary layout.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readUInt8(ref this.bID);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt16(ref this.wPlayerMinLevel);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // No check compares this value with wPlayerMinLevel; both are stored as read.
            iRet = srcBuf.readUInt16(ref this.wPlayerMaxLevel);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt16(ref this.wFriendCanAssistUnlockLevel);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt8(ref this.bUnlockTaskBarFriendNum);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            this.TransferData();
            return iRet;
        }
    }
} // namespace ResData

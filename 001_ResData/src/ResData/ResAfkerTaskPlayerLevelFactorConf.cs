/*
 * Holds one player-level band for afker tasks, a row ID with a minimum level, a maximum level and
 * a level factor, and fills it from a TdrReadBuf. unpack clamps the cut version, reads one 32-bit
 * and three 16-bit values in field order, and stops at the first read error.
 */
namespace ResData
{
    public class ResAfkerTaskPlayerLevelFactorConf
    {
        public static readonly uint BASEVERSION = 1U;
        public static readonly uint CURRVERSION = 1U;
        // 玩家等级区间自动增长id
        public uint dwID;
        // 玩家最小等级
        public ushort wPlayerMinLevel;
        // 玩家最大等级
        public ushort wPlayerMaxLevel;
        // 玩家等级系数
        public ushort wPlayerLevelFactor;

        /// <summary>
        /// Has nothing to convert, since every field is numeric.
        /// </summary>
        private void TransferData()
        {


        }


        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }

        /// <summary>
        /// Reads dwID, wPlayerMinLevel, wPlayerMaxLevel and wPlayerLevelFactor in that order, which
        /// is the binary layout.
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

            iRet = srcBuf.readUInt32(ref this.dwID);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt16(ref this.wPlayerMinLevel);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // No check ties the maximum to the minimum; both are stored exactly as read, each in
            // the range 0 to 65535.
            iRet = srcBuf.readUInt16(ref this.wPlayerMaxLevel);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt16(ref this.wPlayerLevelFactor);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            this.TransferData();
            return iRet;
        }
    }
} // namespace ResData

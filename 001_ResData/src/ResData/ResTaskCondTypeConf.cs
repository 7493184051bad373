/*
 * Holds one task condition-type row, a row ID, a hero ID and a condition type, and fills it from a
 * TdrReadBuf. unpack clamps the cut version and then reads three 32-bit values in field order,
 * returning the first read error it meets.
 */
namespace ResData
{
    public class ResTaskCondTypeConf
    {
        public static readonly uint BASEVERSION = 1U;
        public static readonly uint CURRVERSION = 1U;
        // 条件配置表id唯一自动增长
        public uint dwID;
        // 武将ID
        public uint dwHeroID;
        // 条件类型
        public uint dwType;

        /// <summary>
        /// Empty, because the row holds only numbers.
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
        /// Reads dwID, dwHeroID and dwType in that order, which is the binary layout. A failure
        /// part way leaves the earlier fields overwritten.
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

            iRet = srcBuf.readUInt32(ref this.dwHeroID);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref this.dwType);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            this.TransferData();
            return iRet;
        }
    }
} // namespace ResData

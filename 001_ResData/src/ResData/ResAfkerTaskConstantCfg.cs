/*
 * Holds one afker task constant, an ID paired with a value, and fills it from a TdrReadBuf. unpack
 * clamps the cut version to CURRVERSION, reads dwID and then dwValue as 32-bit values, and returns
 * the first read error it meets.
 */
namespace ResData
{
    public class ResAfkerTaskConstantCfg
    {
        public static readonly uint BASEVERSION = 1U;
        public static readonly uint CURRVERSION = 1U;
        public uint dwID;
        public uint dwValue;

        /// <summary>
        /// Has nothing to convert because this row has no string fields; unpack still calls it as
        /// its last step.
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
        /// A failure on dwValue leaves dwID already overwritten by this call.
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

            iRet = srcBuf.readUInt32(ref this.dwValue);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            this.TransferData();
            return iRet;
        }
    }
} // namespace ResData

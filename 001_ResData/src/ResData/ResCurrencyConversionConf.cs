/*
 * Decodes one record of two unsigned 32-bit counts from a TDR read buffer. unpack normalizes the
 * requested cut version, then reads dwCurrencyNum and dwConsumeNum in that order, stopping at the
 * first read that reports an error and returning its code.
 */
namespace ResData
{

    public class ResCurrencyConversionConf
    {
        // 基础版本
        public static readonly uint BASEVERSION = 1;

        // 当前版本
        public static readonly uint CURRVERSION = 1;
        // 元素： dwCurrencyNum
        public uint dwCurrencyNum;
        // 元素： dwConsumeNum
        public uint dwConsumeNum;

        private void TransferData()
        {
        }

        // 构造函数
        public ResCurrencyConversionConf()
        {
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0 or above CURRVERSION is treated as CURRVERSION; with both version
            // constants at 1, inputs 0, 1 and 7 all end as 1 and pass the next check.
            if (0 == cutVer || CURRVERSION < cutVer) cutVer = CURRVERSION;
            if (BASEVERSION > cutVer) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;


            {
                iRet = srcBuf.readUInt32(ref this.dwCurrencyNum);
                if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return iRet;
            }

            {
                iRet = srcBuf.readUInt32(ref this.dwConsumeNum);
                if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return iRet;
            }

            TransferData();

            return iRet;
        }
    }
}

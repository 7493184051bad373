/*
 * Decodes a record of two single-byte values, a gem type and a resonance count, from a TDR read
 * buffer. unpack clamps the requested cut version to CURRVERSION, then reads one unsigned byte per
 * field in declaration order and returns the first error a read reports.
 */
namespace ResData
{

    public class ResGemActiveResonanceConf
    {
        // 基础版本
        public static readonly uint BASEVERSION = 1;

        // 当前版本
        public static readonly uint CURRVERSION = 1;
        // 元素： bGemType
        public byte bGemType;
        // 元素： bGemResonanceNum
        public byte bGemResonanceNum;

        private void TransferData()
        {
        }

        // 构造函数
        public ResGemActiveResonanceConf()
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
            // With both version constants at 1, a cutVer of 0 or any larger value collapses to 1,
            // so the too-small branch below is not taken.
            if (0 == cutVer || CURRVERSION < cutVer) cutVer = CURRVERSION;
            if (BASEVERSION > cutVer) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;


            {
                iRet = srcBuf.readUInt8(ref this.bGemType);
                if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return iRet;
            }

            {
                iRet = srcBuf.readUInt8(ref this.bGemResonanceNum);
                if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return iRet;
            }

            TransferData();

            return iRet;
        }
    }
}

/*
 * Decodes one play output entry from a TDR read buffer: a byte bID followed by a 32-bit dwOutput.
 * ResSingleResourceDailyOutput.unpack reads up to 15 of these in a row.
 */
using ResDefine;

namespace ResData
{
    /// <summary>
    /// /单个有时间限制的玩法每天的产出数量
    /// </summary>
    public class ResSingleTimesLImitPlayDailyOutput
    {
        public byte bID; //玩法ID
        public uint dwOutput; //当前资源在玩法中的产出数量

        //默认构造函数
        public ResSingleTimesLImitPlayDailyOutput()
        {
        }

        //meta中定义的常量
        public readonly static uint BASEVERSION = 1;
        public readonly static uint CURRVERSION = 1;


        private void TransferData()
        {
        }
        //construct
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }
        //unpackage ResSingleTimesLImitPlayDailyOutput
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            // check cutVer
            if (cutVer == 0 || CURRVERSION < cutVer) { cutVer = CURRVERSION; }
            // After clamping, a cutVer of 0 or above 1 becomes 1 before this check.
            if (BASEVERSION > cutVer) { return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL; }

            // Five bytes in total: one for bID, then four for dwOutput.
            ret = srcBuf.readUInt8(ref bID);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) { return ret; }

            // If this read fails, bID already holds the newly read value.
            ret = srcBuf.readUInt32(ref dwOutput);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) { return ret; }

            TransferData();
            // Returns TDR_NO_ERROR on this path.
            return ret;
        }

    };

}

/*
 * Decodes one play description entry from a TDR read buffer: a byte bID and a 32-bit dwDailyTimes,
 * read in that order with no range checks.
 */
using ResDefine;

namespace ResData
{
    /// <summary>
    /// /召回时间限制的玩法信息描述表
    /// </summary>
    public class ResTimesLimitPlayDescConf
    {
        public byte bID; //玩法ID
        public uint dwDailyTimes; //该玩法每天的次数

        //默认构造函数
        public ResTimesLimitPlayDescConf()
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
        //unpackage ResTimesLimitPlayDescConf
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            // check cutVer
            if (cutVer == 0 || CURRVERSION < cutVer) { cutVer = CURRVERSION; }
            // cutVer is clamped to 1 before this check, so any incoming value is accepted.
            if (BASEVERSION > cutVer) { return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL; }

            // bID is a single byte, so IDs range from 0 to 255.
            ret = srcBuf.readUInt8(ref bID);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) { return ret; }

            // If this read fails, bID keeps the value just read.
            ret = srcBuf.readUInt32(ref dwDailyTimes);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) { return ret; }

            // Nothing to convert, since this record holds no strings.
            TransferData();
            return ret;
        }

    };

}

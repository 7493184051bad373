/*
 * Decodes a fixed-size record from a TDR read buffer: one byte type, three signed 32-bit
 * parameters and an unsigned 32-bit minimum, read in declaration order.
 * ResResourceReclaimLevelConf.unpack reads these records back to back into its
 * astDailyCallableResourceInfo array.
 */
using ResDefine;

namespace ResData
{
    /// <summary>
    /// 每日的召回玩法信息
    /// </summary>
    public class ResDailyCallableResourceInfo
    {
        public byte bType; //副本类型
        public int iParam1; //副本参数
        public int iParam2; //副本参数
        public int iParam3; //副本参数
        public uint dwDailyMinResourceNum; //每日最小召回次数

        //默认构造函数
        public ResDailyCallableResourceInfo()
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
        //unpackage ResDailyCallableResourceInfo
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            // check cutVer
            if (cutVer == 0 || CURRVERSION < cutVer) { cutVer = CURRVERSION; }
            // A caller passing 0 or 3 ends up with cutVer 1 after the clamp; no field is read
            // before these checks.
            if (BASEVERSION > cutVer) { return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL; }

            ret = srcBuf.readUInt8(ref bType);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) { return ret; }

            // The three parameters are read as signed values, so negative numbers pass through
            // unchanged.
            ret = srcBuf.readInt32(ref iParam1);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) { return ret; }

            ret = srcBuf.readInt32(ref iParam2);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) { return ret; }

            ret = srcBuf.readInt32(ref iParam3);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) { return ret; }

            // Last field. If this read fails, the call returns with the first four fields already
            // overwritten by this read.
            ret = srcBuf.readUInt32(ref dwDailyMinResourceNum);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) { return ret; }

            // Reached only after all five reads have succeeded.
            TransferData();
            return ret;
        }

    };

}

/*
 * Decodes one play-type limit record from a TDR read buffer. It reads dwID, dwPlayType, dwUpLimit,
 * a one-byte bCheckType and dwParam1 in that order, with no range check on any value.
 */
using ResDefine;

namespace ResData
{
    /// <summary>
    /// 玩法次数限制配置en
    /// </summary>
    public class ResPlayTypeLimitConf
    {
        /// <summary>
        /// Read first; unpack places no range or uniqueness rule on it.
        /// </summary>
        public uint dwID;
        public uint dwPlayType; //玩法类型，具体定义与副本类型相同
        public uint dwUpLimit; //每天限制的次数
        public byte bCheckType; //判断类型 1:表示CheckType == FUBENTYPE_COPYMAP，小于等于于检测上限 2:表示CheckType == FUBENTYPE_COPYMAP_DIG，需要考虑挖掘的次数
        public uint dwParam1; //检测使用的参数

        //默认构造函数
        public ResPlayTypeLimitConf()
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
        //unpackage ResPlayTypeLimitConf
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            // check cutVer
            if (cutVer == 0 || CURRVERSION < cutVer) { cutVer = CURRVERSION; }
            // With both versions at 1, any incoming cutVer ends up as 1 before the checks
            // continue.
            if (BASEVERSION > cutVer) { return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL; }

            ret = srcBuf.readUInt32(ref dwID);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) { return ret; }

            ret = srcBuf.readUInt32(ref dwPlayType);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) { return ret; }

            ret = srcBuf.readUInt32(ref dwUpLimit);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) { return ret; }

            // bCheckType is stored as read. The values listed beside the field are not enforced
            // here, so any byte from 0 to 255 is accepted.
            ret = srcBuf.readUInt8(ref bCheckType);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) { return ret; }

            // Read last; if it fails, the four earlier fields keep the values just read.
            ret = srcBuf.readUInt32(ref dwParam1);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) { return ret; }

            // Called only after every read succeeded; it has nothing to convert for this record.
            TransferData();
            return ret;
        }

    };

}

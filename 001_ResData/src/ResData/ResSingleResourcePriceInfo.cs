/*
 * Decodes one resource price entry from a TDR read buffer: a ResAward read through its own unpack
 * with the same cutVer, followed by a 32-bit dwPrice. ResResourceReclaimPriceConf reads these
 * entries back to back.
 */
using ResDefine;

namespace ResData
{
    /// <summary>
    /// 单个资源的价格
    /// </summary>
    public class ResSingleResourcePriceInfo
    {
        public ResAward stItemInfo; //道具类型
        public uint dwPrice; //YB的价格

        //默认构造函数
        public ResSingleResourcePriceInfo()
        {
            // Created up front because unpack calls stItemInfo.unpack directly.
            stItemInfo = new ResAward();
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
        //unpackage ResSingleResourcePriceInfo
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            // check cutVer
            if (cutVer == 0 || CURRVERSION < cutVer) { cutVer = CURRVERSION; }
            if (BASEVERSION > cutVer) { return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL; }

            // The award comes first in the buffer. If it fails, dwPrice is not read and keeps its
            // earlier value.
            ret = stItemInfo.unpack(ref srcBuf, cutVer);
            if ( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR ) { return ret; }

            ret = srcBuf.readUInt32(ref dwPrice);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) { return ret; }

            TransferData();
            // The error code returned is TDR_NO_ERROR whenever this line is reached.
            return ret;
        }

    };

}

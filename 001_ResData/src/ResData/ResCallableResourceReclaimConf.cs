/*
 * Decodes a record made of a 32-bit ID followed by two ResAward values. It reads them from a TDR
 * read buffer in that order and passes the normalised cutVer on to each ResAward.unpack.
 */
using ResDefine;

namespace ResData
{
    /// <summary>
    /// Callable资源
    /// </summary>
    public class ResCallableResourceReclaimConf
    {
        public uint dwID; //道具ID
        public ResAward stItemInfo; //道具信息
        public ResAward stShowPropInfo; //显示的道具

        //默认构造函数
        public ResCallableResourceReclaimConf()
        {
            // Both awards are created up front because unpack calls into them directly without
            // creating them.
            stItemInfo = new ResAward();
            stShowPropInfo = new ResAward();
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
        //unpackage ResCallableResourceReclaimConf
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            // check cutVer
            if (cutVer == 0 || CURRVERSION < cutVer) { cutVer = CURRVERSION; }
            if (BASEVERSION > cutVer) { return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL; }

            // Any error, here or from either nested unpack, is returned at once, so stShowPropInfo
            // is left untouched when stItemInfo fails.
            ret = srcBuf.readUInt32(ref dwID);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) { return ret; }

            ret = stItemInfo.unpack(ref srcBuf, cutVer);
            if ( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR ) { return ret; }

            ret = stShowPropInfo.unpack(ref srcBuf, cutVer);
            if ( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR ) { return ret; }

            // This record has no strings to convert, so this step changes nothing.
            TransferData();
            return ret;
        }

    };

}

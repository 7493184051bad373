/*
 * Decodes one resource reclaim level record from a TDR read buffer. After dwLevel and
 * dwResourceNum it reads dwResourceNum ResDailyCallableResourceInfo records inline. It reuses or
 * grows astDailyCallableResourceInfo to hold them and returns on the first error.
 */
using ResDefine;

namespace ResData
{
    /// <summary>
    /// 资源回收等级配置
    /// </summary>
    public class ResResourceReclaimLevelConf
    {
        public uint dwLevel; //召回的等级
        public uint dwResourceNum; //资源的个数
        /// <summary>
        /// Only the first dwResourceNum entries are filled by the latest unpack; the array can be
        /// longer than that.
        /// </summary>
        public ResDailyCallableResourceInfo[] astDailyCallableResourceInfo;

        //默认构造函数
        public ResResourceReclaimLevelConf()
        {

            // One default entry, so the array is never null when unpack checks its Length.
            astDailyCallableResourceInfo = new ResDailyCallableResourceInfo[1];
            astDailyCallableResourceInfo[0] = new ResDailyCallableResourceInfo();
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
        //unpackage ResResourceReclaimLevelConf
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            // check cutVer
            if (cutVer == 0 || CURRVERSION < cutVer) { cutVer = CURRVERSION; }
            if (BASEVERSION > cutVer) { return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL; }

            ret = srcBuf.readUInt32(ref dwLevel);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) { return ret; }

            ret = srcBuf.readUInt32(ref dwResourceNum);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) { return ret; }
            // Counts above 4 fail before any allocation, which keeps the 32-bit count from sizing
            // a large array.
            if (4 < dwResourceNum) { return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT; }
            // For example, a length of 1 and a count of 4 creates four fresh entries. A count of 0
            // leaves the array as it is and reads no entries.
            if (astDailyCallableResourceInfo.Length < dwResourceNum)
            {
                astDailyCallableResourceInfo = new ResDailyCallableResourceInfo[dwResourceNum];
                for (int i = 0; i< dwResourceNum ; ++i)
                {
                    astDailyCallableResourceInfo[i] = new ResDailyCallableResourceInfo();
                }
            }
            for (int i = 0; i < dwResourceNum; ++i)
            {
                // Each entry reads its bytes from the shared buffer in turn, passing the same
                // cutVer down.
                ret = astDailyCallableResourceInfo[i].unpack(ref srcBuf, cutVer);
                if ( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR ) { return ret; }
            }

            // Runs only when the level, the count and every entry read without error.
            TransferData();
            return ret;
        }

    };

}

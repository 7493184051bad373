/*
 * Decodes one per-level daily output table row from a TDR read buffer. It reads a 16-bit wLevel
 * and a byte bCount, then bCount ResSingleResourceDailyOutput records. Each of these records
 * carries its own nested entries, so the read descends two levels and stops at the first error at
 * any depth.
 */
using ResDefine;

namespace ResData
{
    /// <summary>
    /// /有时间限制的玩法每天的产出数量表
    /// </summary>
    public class ResTimesLimitPlayDailyOutputConf
    {
        public ushort wLevel; //等级
        public byte bCount; //玩家资源的个数
        /// <summary>
        /// Only the first bCount entries come from the latest unpack; a longer array keeps older
        /// entries beyond that.
        /// </summary>
        public ResSingleResourceDailyOutput[] astResourceDailyOutput;

        //默认构造函数
        public ResTimesLimitPlayDailyOutputConf()
        {

            // One default entry, so the array is non-null before the first unpack.
            astResourceDailyOutput = new ResSingleResourceDailyOutput[1];
            astResourceDailyOutput[0] = new ResSingleResourceDailyOutput();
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
        //unpackage ResTimesLimitPlayDailyOutputConf
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            // check cutVer
            if (cutVer == 0 || CURRVERSION < cutVer) { cutVer = CURRVERSION; }
            if (BASEVERSION > cutVer) { return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL; }

            ret = srcBuf.readUInt16(ref wLevel);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) { return ret; }

            ret = srcBuf.readUInt8(ref bCount);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) { return ret; }
            // At most 4 resources per row. With each resource allowing up to 15 inner entries, one
            // row holds at most 4 × 15 = 60 inner entries.
            if (4 < bCount) { return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT; }
            // Grows only: a length of 1 and a count of 4 gives four fresh records; a later count
            // of 1 refreshes only the first.
            if (astResourceDailyOutput.Length < bCount)
            {
                astResourceDailyOutput = new ResSingleResourceDailyOutput[bCount];
                for (int i = 0; i< bCount ; ++i)
                {
                    astResourceDailyOutput[i] = new ResSingleResourceDailyOutput();
                }
            }
            for (int i = 0; i < bCount; ++i)
            {
                // Each nested record runs its own count check and inner loop; an error from any
                // inner entry is passed straight back.
                ret = astResourceDailyOutput[i].unpack(ref srcBuf, cutVer);
                if ( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR ) { return ret; }
            }

            // Reached only when every nested record has unpacked.
            TransferData();
            return ret;
        }

    };

}

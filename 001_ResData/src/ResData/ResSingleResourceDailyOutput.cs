/*
 * Decodes one per-resource daily output record from a TDR read buffer. It reads bType and bCount,
 * then bCount ResSingleTimesLImitPlayDailyOutput entries inline, growing
 * astSingleTimesLImitPlayDailyOutput when it is too short. ResTimesLimitPlayDailyOutputConf reads
 * these records as its own nested entries.
 */
using ResDefine;

namespace ResData
{
    /// <summary>
    /// 単个资源每天的产出
    /// </summary>
    public class ResSingleResourceDailyOutput
    {
        public byte bType; //资源的类型
        public byte bCount; //当个资源的数量
        /// <summary>
        /// Entries past bCount are not refreshed by unpack and may hold values from an earlier
        /// read.
        /// </summary>
        public ResSingleTimesLImitPlayDailyOutput[] astSingleTimesLImitPlayDailyOutput;

        //默认构造函数
        public ResSingleResourceDailyOutput()
        {

            // One default entry, so the array exists before any unpack.
            astSingleTimesLImitPlayDailyOutput = new ResSingleTimesLImitPlayDailyOutput[1];
            astSingleTimesLImitPlayDailyOutput[0] = new ResSingleTimesLImitPlayDailyOutput();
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
        //unpackage ResSingleResourceDailyOutput
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            // check cutVer
            if (cutVer == 0 || CURRVERSION < cutVer) { cutVer = CURRVERSION; }
            if (BASEVERSION > cutVer) { return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL; }

            ret = srcBuf.readUInt8(ref bType);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) { return ret; }

            ret = srcBuf.readUInt8(ref bCount);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) { return ret; }
            // Counts above 15 fail before allocation; a count of 0 is allowed and reads no
            // entries.
            if (15 < bCount) { return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT; }
            // For example, a length of 1 and a count of 5 allocate five new entries, while a later
            // count of 2 reuses the first two of them.
            if (astSingleTimesLImitPlayDailyOutput.Length < bCount)
            {
                astSingleTimesLImitPlayDailyOutput = new ResSingleTimesLImitPlayDailyOutput[bCount];
                for (int i = 0; i< bCount ; ++i)
                {
                    astSingleTimesLImitPlayDailyOutput[i] = new ResSingleTimesLImitPlayDailyOutput();
                }
            }
            for (int i = 0; i < bCount; ++i)
            {
                // Each entry takes five bytes of the shared buffer: a byte ID and a 32-bit output.
                ret = astSingleTimesLImitPlayDailyOutput[i].unpack(ref srcBuf, cutVer);
                if ( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR ) { return ret; }
            }

            // Runs only after the type, the count and every entry have been read.
            TransferData();
            return ret;
        }

    };

}

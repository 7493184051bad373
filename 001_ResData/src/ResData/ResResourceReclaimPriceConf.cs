/*
 * Decodes one resource reclaim price record from a TDR read buffer. It reads a 16-bit wLevel and a
 * one-byte bResourceNum, then that many ResSingleResourcePriceInfo entries inline. It reuses or
 * grows astResourcePriceInfo to hold them and stops at the first error.
 */
using ResDefine;

namespace ResData
{
    /// <summary>
    /// 资源回收价格配置
    /// </summary>
    public class ResResourceReclaimPriceConf
    {
        public ushort wLevel; //等级
        public byte bResourceNum; //资源的数量
        /// <summary>
        /// Holds at least bResourceNum entries after a successful unpack; any entries past
        /// bResourceNum may be left over from an earlier read.
        /// </summary>
        public ResSingleResourcePriceInfo[] astResourcePriceInfo; //YB的价格

        //默认构造函数
        public ResResourceReclaimPriceConf()
        {

            // Starts with one entry so the array exists before the first unpack.
            astResourcePriceInfo = new ResSingleResourcePriceInfo[1];
            astResourcePriceInfo[0] = new ResSingleResourcePriceInfo();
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
        //unpackage ResResourceReclaimPriceConf
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            // check cutVer
            if (cutVer == 0 || CURRVERSION < cutVer) { cutVer = CURRVERSION; }
            if (BASEVERSION > cutVer) { return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL; }

            // wLevel is read as 16 bits, unlike the 32-bit level in ResResourceReclaimLevelConf.
            ret = srcBuf.readUInt16(ref wLevel);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) { return ret; }

            ret = srcBuf.readUInt8(ref bResourceNum);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) { return ret; }
            // The byte count may hold up to 255, but anything above 4 is rejected before the array
            // is touched.
            if (4 < bResourceNum) { return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT; }
            // Grows only. A count of 3 over a one-entry array creates three new entries; a smaller
            // later count reuses them.
            if (astResourcePriceInfo.Length < bResourceNum)
            {
                astResourcePriceInfo = new ResSingleResourcePriceInfo[bResourceNum];
                for (int i = 0; i< bResourceNum ; ++i)
                {
                    astResourcePriceInfo[i] = new ResSingleResourcePriceInfo();
                }
            }
            for (int i = 0; i < bResourceNum; ++i)
            {
                // Each price entry reads an award and then a 32-bit price, so the entries lie back
                // to back in the buffer.
                ret = astResourcePriceInfo[i].unpack(ref srcBuf, cutVer);
                if ( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR ) { return ret; }
            }

            // Reached only after all entries have unpacked.
            TransferData();
            return ret;
        }

    };

}

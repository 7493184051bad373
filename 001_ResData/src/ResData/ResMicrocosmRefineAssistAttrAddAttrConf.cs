/*
 * Decodes a 70-byte record from a TDR read buffer: two single-byte values, the 32-bit
 * dwInitOneRate, then sixteen 32-bit Prop entries (1 + 1 + 4 + 16 × 4 = 70). unpack settles the
 * version, reads the fields in that order and returns the first read error it meets.
 */
namespace ResData
{
    using Assets.Plugins.Common;
    using tsf4g_tdr_csharp;

    public class ResMicrocosmRefineAssistAttrAddAttrConf
    {
        public ResMicrocosmRefineAssistAttrAddAttrConf()
        {
            // Sized to the sixteen entries the unpack loop fills; unpack writes into this array
            // and does not allocate one.
            this.Prop = new uint[16];
        }

        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        public byte bQuality;
        public byte bBreakThroughTimes;
        public uint dwInitOneRate;
        public uint[] Prop;

        private void TransferData()
        {
        }

        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            return iRet;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // A cutVer of 0 or one above CURRVERSION becomes CURRVERSION, so inputs 0 and 5 both
            // become 1.
            if (0 == cutVer || ResMicrocosmRefineAssistAttrAddAttrConf.CURRVERSION < cutVer)
            {
                cutVer = ResMicrocosmRefineAssistAttrAddAttrConf.CURRVERSION;
            }
            if (ResMicrocosmRefineAssistAttrAddAttrConf.BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            /* get basic_entry #bQuality */
            iRet = srcBuf.readUInt8(ref this.bQuality);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            /* get basic_entry #bBreakThroughTimes */
            iRet = srcBuf.readUInt8(ref this.bBreakThroughTimes);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            /* get basic_entry #dwInitOneRate */
            iRet = srcBuf.readUInt32(ref this.dwInitOneRate);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // The sixteen entries have no count prefix, so this record's length never varies.
            for (int MicrocosmUnpackU32Loop = 0; MicrocosmUnpackU32Loop < 16; MicrocosmUnpackU32Loop++)
            {
                iRet = srcBuf.readUInt32(ref this.Prop[MicrocosmUnpackU32Loop]);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }

            this.TransferData();

            return iRet;
        }
    }
}

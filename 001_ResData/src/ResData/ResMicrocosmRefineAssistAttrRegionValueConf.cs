/*
 * Decodes a 79-byte record from a TDR read buffer: three single-byte values, three 32-bit values,
 * one float, then runs of 4 and 11 unsigned 32-bit entries (3 + 12 + 4 + 16 + 44 = 79). The
 * constructor sizes InitValueCoe and AttrNumProp to the counts unpack fills. unpack reads every
 * field in declaration order and returns the first read error it meets.
 */
namespace ResData
{
    using Assets.Plugins.Common;
    using tsf4g_tdr_csharp;

    public class ResMicrocosmRefineAssistAttrRegionValueConf
    {
        public ResMicrocosmRefineAssistAttrRegionValueConf()
        {
            // Lengths 4 and 11 must stay in step with the two loop bounds in unpack.
            this.InitValueCoe = new uint[4];
            this.AttrNumProp = new uint[11];
        }

        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        public byte bQuality;
        public byte bAttrID;
        public byte bIsOpen;
        public uint dwLowerLimit;
        public uint dwUperLimit;
        public uint dwReginNum;
        public float fDivCoe;
        public uint[] InitValueCoe;
        public uint[] AttrNumProp;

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

            // 0 or any value above CURRVERSION is clamped to CURRVERSION, so with both constants
            // at 1 the base check cannot reject the result.
            if (0 == cutVer || ResMicrocosmRefineAssistAttrRegionValueConf.CURRVERSION < cutVer)
            {
                cutVer = ResMicrocosmRefineAssistAttrRegionValueConf.CURRVERSION;
            }
            if (ResMicrocosmRefineAssistAttrRegionValueConf.BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            /* get basic_entry #bQuality */
            iRet = srcBuf.readUInt8(ref this.bQuality);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            /* get basic_entry #bAttrID */
            iRet = srcBuf.readUInt8(ref this.bAttrID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            /* get basic_entry #bIsOpen */
            iRet = srcBuf.readUInt8(ref this.bIsOpen);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            /* get basic_entry #dwLowerLimit */
            iRet = srcBuf.readUInt32(ref this.dwLowerLimit);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            /* get basic_entry #dwUperLimit */
            iRet = srcBuf.readUInt32(ref this.dwUperLimit);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            /* get basic_entry #dwReginNum */
            iRet = srcBuf.readUInt32(ref this.dwReginNum);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            /* get basic_entry #fDivCoe */
            iRet = srcBuf.readFloat(ref this.fDivCoe);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // fDivCoe is read just before this as a float, the only non-integer field in the
            // record. Both arrays follow with no count prefix.
            for (int MicrocosmUnpackU32Loop = 0; MicrocosmUnpackU32Loop < 4; MicrocosmUnpackU32Loop++)
            {
                iRet = srcBuf.readUInt32(ref this.InitValueCoe[MicrocosmUnpackU32Loop]);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }

            for (int MicrocosmUnpackU32Loop = 0; MicrocosmUnpackU32Loop < 11; MicrocosmUnpackU32Loop++)
            {
                iRet = srcBuf.readUInt32(ref this.AttrNumProp[MicrocosmUnpackU32Loop]);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }

            // Nothing to convert for this type, so success leaves the values as read.
            this.TransferData();

            return iRet;
        }
    }
}

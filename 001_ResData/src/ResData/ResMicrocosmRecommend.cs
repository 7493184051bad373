/*
 * Decodes a 30-byte record from a TDR read buffer: a 16-bit wHeroId, followed by four fixed-length
 * arrays of 16-bit values with 5, 3, 3 and 3 entries (2 + 14 × 2 = 30). The constructor allocates
 * each array at the exact count unpack fills. unpack reads the arrays in declaration order and
 * stops at the first failed read.
 */
namespace ResData
{
    using Assets.Plugins.Common;
    using tsf4g_tdr_csharp;

    public class ResMicrocosmRecommend
    {
        public ResMicrocosmRecommend()
        {
            // These lengths must match the loop bounds in unpack; a shorter array would push its
            // loop index out of range.
            this.SpecialRecommend = new ushort[5];
            this.RedRecommend = new ushort[3];
            this.YellowRecommend = new ushort[3];
            this.BlueRecommend = new ushort[3];
        }

        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        public ushort wHeroId;
        public ushort[] SpecialRecommend;
        public ushort[] RedRecommend;
        public ushort[] YellowRecommend;
        public ushort[] BlueRecommend;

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

            // 0 or any cutVer above CURRVERSION is replaced with CURRVERSION, so with both
            // constants at 1 the base check always passes.
            if (0 == cutVer || ResMicrocosmRecommend.CURRVERSION < cutVer)
            {
                cutVer = ResMicrocosmRecommend.CURRVERSION;
            }
            if (ResMicrocosmRecommend.BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            /* get basic_entry #wHeroId */
            iRet = srcBuf.readUInt16(ref this.wHeroId);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // No count is stored on the wire, so all five slots are read whatever their values.
            for (int MicrocosmUnpackU16Loop = 0; MicrocosmUnpackU16Loop < 5; MicrocosmUnpackU16Loop++)
            {
                iRet = srcBuf.readUInt16(ref this.SpecialRecommend[MicrocosmUnpackU16Loop]);
                // A failure partway through an array leaves the earlier slots updated and the rest
                // as they were.
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }

            for (int MicrocosmUnpackU16Loop = 0; MicrocosmUnpackU16Loop < 3; MicrocosmUnpackU16Loop++)
            {
                iRet = srcBuf.readUInt16(ref this.RedRecommend[MicrocosmUnpackU16Loop]);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }

            for (int MicrocosmUnpackU16Loop = 0; MicrocosmUnpackU16Loop < 3; MicrocosmUnpackU16Loop++)
            {
                iRet = srcBuf.readUInt16(ref this.YellowRecommend[MicrocosmUnpackU16Loop]);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }

            for (int MicrocosmUnpackU16Loop = 0; MicrocosmUnpackU16Loop < 3; MicrocosmUnpackU16Loop++)
            {
                iRet = srcBuf.readUInt16(ref this.BlueRecommend[MicrocosmUnpackU16Loop]);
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

/*
 * Decodes a six-byte record from a TDR read buffer: two single-byte values, then one 32-bit value.
 * unpack settles the version, reads the fields in that order and returns the first error it meets,
 * leaving later fields untouched.
 */
namespace ResData
{
    using Assets.Plugins.Common;
    using tsf4g_tdr_csharp;

    public class ResMicrocosmMainAttrScore
    {
        public ResMicrocosmMainAttrScore()
        {
        }

        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        public byte bLevel;
        public byte bQuality;
        public uint dwScore;

        private void TransferData()
        {
        }

        /// <summary>
        /// Returns success and sets nothing.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            return iRet;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // A cutVer of 0 means current. With both version constants at 1, any input ends as 1.
            if (0 == cutVer || ResMicrocosmMainAttrScore.CURRVERSION < cutVer)
            {
                cutVer = ResMicrocosmMainAttrScore.CURRVERSION;
            }
            if (ResMicrocosmMainAttrScore.BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            /* get basic_entry #bLevel */
            iRet = srcBuf.readUInt8(ref this.bLevel);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            /* get basic_entry #bQuality */
            iRet = srcBuf.readUInt8(ref this.bQuality);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            /* get basic_entry #dwScore */
            iRet = srcBuf.readUInt32(ref this.dwScore);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // Empty for this type and called only after all three reads succeed.
            this.TransferData();

            return iRet;
        }
    }
}

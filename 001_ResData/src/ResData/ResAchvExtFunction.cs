/*
 * Reads a fixed-size record from a TdrReadBuf: one byte-sized type code followed by two signed
 * integer parameters, in that order, after clamping the requested cut version. It returns the
 * first error the buffer reports, otherwise TDR_NO_ERROR.
 */
namespace ResData
{
    using tsf4g_tdr_csharp;

    public class ResAchvExtFunction
    {
        public byte bType;
        public int iParam1;
        public int iParam2;
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        private void TransferData()
        {
        }

        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType tdr_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            return tdr_NO_ERROR;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType tdr_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0, or anything above CURRVERSION, is replaced by CURRVERSION before the
            // base-version check.
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // bType uses readUInt8 while both parameters use readInt32, so the parameters are
            // signed and can be negative.
            tdr_NO_ERROR = srcBuf.readUInt8(ref this.bType);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            tdr_NO_ERROR = srcBuf.readInt32(ref this.iParam1);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            tdr_NO_ERROR = srcBuf.readInt32(ref this.iParam2);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            this.TransferData();
            return tdr_NO_ERROR;
        }
    }
}

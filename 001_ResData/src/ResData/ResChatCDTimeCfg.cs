/*
 * Reads four unsigned integers (dwID, dwLevelBegin, dwLevelEnd, dwCDTime) from a TdrReadBuf, in
 * that order, after clamping the cut version. There are no strings or nested records, so
 * TransferData has nothing to convert, and the result is the first failing read code or
 * TDR_NO_ERROR.
 */
namespace ResData
{
    using tsf4g_tdr_csharp;

    public class ResChatCDTimeCfg
    {
        public uint dwID;
        public uint dwLevelBegin;
        public uint dwLevelEnd;
        public uint dwCDTime;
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
            // A requested version of 0, or one above CURRVERSION, is clamped to CURRVERSION, which
            // is 1.
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // Each read must succeed before the next one runs. The first failing code is returned,
            // and later fields keep their previous values (zero for a fresh instance).
            tdr_NO_ERROR = srcBuf.readUInt32(ref this.dwID);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            tdr_NO_ERROR = srcBuf.readUInt32(ref this.dwLevelBegin);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            tdr_NO_ERROR = srcBuf.readUInt32(ref this.dwLevelEnd);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            tdr_NO_ERROR = srcBuf.readUInt32(ref this.dwCDTime);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            this.TransferData();
            return tdr_NO_ERROR;
        }
    }
}

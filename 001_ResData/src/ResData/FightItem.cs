/*
 * Holds a single unsigned ID read from a TDR read buffer. unpack first normalizes the requested
 * cut version, then reads dwID, and returns either the first error code the buffer reports or
 * TDR_NO_ERROR.
 */
namespace ResData
{
    public class FightItem
    {
        public uint dwID;
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        private void TransferData()
        {
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType tdr_NO_ERROR = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return tdr_NO_ERROR;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType tdr_NO_ERROR = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0, or one above CURRVERSION, falls back to CURRVERSION, so both 0 and 7
            // become 1 here.
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            tdr_NO_ERROR = srcBuf.readUInt32(ref this.dwID);
            if (tdr_NO_ERROR != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            this.TransferData();
            return tdr_NO_ERROR;
        }
    }
}

/*
 * Decodes a fixed record of three 32-bit unsigned values, dwInstanceID, dwBuffID and dwParam1,
 * from a TdrReadBuf in that order. unpack clamps cutVer like the other records and returns the
 * first read error. Only after all three reads succeed does it call TransferData, which does
 * nothing here. The constructor and construct do no work, so a new object holds zeros until unpack
 * fills it.
 */
using tsf4g_tdr_csharp;
namespace ResData
{
    public class ResBuffInstanceConf
    {
        public uint dwInstanceID;
        public uint dwBuffID;
        public uint dwParam1;
        public ResBuffInstanceConf()
        {
        }
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        void TransferData()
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
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = srcBuf.readUInt32(ref this.dwInstanceID);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwBuffID);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwParam1);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            TransferData();
            return iRet;
        }
    }
}

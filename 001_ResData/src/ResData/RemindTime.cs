/*
 * Holds one reminder time, read from a TDR buffer as a single unsigned 32-bit value. unpack
 * normalizes the requested version, reads dwTime, and returns the first read error unchanged.
 */
using Assets.Plugins.Common;
namespace ResData{
    public class RemindTime
    {
        public uint dwTime;
        public RemindTime() 
        {
        }
        public static readonly uint BASEVERSION = 1U;
        public static readonly uint CURRVERSION = 1U;
        void TransferData()
        {
        }
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {

            tsf4g_tdr_csharp.TdrError.ErrorType iRet=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            // A cutVer of 0, or any value above CURRVERSION, is read as CURRVERSION, so a request
            // for version 5 is handled as version 1.
            if(0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if(BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }


            iRet = srcBuf.readUInt32(ref dwTime);
            if(iRet != 0)
            {
                return iRet;
            }


            TransferData();
            return iRet;
        }
    };
}

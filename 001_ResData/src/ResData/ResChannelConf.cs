/*
 * Reads two unsigned 32-bit values, dwID then dwChannelID, from a TDR buffer after normalizing the
 * requested version. The error code of the first failing read is returned as is.
 */
using Assets.Plugins.Common;
namespace ResData{
    public class ResChannelConf
    {
        public uint dwID;
        public uint dwChannelID;
        public ResChannelConf() 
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

            // With both version constants at 1, a cutVer of 0, of 1, or of anything larger ends up
            // as 1. The comparison with BASEVERSION below matters only once the two constants
            // differ.
            if(0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if(BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }


            iRet = srcBuf.readUInt32(ref dwID);
            if(iRet != 0)
            {
                return iRet;
            }


            iRet = srcBuf.readUInt32(ref dwChannelID);
            if(iRet != 0)
            {
                return iRet;
            }


            TransferData();
            return iRet;
        }
    };
}

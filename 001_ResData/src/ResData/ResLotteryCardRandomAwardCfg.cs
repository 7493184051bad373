/*
 * Reads five unsigned 32-bit settings from a TDR buffer in a fixed order (lottery type, sequence
 * length, drop ID, random-close flag, first hero), which makes a 20-byte record. Each read returns
 * its error code at once on failure, so the fields after the failing one keep their earlier
 * values.
 */
using Assets.Plugins.Common;
namespace ResData{
    public class ResLotteryCardRandomAwardCfg
    {
        public uint dwLotteryType;
        public uint dwSequenceLen;
        public uint dwDropID;
        public uint dwIsRandomClose;
        public uint dwFirstHero;
        public ResLotteryCardRandomAwardCfg() 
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

            // A version of 0 means the current version, and requests newer than CURRVERSION are
            // also clamped down to it instead of failing.
            if(0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if(BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }


            iRet = srcBuf.readUInt32(ref dwLotteryType);
            if(iRet != 0)
            {
                return iRet;
            }


            iRet = srcBuf.readUInt32(ref dwSequenceLen);
            if(iRet != 0)
            {
                return iRet;
            }


            iRet = srcBuf.readUInt32(ref dwDropID);
            if(iRet != 0)
            {
                return iRet;
            }


            iRet = srcBuf.readUInt32(ref dwIsRandomClose);
            if(iRet != 0)
            {
                return iRet;
            }


            iRet = srcBuf.readUInt32(ref dwFirstHero);
            if(iRet != 0)
            {
                return iRet;
            }


            // TransferData has nothing to convert for this record, because every field is read
            // directly into its final type.
            TransferData();
            return iRet;
        }
    };
}

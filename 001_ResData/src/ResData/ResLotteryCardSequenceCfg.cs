/*
 * Reads a sequence ID followed by exactly 100 unsigned 32-bit hero IDs from a TDR buffer, 404
 * bytes in all. The array size is fixed and has to match the loop bound in unpack.
 */
using Assets.Plugins.Common;
namespace ResData{
    public class ResLotteryCardSequenceCfg
    {
        public uint dwSequenceID;
        public uint[] LotteryHeroID;
        public ResLotteryCardSequenceCfg() 
        {
            // Allocated once at its full size of 100 because unpack writes every index in place
            // without resizing.
            LotteryHeroID = new uint[100];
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

            if(0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if(BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }


            iRet = srcBuf.readUInt32(ref dwSequenceID);
            if(iRet != 0)
            {
                return iRet;
            }

            // If the read at index i fails, entries before i hold new values and the rest keep
            // what they had.
            for(int i = 0; i < 100; ++i)
            {
                iRet = srcBuf.readUInt32(ref LotteryHeroID[i]);
                if(iRet != 0)
                {
                    return iRet;
                }
            }


            TransferData();
            return iRet;
        }
    };
}

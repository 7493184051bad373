/*
 * Decodes an ID, a begin score, an end score and up to three nested ResAward entries from a TDR
 * read buffer. A one-byte count comes before the entries. unpack checks the count against the
 * limit and enlarges astAwards when needed. It then has each entry read itself in order, passing
 * the same buffer and version. A failure in any field or entry returns that error at once.
 */
using System;
using tsf4g_csharp;
using tsf4g_tdr_csharp;
using Assets.Plugins.Common;
namespace ResData 
{
    public class ResFlappySeyaAwardConf
    {
        public ResFlappySeyaAwardConf()
        {
            // Starts with one default entry; unpack replaces the array only when a larger count
            // arrives.
            astAwards = new ResAward[1];
            for (int j=0; j<astAwards.Length; ++j)
            {
                astAwards[j] = new ResAward();
            }
        }
        public static readonly UInt32 BASEVERSION = 1;
                 
        public static readonly UInt32 CURRVERSION = 1;
        
        public  UInt32 dwID;
                
        public  UInt32 dwBeginScore;
                
        public  UInt32 dwEndScore;
                
        public  byte bAwardCount;
        
        public ResAward[] astAwards;
                
                private void TransferData()
{
}
        
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0 || cutVer > CURRVERSION)
            {
                cutVer = CURRVERSION;
            }

            if(cutVer < BASEVERSION)
	        {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = srcBuf.readUInt32(ref dwID);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
		        return ret;
	        }

            ret = srcBuf.readUInt32(ref dwBeginScore);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
		        return ret;
	        }

            ret = srcBuf.readUInt32(ref dwEndScore);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
		        return ret;
	        }

            ret = srcBuf.readUInt8(ref bAwardCount);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
		        return ret;
	        }
	        // A count above three is rejected before anything is allocated.
	        if (3 < bAwardCount)
	        {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // The array is never shrunk, so after a count of 0 the single default entry is still
            // there; go by bAwardCount, not astAwards.Length. A count of 2 replaces the array with
            // two new entries, and both are then unpacked.
            if(astAwards.Length < bAwardCount)
            {
                astAwards = new ResAward[bAwardCount];
                for (int j=0; j<bAwardCount; ++j)
                {
                    astAwards[j] = new ResAward();
                }
            }
            for(int i = 0; i < bAwardCount; ++i)
            {
		        // Each entry reads its own bytes from the shared buffer, so the entries must
		        // appear back to back on the wire in index order.
		        ret = astAwards[i].unpack(ref srcBuf, cutVer);
                if(TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
		            return ret;
	            }
            }

                TransferData();
	        return ret;
        }
    }
}

/*
 * Decodes one elimination award record from a TdrReadBuf: a one-byte bRank, iMailID, an award
 * count capped at five, then that many nested ResAward entries read in order from the same buffer.
 * Any failing read returns its error at once and ends decoding. TransferData has nothing to
 * convert because the record has no strings.
 */
using System;
using tsf4g_tdr_csharp;


namespace ResData
{
using uint8_t = System.Byte;
using uint16_t = System.UInt16;
using uint32_t = System.UInt32;
using uint64_t = System.UInt64;
using int8_t = System.SByte;
using int16_t = System.Int16;
using int32_t = System.Int32;
using int64_t = System.Int64;
using tdr_size_t = System.UInt64;
using tdr_ssize_t = System.Int64;
using tdr_longlong = System.Int64;
using tdr_ulonglong = System.UInt64;
using tdr_char = System.Char;
using tdr_wchar_t = System.Int32;
    public class ResJamirEliminationAwardConf
    {
    	public static readonly uint BASEVERSION = 1;
    	public static readonly uint CURRVERSION = 1;

        public ResJamirEliminationAwardConf () 
        {
		    // Starts with one default award so the length test in unpack has an array to compare.
		    // A larger count replaces it with a fresh array of exactly bAwardCount entries.
		    astAward = new ResAward[1]; 	for (int i = 0; i < 1; i++){ astAward[i] = new ResAward(); }

        }

        private void TransferData()
        {
		
		}
        
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }
        public uint8_t bRank;
        public int32_t iMailID;
        public uint8_t bAwardCount;
        public ResAward[] astAward;
        
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            // A cutVer of 0, or anything above CURRVERSION, becomes CURRVERSION. With both
            // versions at 1, every request decodes as version 1.
            if ((cutVer <= 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = srcBuf.readUInt8(ref this.bRank);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

            ret = srcBuf.readInt32(ref this.iMailID);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

            ret = srcBuf.readUInt8(ref this.bAwardCount);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
            // Counts of 6 to 255 fail with TDR_ERR_REFER_SURPASS_COUNT before any award is read.
            if (bAwardCount > 5)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            // When the new count is smaller, the older, longer array is kept, so only the first
            // bAwardCount entries come from this record.
            if ( astAward.Length < bAwardCount)
            {
                astAward = new ResAward[bAwardCount];
                for (int i = 0; i < bAwardCount; i++)
                {
                    astAward[i] = new ResAward();
                }
            }

            for (int i = 0; i < bAwardCount; i++)
            {
                ret = astAward[i].unpack(ref srcBuf, cutVer);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
            }

			TransferData();
            return ret;
        }

    }
}

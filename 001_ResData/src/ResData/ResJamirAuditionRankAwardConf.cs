/*
 * Decodes one rank-band award record from a TdrReadBuf. unpack first normalizes the requested
 * version. It then reads, in a fixed order, nID, the two rank bounds, a length-prefixed
 * zero-terminated icon string, iMailID, and up to three nested ResAward entries. Each read hands
 * back its TdrError code at the first failure and leaves the later fields untouched. Only a fully
 * successful unpack reaches TransferData, which turns the icon bytes into szIcon and drops the
 * byte buffer. So szIcon is empty after construction and holds the converted text only after a
 * successful unpack.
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
    public class ResJamirAuditionRankAwardConf
    {
    	public static readonly uint BASEVERSION = 1;
    	public static readonly uint CURRVERSION = 1;
    	/// <summary>
    	/// Upper bound on the icon byte count a record may declare, with the terminating zero
    	/// included. unpack checks it before allocating a larger buffer.
    	/// </summary>
    	public static readonly uint LENGTH_szIcon = 32;

        public ResJamirAuditionRankAwardConf () 
        {
            // One-byte starting buffer, so any declared icon length above 1 must pass the
            // LENGTH_szIcon check before a new buffer of exactly that size is made.
            szIcon_ByteArray = new byte[1];
		    // One default award entry. unpack replaces this array only when bAwardCount is larger
		    // than its length.
		    astAward = new ResAward[1]; 	for (int i = 0; i < 1; i++){ astAward[i] = new ResAward(); }

            szIcon = string.Empty;
        }

        private void TransferData()
        {
			szIcon = Assets.Plugins.Common.StringOperator.ToUtf8String(szIcon_ByteArray);
			szIcon_ByteArray = null;
        }
        
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }
        public int16_t nID;
        public uint32_t dwRankLow;
        public uint32_t dwRankHigh;
        private byte[] szIcon_ByteArray;
        public int32_t iMailID;
        /// <summary>
        /// Number of entries in astAward that belong to the record, capped at 3 by unpack. A count
        /// of 0 still leaves the one default entry, so readers go by this value, not
        /// astAward.Length.
        /// </summary>
        public uint8_t bAwardCount;
        public ResAward[] astAward;
        public string szIcon;
        
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            // cutVer is unsigned, so this maps 0 and anything above CURRVERSION to CURRVERSION.
            // With both constants at 1, a request of 0 or 7 becomes 1.
            if ((cutVer <= 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = srcBuf.readInt16(ref this.nID);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

            ret = srcBuf.readUInt32(ref this.dwRankLow);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

            ret = srcBuf.readUInt32(ref this.dwRankHigh);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

            // The icon arrives as a 32-bit byte count that includes the terminating zero, followed
            // by the bytes. For example, "ab" is sent as 3, then 'a', 'b', 0.
            uint szIcon_srcbuflen = 0;
            ret = srcBuf.readUInt32(ref szIcon_srcbuflen);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
            if (szIcon_srcbuflen > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (szIcon_srcbuflen > szIcon_ByteArray.GetLength(0))
            {
                if (szIcon_srcbuflen <= LENGTH_szIcon)
                {
                    szIcon_ByteArray = new byte[szIcon_srcbuflen];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            // A count of 0 is rejected even though it passed the capacity check, since every
            // string needs at least its terminator byte.
            if (szIcon_srcbuflen < 1)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            ret = srcBuf.readCString(ref szIcon_ByteArray, (int)szIcon_srcbuflen);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
            // The declared last byte must be zero, and the cstrlen check below requires it to be
            // the first zero. For a count of 4 with bytes 'a','b',0,0, cstrlen gives 2, and 2+1=3
            // differs from 4, so decoding fails.
            if (szIcon_ByteArray[szIcon_srcbuflen-1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            int szIcon_strlen = TdrTypeUtil.cstrlen(szIcon_ByteArray) + 1;
            if (szIcon_srcbuflen != szIcon_strlen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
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
            // Counts of 4 to 255 are rejected before any award is read.
            if (bAwardCount > 3)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            if ( astAward.Length < bAwardCount)
            {
                astAward = new ResAward[bAwardCount];
                for (int i = 0; i < bAwardCount; i++)
                {
                    astAward[i] = new ResAward();
                }
            }

            // Each nested award consumes its own bytes from the same buffer, using the already
            // normalized cutVer, so awards are read after the count and in index order.
            for (int i = 0; i < bAwardCount; i++)
            {
                ret = astAward[i].unpack(ref srcBuf, cutVer);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
            }

			// Reached only when every read and check succeeded; an earlier error return leaves
			// szIcon as it was before this call.
			TransferData();
            return ret;
        }

    }
}

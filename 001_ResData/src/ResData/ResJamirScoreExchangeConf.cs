/*
 * Decodes one score exchange record from a TdrReadBuf as two unsigned 32-bit values, dwPropID then
 * dwScore, and returns the first read error unchanged.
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
    public class ResJamirScoreExchangeConf
    {
    	public static readonly uint BASEVERSION = 1;
    	public static readonly uint CURRVERSION = 1;

        public ResJamirScoreExchangeConf () 
        {
        }

        private void TransferData()
        {
		
		}
        
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }
        public uint32_t dwPropID;
        public uint32_t dwScore;
        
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

            ret = srcBuf.readUInt32(ref this.dwPropID);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

            // If this read fails, dwPropID already holds the new value while dwScore keeps its old
            // one.
            ret = srcBuf.readUInt32(ref this.dwScore);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			// There are no strings to convert, so this call leaves every field as read.
			TransferData();
            return ret;
        }

    }
}

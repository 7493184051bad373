/*
 * Decodes one icon entry from a TdrReadBuf: a one-byte bID followed by a length-prefixed,
 * zero-terminated icon string of at most 32 bytes including the terminator. The byte count is
 * checked against the remaining buffer, the cap and a minimum of 1. The bytes must then end in
 * their only zero, after which TransferData converts them to szIcon and drops the byte buffer.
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
    public class ResUnionIconConfig
    {
    	public static readonly uint BASEVERSION = 1;
    	public static readonly uint CURRVERSION = 1;
    	/// <summary>
    	/// Cap on the declared icon byte count with the terminator included, so the longest icon
    	/// text is 31 bytes.
    	/// </summary>
    	public static readonly uint LENGTH_szIcon = 32;

        public ResUnionIconConfig () 
        {
            // A one-byte start means any declared length above 1 goes through the cap check and
            // gets an exact-size buffer.
            szIcon_ByteArray = new byte[1];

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
        public uint8_t bID;
        private byte[] szIcon_ByteArray;
        public string szIcon;
        
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            // A cutVer of 0, or anything above CURRVERSION, becomes CURRVERSION, so with both at 1
            // every request decodes as version 1.
            if ((cutVer <= 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = srcBuf.readUInt8(ref this.bID);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

            // The 32-bit count counts the terminator. For example, "hero" arrives as 5, then five
            // bytes ending in 0.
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
            // A count of 33 or more fails here with TDR_ERR_STR_LEN_TOO_BIG, even if enough bytes
            // remain.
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
            // A count of 0 passes the capacity test but is refused here, since no terminator could
            // fit.
            if (szIcon_srcbuflen < 1)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            ret = srcBuf.readCString(ref szIcon_ByteArray, (int)szIcon_srcbuflen);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
            if (szIcon_ByteArray[szIcon_srcbuflen-1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            // The first zero must be the declared last byte. For a count of 4 with 'a',0,'b',0,
            // cstrlen gives 1+1=2 and the entry is rejected.
            int szIcon_strlen = TdrTypeUtil.cstrlen(szIcon_ByteArray) + 1;
            if (szIcon_srcbuflen != szIcon_strlen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

			TransferData();
            return ret;
        }

    }
}

/*
 * Decodes one constant entry from a TdrReadBuf: an unsigned dwID, a signed iDigitalValue, then a
 * length-prefixed, zero-terminated string of at most 256 bytes including the terminator. The
 * string bytes must match their declared length and contain exactly one zero, at the end. Only
 * then does TransferData turn them into szStringValue and release the byte buffer. Any failing
 * read or check returns its error and leaves szStringValue as it was.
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
    public class ResUnionGVGConstConf
    {
    	public static readonly uint BASEVERSION = 1;
    	public static readonly uint CURRVERSION = 1;
    	/// <summary>
    	/// Cap on the declared string byte count, terminator included, so the longest text is 255
    	/// bytes.
    	/// </summary>
    	public static readonly uint LENGTH_szStringValue = 256;

        public ResUnionGVGConstConf () 
        {
            // One-byte start, so any declared length above 1 is checked against
            // LENGTH_szStringValue and gets a buffer of exactly that size.
            szStringValue_ByteArray = new byte[1];

            szStringValue = string.Empty;
        }

        private void TransferData()
        {
			szStringValue = Assets.Plugins.Common.StringOperator.ToUtf8String(szStringValue_ByteArray);
			szStringValue_ByteArray = null;
        }
        
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }
        public uint32_t dwID;
        public int32_t iDigitalValue;
        private byte[] szStringValue_ByteArray;
        public string szStringValue;
        
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if ((cutVer <= 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = srcBuf.readUInt32(ref this.dwID);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

            ret = srcBuf.readInt32(ref this.iDigitalValue);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

            uint szStringValue_srcbuflen = 0;
            ret = srcBuf.readUInt32(ref szStringValue_srcbuflen);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
            // This check runs before any allocation. A count larger than the bytes left fails with
            // TDR_ERR_SHORT_BUF_FOR_READ even when it is under the 256 cap.
            if (szStringValue_srcbuflen > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (szStringValue_srcbuflen > szStringValue_ByteArray.GetLength(0))
            {
                if (szStringValue_srcbuflen <= LENGTH_szStringValue)
                {
                    szStringValue_ByteArray = new byte[szStringValue_srcbuflen];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            // Zero is refused because the count must at least cover the terminator.
            if (szStringValue_srcbuflen < 1)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            ret = srcBuf.readCString(ref szStringValue_ByteArray, (int)szStringValue_srcbuflen);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
            if (szStringValue_ByteArray[szStringValue_srcbuflen-1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            // cstrlen stops at the first zero, so an embedded zero is rejected. For example, a
            // count of 5 with bytes 'a',0,'b','c',0 gives 1+1=2, which does not equal 5.
            int szStringValue_strlen = TdrTypeUtil.cstrlen(szStringValue_ByteArray) + 1;
            if (szStringValue_srcbuflen != szStringValue_strlen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

			TransferData();
            return ret;
        }

    }
}

/*
 * Decodes one log format entry from a TdrReadBuf: a log type byte, a parameter count of up to
 * five, that many single parameter-type bytes, then a length-prefixed zero-terminated description
 * of at most 256 bytes. The parameter bytes carry no length prefix or terminator, while the
 * description goes through the size, capacity and terminator checks. After every step succeeds,
 * TransferData converts both byte arrays to strings and releases them.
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
    public class ResUnionLogFormatConfig
    {
    	public static readonly uint BASEVERSION = 1;
    	public static readonly uint CURRVERSION = 1;
    	/// <summary>
    	/// Cap on the declared description byte count, terminator included.
    	/// </summary>
    	public static readonly uint LENGTH_szDesc = 256;

        public ResUnionLogFormatConfig () 
        {
            // One byte to start. After a successful first unpack its length is max(1,
            // bLogParamNum), for example 1 for a count of 0 and 4 for a count of 4, and the whole
            // array is passed to the conversion.
            szLogParamType_ByteArray = new byte[1];

            szDesc_ByteArray = new byte[1];

            szLogParamType = string.Empty;
            szDesc = string.Empty;
        }

        private void TransferData()
        {
			szLogParamType = Assets.Plugins.Common.StringOperator.ToUtf8String(szLogParamType_ByteArray);
			szLogParamType_ByteArray = null;
			szDesc = Assets.Plugins.Common.StringOperator.ToUtf8String(szDesc_ByteArray);
			szDesc_ByteArray = null;
        }
        
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }
        public uint8_t bLogType;
        public uint8_t bLogParamNum;
        private byte[] szLogParamType_ByteArray;
        private byte[] szDesc_ByteArray;
        public string szLogParamType;
        public string szDesc;
        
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

            ret = srcBuf.readUInt8(ref this.bLogType);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

            ret = srcBuf.readUInt8(ref this.bLogParamNum);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
            // Counts of 6 to 255 are rejected before any parameter byte is read.
            if (bLogParamNum > 5)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            // The array is replaced only when too short, so a smaller later count keeps the longer
            // array.
            if ( szLogParamType_ByteArray.Length < bLogParamNum)
            {
                szLogParamType_ByteArray = new byte[bLogParamNum];
            }

            // Each parameter type is one raw byte taken in order straight after the count; there
            // is no length prefix here.
            for (int i = 0; i < bLogParamNum; i++)
            {
                ret = srcBuf.readUInt8(ref szLogParamType_ByteArray[i]);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
            }

            // The description follows the parameter bytes, so its 32-bit count is read only after
            // all bLogParamNum bytes.
            uint szDesc_srcbuflen = 0;
            ret = srcBuf.readUInt32(ref szDesc_srcbuflen);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
            if (szDesc_srcbuflen > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            // Only counts above the current capacity are tested against LENGTH_szDesc. A count of
            // 257 or more fails with TDR_ERR_STR_LEN_TOO_BIG.
            if (szDesc_srcbuflen > szDesc_ByteArray.GetLength(0))
            {
                if (szDesc_srcbuflen <= LENGTH_szDesc)
                {
                    szDesc_ByteArray = new byte[szDesc_srcbuflen];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (szDesc_srcbuflen < 1)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            ret = srcBuf.readCString(ref szDesc_ByteArray, (int)szDesc_srcbuflen);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
            // The declared last byte must be zero, and cstrlen+1 must equal the count, so "ok"
            // must arrive as exactly 3 bytes: 'o','k',0.
            if (szDesc_ByteArray[szDesc_srcbuflen-1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            int szDesc_strlen = TdrTypeUtil.cstrlen(szDesc_ByteArray) + 1;
            if (szDesc_srcbuflen != szDesc_strlen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

			TransferData();
            return ret;
        }

    }
}

/*
 * Decodes one length-prefixed, zero-terminated string from a TDR read buffer into szValue. unpack
 * reads a 32-bit length and checks it against the bytes left, the 512-byte cap and the trailing
 * zero. It then reads the bytes into a private array and converts them to UTF-8 text through
 * TransferData only on success.
 */
using System;

namespace ResData
{
	public class ResGuidePictureContent
	{
		/// <summary>
		/// Starts as one byte and is replaced only when a declared length exceeds its size.
		/// TransferData sets it to null.
		/// </summary>
		private byte[]		szValue_ByteArray;

        public string szValue;

        //default constructor
        public ResGuidePictureContent()
        {
			szValue_ByteArray = new byte[1];

            szValue = string.Empty;
        }

        public static readonly System.UInt32 BASEVERSION = 1;
        public static readonly System.UInt32 CURRVERSION = 1;
        public static readonly System.UInt32 LENGTH_szValue = 512;
        private void TransferData()
        {
			szValue = Assets.Plugins.Common.StringOperator.ToUtf8String(szValue_ByteArray);
			szValue_ByteArray = null;
        }
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, System.UInt32 cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            System.UInt32 szValue_BufferLen = 0;
            ret = srcBuf.readUInt32(ref szValue_BufferLen); 
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            { 
                return ret; 
            }
            // Checks run in this order: buffer space, size cap, then minimum length. With enough
            // data left, a length of 600 fails as TDR_ERR_STR_LEN_TOO_BIG and a length of 0 as
            // TDR_ERR_STR_LEN_TOO_SMALL.
            if (szValue_BufferLen > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (szValue_BufferLen > szValue_ByteArray.GetLength(0))
            {
                if (szValue_BufferLen <= LENGTH_szValue)
                {
                    szValue_ByteArray = new byte[szValue_BufferLen];
                }
                else
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1 > szValue_BufferLen)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            ret = srcBuf.readCString(ref szValue_ByteArray,(int)szValue_BufferLen);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) 
            { 
                return ret; 
            }
            // A length of 4 must end in a zero byte and have cstrlen report 3. An earlier embedded
            // zero gives TDR_ERR_STR_LEN_CONFLICT.
            if (szValue_ByteArray[szValue_BufferLen-1] != 0)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int szValueRealLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szValue_ByteArray) + 1;
            if (szValue_BufferLen != szValueRealLen)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // szValue changes only here, so any earlier error return leaves the previous text in
            // place.
            TransferData();
            return ret;
		}
	}
}

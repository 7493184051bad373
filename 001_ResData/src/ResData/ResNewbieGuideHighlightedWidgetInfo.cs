/*
 * Decodes a record of one length-prefixed, zero-terminated string followed by an 8-bit index from
 * a TDR read buffer. unpack stages the string bytes in a private array and validates the declared
 * length against the remaining buffer, the 64-byte cap and the trailing zero. It then reads the
 * index, and TransferData finally converts the bytes to the public UTF-8 string.
 */
using System;

namespace ResData
{
	public class ResNewbieGuideHighlightedWidgetInfo
	{
		private byte[]		szName_ByteArray;
        public System.Byte bIndex;

        public string szName;

        //default constructor
        public ResNewbieGuideHighlightedWidgetInfo()
        {
			szName_ByteArray = new byte[1];

            szName = string.Empty;
        }

        public static readonly System.UInt32 BASEVERSION = 1;
        public static readonly System.UInt32 CURRVERSION = 1;
        /// <summary>
        /// The cap on the declared length includes the terminating zero, so the longest accepted
        /// text is 63 bytes.
        /// </summary>
        public static readonly System.UInt32 LENGTH_szName = 64;
        private void TransferData()
        {
			szName = Assets.Plugins.Common.StringOperator.ToUtf8String(szName_ByteArray);
			szName_ByteArray = null;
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
            System.UInt32 szName_BufferLen = 0;
            ret = srcBuf.readUInt32(ref szName_BufferLen); 
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            { 
                return ret; 
            }
            if (szName_BufferLen > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            // Growth happens only beyond the current array size. The one-byte initial array takes
            // a length of 1 without checking the cap.
            if (szName_BufferLen > szName_ByteArray.GetLength(0))
            {
                if (szName_BufferLen <= LENGTH_szName)
                {
                    szName_ByteArray = new byte[szName_BufferLen];
                }
                else
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            // A length of 0 skips allocation above and is rejected here.
            if (1 > szName_BufferLen)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            ret = srcBuf.readCString(ref szName_ByteArray,(int)szName_BufferLen);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) 
            { 
                return ret; 
            }
            if (szName_ByteArray[szName_BufferLen-1] != 0)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The declared length must equal cstrlen plus one, e.g. a length of 10 requires
            // cstrlen to return 9.
            int szNameRealLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szName_ByteArray) + 1;
            if (szName_BufferLen != szNameRealLen)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The index follows the string bytes in the layout, so it is read only after the
            // string has been consumed and checked.
            ret = srcBuf.readUInt8(ref bIndex); 
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) 
            { 
                return ret; 
            }
            // Conversion waits until both fields are read, so a failed unpack leaves szName
            // unchanged.
            TransferData();
            return ret;
		}
	}
}

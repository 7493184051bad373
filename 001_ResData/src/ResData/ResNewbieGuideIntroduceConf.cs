/*
 * Decodes a record from a TDR read buffer: four fixed-width numbers followed by four
 * length-prefixed, zero-terminated strings. unpack reads the numbers in layout order, then runs
 * the same checks for each string while staging its bytes in a private array: length against the
 * remaining buffer, per-field cap, minimum of 1, trailing zero and matching cstrlen. TransferData
 * turns the four arrays into UTF-8 strings only when all eight fields succeed. A failure part-way
 * therefore leaves the public strings as they were, while numeric fields may already be
 * overwritten.
 */
using System;

namespace ResData
{
	public class ResNewbieGuideIntroduceConf
	{
        public System.UInt32 dwID;
        public System.UInt16 wStep;
        public System.Int32 iPosX;
        public System.Int32 iPosY;
		/// <summary>
		/// These staging buffers for the four strings each start at one byte and grow to exactly
		/// the declared length when that is larger.
		/// </summary>
		private byte[]		szTitle_ByteArray;
		private byte[]		szText_ByteArray;
		private byte[]		szPicPath_ByteArray;
		private byte[]		szAudioEventName_ByteArray;

        public string szTitle;
        public string szText;
        public string szPicPath;
        public string szAudioEventName;

        //default constructor
        public ResNewbieGuideIntroduceConf()
        {
			// The one-byte arrays are the starting size that declared lengths are compared
			// against. Empty strings keep the public fields non-null before the first unpack.
			szTitle_ByteArray = new byte[1];
			szText_ByteArray = new byte[1];
			szPicPath_ByteArray = new byte[1];
			szAudioEventName_ByteArray = new byte[1];

            szTitle = string.Empty;
            szText = string.Empty;
            szPicPath = string.Empty;
            szAudioEventName = string.Empty;
        }

        public static readonly System.UInt32 BASEVERSION = 1;
        public static readonly System.UInt32 CURRVERSION = 1;
        /// <summary>
        /// Caps on declared lengths include the terminating zero, so a title holds at most 31 bytes
        /// of text and the main text at most 255.
        /// </summary>
        public static readonly System.UInt32 LENGTH_szTitle = 32;
        public static readonly System.UInt32 LENGTH_szText = 256;
        public static readonly System.UInt32 LENGTH_szPicPath = 64;
        public static readonly System.UInt32 LENGTH_szAudioEventName = 64;
        /// <summary>
        /// Called only as the final step of unpack, after every length check has passed.
        /// </summary>
        private void TransferData()
        {
			szTitle = Assets.Plugins.Common.StringOperator.ToUtf8String(szTitle_ByteArray);
			szTitle_ByteArray = null;
			szText = Assets.Plugins.Common.StringOperator.ToUtf8String(szText_ByteArray);
			szText_ByteArray = null;
			szPicPath = Assets.Plugins.Common.StringOperator.ToUtf8String(szPicPath_ByteArray);
			szPicPath_ByteArray = null;
			szAudioEventName = Assets.Plugins.Common.StringOperator.ToUtf8String(szAudioEventName_ByteArray);
			szAudioEventName_ByteArray = null;
        }
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, System.UInt32 cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0, or one above CURRVERSION, is treated as CURRVERSION, e.g. 3 becomes
            // 1.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // The four numeric fields come first: 4 + 2 + 4 + 4 = 14 bytes before the first string
            // length.
            ret = srcBuf.readUInt32(ref dwID); 
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) 
            { 
                return ret; 
            }
            ret = srcBuf.readUInt16(ref wStep); 
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) 
            { 
                return ret; 
            }
            ret = srcBuf.readInt32(ref iPosX); 
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) 
            { 
                return ret; 
            }
            ret = srcBuf.readInt32(ref iPosY); 
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) 
            { 
                return ret; 
            }
            System.UInt32 szTitle_BufferLen = 0;
            // Each string is prefixed by an unsigned 32-bit byte count that includes its
            // terminating zero.
            ret = srcBuf.readUInt32(ref szTitle_BufferLen); 
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            { 
                return ret; 
            }
            // A length larger than the bytes still unread is rejected before any array is
            // allocated for it.
            if (szTitle_BufferLen > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            // A title length of 32 is allocated. A length of 33 returns TDR_ERR_STR_LEN_TOO_BIG
            // without reading the bytes.
            if (szTitle_BufferLen > szTitle_ByteArray.GetLength(0))
            {
                if (szTitle_BufferLen <= LENGTH_szTitle)
                {
                    szTitle_ByteArray = new byte[szTitle_BufferLen];
                }
                else
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            // Zero is the only length that reaches here without room for a terminator, and it is
            // refused.
            if (1 > szTitle_BufferLen)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            ret = srcBuf.readCString(ref szTitle_ByteArray,(int)szTitle_BufferLen);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) 
            { 
                return ret; 
            }
            // Together, the two checks require exactly one zero, at the last declared position. A
            // length of 5 holding 'a', 'b' and three zeros fails because cstrlen gives 2, not 4.
            if (szTitle_ByteArray[szTitle_BufferLen-1] != 0)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int szTitleRealLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szTitle_ByteArray) + 1;
            if (szTitle_BufferLen != szTitleRealLen)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            System.UInt32 szText_BufferLen = 0;
            ret = srcBuf.readUInt32(ref szText_BufferLen); 
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            { 
                return ret; 
            }
            if (szText_BufferLen > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            // The main text allows up to 256 declared bytes, the largest cap in this record.
            if (szText_BufferLen > szText_ByteArray.GetLength(0))
            {
                if (szText_BufferLen <= LENGTH_szText)
                {
                    szText_ByteArray = new byte[szText_BufferLen];
                }
                else
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            // The minimum check comes after the cap check, so a length of 0 always ends here with
            // TDR_ERR_STR_LEN_TOO_SMALL, and the staging array keeps its previous size.
            if (1 > szText_BufferLen)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            ret = srcBuf.readCString(ref szText_ByteArray,(int)szText_BufferLen);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) 
            { 
                return ret; 
            }
            if (szText_ByteArray[szText_BufferLen-1] != 0)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int szTextRealLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szText_ByteArray) + 1;
            if (szText_BufferLen != szTextRealLen)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The picture path goes through the same checks as the title, with a cap of 64.
            System.UInt32 szPicPath_BufferLen = 0;
            ret = srcBuf.readUInt32(ref szPicPath_BufferLen); 
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            { 
                return ret; 
            }
            if (szPicPath_BufferLen > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (szPicPath_BufferLen > szPicPath_ByteArray.GetLength(0))
            {
                if (szPicPath_BufferLen <= LENGTH_szPicPath)
                {
                    szPicPath_ByteArray = new byte[szPicPath_BufferLen];
                }
                else
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1 > szPicPath_BufferLen)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            ret = srcBuf.readCString(ref szPicPath_ByteArray,(int)szPicPath_BufferLen);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) 
            { 
                return ret; 
            }
            if (szPicPath_ByteArray[szPicPath_BufferLen-1] != 0)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int szPicPathRealLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szPicPath_ByteArray) + 1;
            if (szPicPath_BufferLen != szPicPathRealLen)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The audio event name is the last field. Once it passes, the whole record has been
            // read from srcBuf.
            System.UInt32 szAudioEventName_BufferLen = 0;
            ret = srcBuf.readUInt32(ref szAudioEventName_BufferLen); 
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            { 
                return ret; 
            }
            if (szAudioEventName_BufferLen > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            // A length equal to the current array size reuses that array instead of allocating.
            if (szAudioEventName_BufferLen > szAudioEventName_ByteArray.GetLength(0))
            {
                if (szAudioEventName_BufferLen <= LENGTH_szAudioEventName)
                {
                    szAudioEventName_ByteArray = new byte[szAudioEventName_BufferLen];
                }
                else
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1 > szAudioEventName_BufferLen)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            ret = srcBuf.readCString(ref szAudioEventName_ByteArray,(int)szAudioEventName_BufferLen);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) 
            { 
                return ret; 
            }
            if (szAudioEventName_ByteArray[szAudioEventName_BufferLen-1] != 0)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int szAudioEventNameRealLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szAudioEventName_ByteArray) + 1;
            if (szAudioEventName_BufferLen != szAudioEventNameRealLen)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The strings are converted only here, so any earlier error return leaves szTitle,
            // szText, szPicPath and szAudioEventName unchanged.
            TransferData();
            return ret;
		}
	}
}

/*
 * Decodes a picture record from a TDR read buffer: an 8-bit id, an 8-bit count, two
 * length-prefixed zero-terminated strings, then count raw bytes and count nested
 * ResGuidePictureContent records. unpack stages string bytes in private arrays and checks each
 * declared length against the remaining buffer, a per-field cap and the terminating zero.
 * TransferData turns the arrays into public strings only after every step succeeds. Nested records
 * receive the same normalized cut version.
 */
using System;

namespace ResData
{
	public class ResGuidePictureCfg
	{
        public System.Byte bID;
		private byte[]		szTitle_ByteArray;
		private byte[]		szPicPath_ByteArray;
		private byte[]		szPicIndex_ByteArray;
        public System.Byte bPicCount;
        /// <summary>
        /// The array holds at least bPicCount entries but may be longer, e.g. Length 1 when
        /// bPicCount is 0, so bPicCount is the count to iterate.
        /// </summary>
        public ResGuidePictureContent[] astSummary;

        public string szTitle;
        public string szPicPath;
        public string szPicIndex;

        //default constructor
        public ResGuidePictureCfg()
        {
			szTitle_ByteArray = new byte[1];
			szPicPath_ByteArray = new byte[1];
			szPicIndex_ByteArray = new byte[1];
			astSummary = new ResGuidePictureContent[1];
			astSummary[0] = new ResGuidePictureContent();

            szTitle = string.Empty;
            szPicPath = string.Empty;
            szPicIndex = string.Empty;
        }

        public static readonly System.UInt32 BASEVERSION = 1;
        public static readonly System.UInt32 CURRVERSION = 1;
        /// <summary>
        /// These are upper bounds for declared string lengths, terminator included. szPicIndex has
        /// no such constant because its size comes from bPicCount.
        /// </summary>
        public static readonly System.UInt32 LENGTH_szTitle = 32;
        public static readonly System.UInt32 LENGTH_szPicPath = 64;
        /// <summary>
        /// Runs only at the end of a successful unpack. It converts each whole array to UTF-8 text
        /// and then nulls it, so the staged bytes are gone afterwards.
        /// </summary>
        private void TransferData()
        {
			szTitle = Assets.Plugins.Common.StringOperator.ToUtf8String(szTitle_ByteArray);
			szTitle_ByteArray = null;
			szPicPath = Assets.Plugins.Common.StringOperator.ToUtf8String(szPicPath_ByteArray);
			szPicPath_ByteArray = null;
			szPicIndex = Assets.Plugins.Common.StringOperator.ToUtf8String(szPicIndex_ByteArray);
			szPicIndex_ByteArray = null;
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
            ret = srcBuf.readUInt8(ref bID); 
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) 
            { 
                return ret; 
            }
            // The count sits ahead of the strings in the layout, so it is read here. It is checked
            // against the limit of 8 only after both strings are read.
            ret = srcBuf.readUInt8(ref bPicCount); 
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) 
            { 
                return ret; 
            }
            System.UInt32 szTitle_BufferLen = 0;
            ret = srcBuf.readUInt32(ref szTitle_BufferLen); 
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            { 
                return ret; 
            }
            // The declared length must fit in the bytes still unread before any array is allocated
            // for it.
            if (szTitle_BufferLen > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            // Growth is bounded by LENGTH_szTitle. A length of 1 fits the existing one-byte array
            // and skips this branch, while 33 returns TDR_ERR_STR_LEN_TOO_BIG.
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
            // A declared length of 0 passes the checks above without allocating and is rejected
            // here, since even an empty string needs its zero byte.
            if (1 > szTitle_BufferLen)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            ret = srcBuf.readCString(ref szTitle_ByteArray,(int)szTitle_BufferLen);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) 
            { 
                return ret; 
            }
            // The last declared byte must be zero and no earlier zero may occur. For a length of
            // 6, cstrlen must report 5, otherwise the lengths conflict.
            if (szTitle_ByteArray[szTitle_BufferLen-1] != 0)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int szTitleRealLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szTitle_ByteArray) + 1;
            if (szTitle_BufferLen != szTitleRealLen)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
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
            // At most 8 index bytes and 8 summaries are accepted. A count of 9 fails before any
            // index byte is read.
            if (8 < bPicCount)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // The index array is reused if it is large enough. TransferData later converts the
            // whole array, so when it is longer than bPicCount the extra bytes are converted too.
            if (szPicIndex_ByteArray.Length < bPicCount)
            {
                szPicIndex_ByteArray = new byte[bPicCount];
            }
            for (int i = 0; i < bPicCount; i++)
            {
                ret = srcBuf.readUInt8(ref szPicIndex_ByteArray[i]); 
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) 
                { 
                    return ret; 
                }
            }
            if (8 < bPicCount)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            if (astSummary.Length < bPicCount)
            {
                astSummary = new ResGuidePictureContent[bPicCount];
                for (int i = 0; i < bPicCount; i++)
                {
                    astSummary[i] = new ResGuidePictureContent();
                }
            }
            for (int i = 0; i < bPicCount; i++)
            {
                // Each summary reads its own length-prefixed string in sequence. The clamped
                // cutVer is passed down so every child uses the same version.
                ret = astSummary[i].unpack(ref srcBuf, cutVer); 
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) 
                { 
                    return ret; 
                }
            }
            TransferData();
            return ret;
		}
	}
}

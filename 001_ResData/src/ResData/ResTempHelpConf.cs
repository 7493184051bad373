/*
 * Holds one temporary help entry, a one-byte ID with a title and a body text, and fills it from a
 * TdrReadBuf. unpack reads the ID and then two length-prefixed, zero-terminated strings. It checks
 * each prefix against the remaining buffer and the field's limit, requires an exact terminator,
 * and returns the first error it meets. TransferData then converts both byte buffers into the
 * public strings and drops the buffers, which happens only on a fully successful read.
 */
using System;

namespace ResData
{
    public class ResTempHelpConf
    {
        /// <summary>
        /// One-byte buffers are the starting capacity that unpack grows; the strings start empty so
        /// they are never null.
        /// </summary>
        public ResTempHelpConf()
        {
            this.szHelpTitle_ByteArray = new byte[1];
            this.szHelpContent_ByteArray = new byte[1];
            this.szHelpTitle = string.Empty;
            this.szHelpContent = string.Empty;
        }

        public static readonly uint BASEVERSION = 1U;
        public static readonly uint CURRVERSION = 1U;
        /// <summary>
        /// A single byte, so entry IDs range from 0 to 255.
        /// </summary>
        public byte bID;
        public static readonly uint LENGTH_szHelpTitle = 32U;
        private byte[] szHelpTitle_ByteArray;
        /// <summary>
        /// The body allows up to 2047 content bytes plus the terminator, far more than the 32 bytes
        /// of the title.
        /// </summary>
        public static readonly uint LENGTH_szHelpContent = 2048U;
        private byte[] szHelpContent_ByteArray;
        public string szHelpTitle;
        public string szHelpContent;

        /// <summary>
        /// Converts each buffer with StringOperator.ToUtf8String and nulls it, so only the string
        /// fields hold the text afterward.
        /// </summary>
        private void TransferData()
        {
            this.szHelpTitle = Assets.Plugins.Common.StringOperator.ToUtf8String(this.szHelpTitle_ByteArray);
            this.szHelpTitle_ByteArray = null;
            this.szHelpContent = Assets.Plugins.Common.StringOperator.ToUtf8String(this.szHelpContent_ByteArray);
            this.szHelpContent_ByteArray = null;}



        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }

        /// <summary>
        /// Any failure returns immediately. bID may already be overwritten, but both strings keep
        /// their previous values.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readUInt8(ref this.bID);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // The prefix counts the terminator. For example, a title "Tip" arrives as 4 followed
            // by T, i, p, 0.
            UInt32 szHelpTitle_ByteArraySize = 0;
            iRet = srcBuf.readUInt32(ref szHelpTitle_ByteArraySize);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // Checks the remaining buffer before any allocation happens.
            if (szHelpTitle_ByteArraySize > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

            // Grows the buffer only when the prefix exceeds its current length, and never past 32
            // bytes.
            if (szHelpTitle_ByteArraySize > this.szHelpTitle_ByteArray.GetLength(0))
            {
                if (szHelpTitle_ByteArraySize <= LENGTH_szHelpTitle)
                {
	                this.szHelpTitle_ByteArray = new byte[szHelpTitle_ByteArraySize];
                }
                else
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }

            // A prefix of 0 ends here, because even an empty title needs its terminator.
            if (1 > szHelpTitle_ByteArraySize)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            iRet = srcBuf.readCString(ref this.szHelpTitle_ByteArray, (int)szHelpTitle_ByteArraySize);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (0 != this.szHelpTitle_ByteArray[szHelpTitle_ByteArraySize - 1])
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            // A zero found before the end makes the real length smaller than the prefix, which is
            // rejected.
            uint realLenForCStr = (uint)(tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szHelpTitle_ByteArray) + 1);
            if (szHelpTitle_ByteArraySize != realLenForCStr)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            // The body goes through the same sequence of checks, with the 2048-byte limit.
            UInt32 szHelpContent_ByteArraySize = 0;
            iRet = srcBuf.readUInt32(ref szHelpContent_ByteArraySize);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (szHelpContent_ByteArraySize > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

            // A prefix between 33 and 2048 is accepted here even though it would fail the title's
            // limit.
            if (szHelpContent_ByteArraySize > this.szHelpContent_ByteArray.GetLength(0))
            {
                if (szHelpContent_ByteArraySize <= LENGTH_szHelpContent)
                {
	                this.szHelpContent_ByteArray = new byte[szHelpContent_ByteArraySize];
                }
                else
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }

            if (1 > szHelpContent_ByteArraySize)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            iRet = srcBuf.readCString(ref this.szHelpContent_ByteArray, (int)szHelpContent_ByteArraySize);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // The last declared byte of the body must be zero.
            if (0 != this.szHelpContent_ByteArray[szHelpContent_ByteArraySize - 1])
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            // For example, the bytes h, i, 0, 0 declared as 4 give cstrlen 2, so the real length
            // is 3, which does not equal 4.
            uint realLenForCStr1 = (uint)(tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szHelpContent_ByteArray) + 1);
            if (szHelpContent_ByteArraySize != realLenForCStr1)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            // Runs only after both strings have passed every check.
            this.TransferData();
            return iRet;
        }
    }
} // namespace ResData

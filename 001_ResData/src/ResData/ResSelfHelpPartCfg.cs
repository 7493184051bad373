/*
 * Holds one self-help section entry, with a title, root and page IDs, a page number and a UI state
 * name, and fills it from a TdrReadBuf. unpack reads the ID, the length-prefixed title, the two
 * 32-bit IDs, the page byte and then the length-prefixed state name, returning the first error it
 * meets. Each string must fit its 32-byte limit and be exactly zero-terminated. Only after every
 * read succeeds does TransferData turn the two byte buffers into the public strings.
 */
using System;

namespace ResData
{
    public class ResSelfHelpPartCfg
    {
        /// <summary>
        /// Starts each buffer at one byte so unpack can grow it; the strings start empty so they
        /// are never null.
        /// </summary>
        public ResSelfHelpPartCfg()
        {
            this.szTitle_ByteArray = new byte[1];
            this.szUIStateName_ByteArray = new byte[1];
            this.szTitle = string.Empty;
            this.szUIStateName = string.Empty;
        }

        public static readonly uint BASEVERSION = 1U;
        public static readonly uint CURRVERSION = 1U;
        public uint dwID;
        /// <summary>
        /// Counts bytes, including the terminator: at most 31 content bytes, and fewer when UTF-8
        /// characters take several bytes.
        /// </summary>
        public static readonly uint LENGTH_szTitle = 32U;
        /// <summary>
        /// Filled by unpack and set to null by TransferData once szTitle holds the text.
        /// </summary>
        private byte[] szTitle_ByteArray;
        public uint dwRootID;
        public uint dwPageID;
        public byte bPageNum;
        public static readonly uint LENGTH_szUIStateName = 32U;
        private byte[] szUIStateName_ByteArray;
        public string szTitle;
        public string szUIStateName;

        /// <summary>
        /// Converts both buffers through StringOperator.ToUtf8String and then releases them.
        /// </summary>
        private void TransferData()
        {
            this.szTitle = Assets.Plugins.Common.StringOperator.ToUtf8String(this.szTitle_ByteArray);
            this.szTitle_ByteArray = null;
            this.szUIStateName = Assets.Plugins.Common.StringOperator.ToUtf8String(this.szUIStateName_ByteArray);
            this.szUIStateName_ByteArray = null;}



        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }

        /// <summary>
        /// A read failure returns at once, so the fields read before it keep their new values while
        /// szTitle and szUIStateName keep their old ones.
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

            iRet = srcBuf.readUInt32(ref this.dwID);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // For example, a title "Help" arrives as the prefix 5 followed by H, e, l, p, 0.
            UInt32 szTitle_ByteArraySize = 0;
            iRet = srcBuf.readUInt32(ref szTitle_ByteArraySize);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // Checks the remaining buffer before allocating, so a corrupt prefix cannot trigger a
            // large allocation.
            if (szTitle_ByteArraySize > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

            // Grows the buffer only when the prefix exceeds its current length, and never past
            // LENGTH_szTitle.
            if (szTitle_ByteArraySize > this.szTitle_ByteArray.GetLength(0))
            {
                if (szTitle_ByteArraySize <= LENGTH_szTitle)
                {
	                this.szTitle_ByteArray = new byte[szTitle_ByteArraySize];
                }
                else
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }

            // A prefix of 0 falls through the growth step and is rejected here, because the
            // terminator alone needs one byte.
            if (1 > szTitle_ByteArraySize)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            iRet = srcBuf.readCString(ref this.szTitle_ByteArray, (int)szTitle_ByteArraySize);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // The last declared byte must be the terminator.
            if (0 != this.szTitle_ByteArray[szTitle_ByteArraySize - 1])
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            // Catches an early zero. For example, the bytes a, 0, 0 declared as 3 give cstrlen 1,
            // so the real length is 2, which does not equal 3.
            uint realLenForCStr = (uint)(tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szTitle_ByteArray) + 1);
            if (szTitle_ByteArraySize != realLenForCStr)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            // These reads sit between the two strings in the binary layout.
            iRet = srcBuf.readUInt32(ref this.dwRootID);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref this.dwPageID);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt8(ref this.bPageNum);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // The state name goes through the same checks as the title, with its own 32-byte
            // limit.
            UInt32 szUIStateName_ByteArraySize = 0;
            iRet = srcBuf.readUInt32(ref szUIStateName_ByteArraySize);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (szUIStateName_ByteArraySize > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

            if (szUIStateName_ByteArraySize > this.szUIStateName_ByteArray.GetLength(0))
            {
                if (szUIStateName_ByteArraySize <= LENGTH_szUIStateName)
                {
	                this.szUIStateName_ByteArray = new byte[szUIStateName_ByteArraySize];
                }
                else
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }

            if (1 > szUIStateName_ByteArraySize)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            iRet = srcBuf.readCString(ref this.szUIStateName_ByteArray, (int)szUIStateName_ByteArraySize);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (0 != this.szUIStateName_ByteArray[szUIStateName_ByteArraySize - 1])
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            uint realLenForCStr1 = (uint)(tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szUIStateName_ByteArray) + 1);
            if (szUIStateName_ByteArraySize != realLenForCStr1)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            // Converts the strings only after both have passed validation.
            this.TransferData();
            return iRet;
        }
    }
} // namespace ResData

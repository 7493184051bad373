/*
 * Decodes a record of one type byte followed by three length-prefixed, zero-terminated text fields
 * (content, title and jump parameter) from a TdrReadBuf. Each text passes the same sequence: read
 * a 32-bit size, require it to fit in the unread bytes, grow the private byte array up to the
 * field's cap, and reject sizes below 1. It then reads the bytes and requires a final zero byte
 * and a cstrlen result one less than the size. TransferData converts all three arrays to strings
 * and drops them, which happens only when every field succeeded.
 */
using tsf4g_tdr_csharp;
namespace ResData
{
    public class ResTrumpetConf
    {
        public byte bTipsType;
        private byte[] szContent_ByteArray;
        private byte[] szTitle_ByteArray;
        private byte[] szJumpParam_ByteArray;
        public string szContent;
        public string szTitle;
        public string szJumpParam;
        /// <summary>
        /// One-byte arrays cover the empty-text case of size 1. The string fields begin as
        /// string.Empty and stay that way if unpack fails before TransferData.
        /// </summary>
        public ResTrumpetConf()
        {
            this.szContent_ByteArray = new byte[1];
            this.szTitle_ByteArray = new byte[1];
            this.szJumpParam_ByteArray = new byte[1];
            this.szContent = string.Empty;
            this.szTitle = string.Empty;
            this.szJumpParam = string.Empty;
        }
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        /// <summary>
        /// These cap each declared size in bytes, terminator included; content may be up to 512, so
        /// its text holds at most 511 bytes before the zero.
        /// </summary>
        public static readonly uint LENGTH_szContent = 512;
        public static readonly uint LENGTH_szTitle = 128;
        public static readonly uint LENGTH_szJumpParam = 32;
        /// <summary>
        /// Called only at the end of a successful unpack; afterwards the byte arrays are null and
        /// the strings hold the decoded text.
        /// </summary>
        void TransferData()
        {
            this.szContent = Assets.Plugins.Common.StringOperator.ToUtf8String(this.szContent_ByteArray);
            this.szContent_ByteArray = null;
            this.szTitle = Assets.Plugins.Common.StringOperator.ToUtf8String(this.szTitle_ByteArray);
            this.szTitle_ByteArray = null;
            this.szJumpParam = Assets.Plugins.Common.StringOperator.ToUtf8String(this.szJumpParam_ByteArray);
            this.szJumpParam_ByteArray = null;
        }
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // The type byte comes first in the data, before any text.
            iRet = srcBuf.readUInt8(ref this.bTipsType);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            uint szContentSize = 0;
            iRet = srcBuf.readUInt32(ref szContentSize);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            // This is checked before the cap, so a content size above 512 still reports a short
            // buffer when fewer bytes remain.
            if ((szContentSize > srcBuf.getLeftSize()))
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            {
                // For content, a size of 300 replaces the one-byte array with a 300-byte one. A
                // size of 600 fails with TDR_ERR_STR_LEN_TOO_BIG if at least 600 bytes remain.
                if (szContentSize > this.szContent_ByteArray.GetLength(0))
                {
                    if (szContentSize <= LENGTH_szContent)
                    {
                        this.szContent_ByteArray = new byte[szContentSize];
                    }
                    else
                    {
                        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                    }
                }
            }
            // Size 0 is rejected here because the terminator alone needs one byte.
            if (1 > szContentSize)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref this.szContent_ByteArray, (int)szContentSize);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            // Content of size 6 must end in a zero byte and get 5 back from cstrlen; either
            // mismatch returns TDR_ERR_STR_LEN_CONFLICT.
            if (0 != this.szContent_ByteArray[szContentSize - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int szContentLen = TdrTypeUtil.cstrlen(this.szContent_ByteArray) + 1;
            if (szContentSize != szContentLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The title follows the content directly and has its own 128-byte cap.
            uint szTitleSize = 0;
            iRet = srcBuf.readUInt32(ref szTitleSize);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            if ((szTitleSize > srcBuf.getLeftSize()))
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            {
                if (szTitleSize > this.szTitle_ByteArray.GetLength(0))
                {
                    if (szTitleSize <= LENGTH_szTitle)
                    {
                        this.szTitle_ByteArray = new byte[szTitleSize];
                    }
                    else
                    {
                        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                    }
                }
            }
            if (1 > szTitleSize)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref this.szTitle_ByteArray, (int)szTitleSize);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            if (0 != this.szTitle_ByteArray[szTitleSize - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int szTitleLen = TdrTypeUtil.cstrlen(this.szTitle_ByteArray) + 1;
            if (szTitleSize != szTitleLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The jump parameter is the last field, capped at 32 bytes; TransferData runs only if
            // its checks pass too.
            uint szJumpParamSize = 0;
            iRet = srcBuf.readUInt32(ref szJumpParamSize);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            if ((szJumpParamSize > srcBuf.getLeftSize()))
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            {
                if (szJumpParamSize > this.szJumpParam_ByteArray.GetLength(0))
                {
                    if (szJumpParamSize <= LENGTH_szJumpParam)
                    {
                        this.szJumpParam_ByteArray = new byte[szJumpParamSize];
                    }
                    else
                    {
                        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                    }
                }
            }
            if (1 > szJumpParamSize)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            // The int cast stays in range because the size has already been held to at most 32.
            iRet = srcBuf.readCString(ref this.szJumpParam_ByteArray, (int)szJumpParamSize);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            if (0 != this.szJumpParam_ByteArray[szJumpParamSize - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int szJumpParamLen = TdrTypeUtil.cstrlen(this.szJumpParam_ByteArray) + 1;
            if (szJumpParamSize != szJumpParamLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            TransferData();
            return iRet;
        }
    }
}

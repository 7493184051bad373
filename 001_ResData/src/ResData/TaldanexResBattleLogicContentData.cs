/*
 * Decodes one battle logic content entry. unpack reads a 16-bit ID followed by three
 * length-prefixed, zero-terminated path strings in the order Four, Five, Six. Each string goes
 * into its own private byte array, is checked for size against the buffer and its LENGTH_
 * constant, and must have its only zero byte at the end. TransferData then converts all three to
 * the public string fields and drops the byte arrays. It runs only after every string has passed,
 * so a failure on any one string leaves all three public strings as they were.
 */
using System;
using tsf4g_tdr_csharp;
using Assets.Plugins.Common;

namespace ResData
{
    public class TaldanexResBattleLogicContentData
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public UInt16 wId;
        /// <summary>
        /// Each path allows at most 16 bytes including the terminator, which leaves 15 bytes of
        /// text.
        /// </summary>
        public static readonly uint LENGTH_szLogicContentPathFour = 0X10;
        byte[] szLogicContentPathFour_ByteArray;
        public static readonly uint LENGTH_szLogicContentPathFive = 0X10;
        byte[] szLogicContentPathFive_ByteArray;
        public static readonly uint LENGTH_szLogicContentPathSix = 0X10;
        byte[] szLogicContentPathSix_ByteArray;

        public string szLogicContentPathFour;
        public string szLogicContentPathFive;
        public string szLogicContentPathSix;

        public TaldanexResBattleLogicContentData()
        {
            // Each buffer starts at one byte. unpack replaces a buffer with one sized to its count
            // when the count is larger.
            szLogicContentPathFour_ByteArray = new byte[(1)];
            szLogicContentPathFive_ByteArray = new byte[(1)];
            szLogicContentPathSix_ByteArray = new byte[(1)];
            szLogicContentPathFour = string.Empty;
            szLogicContentPathFive = string.Empty;
            szLogicContentPathSix = string.Empty;
        }
        /// <summary>
        /// Each byte array is passed to StringOperator.ToUtf8String, and the result is stored in
        /// the matching public string before the array field is set to null.
        /// </summary>
        void TransferData()
        {
            szLogicContentPathFour = StringOperator.ToUtf8String(szLogicContentPathFour_ByteArray); szLogicContentPathFour_ByteArray = null;
            szLogicContentPathFive = StringOperator.ToUtf8String(szLogicContentPathFive_ByteArray); szLogicContentPathFive_ByteArray = null;
            szLogicContentPathSix = StringOperator.ToUtf8String(szLogicContentPathSix_ByteArray); szLogicContentPathSix_ByteArray = null;
        }

        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // The ID is 16 bits and is read before any string, so the first length prefix starts 2
            // bytes into the record.
            ret = srcBuf.readUInt16(ref wId);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            {
                // First path: a 32-bit count, then that many bytes ending in a zero.
                UInt32 cstrLen = 0;
                ret = srcBuf.readUInt32(ref cstrLen);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                    return ret;
                // The count is compared with the remaining bytes first, so an oversized count is
                // reported as a short buffer rather than as too big. For example, a count of 100
                // with 40 bytes left returns TDR_ERR_SHORT_BUF_FOR_READ.
                if (cstrLen > srcBuf.getLeftSize())
                {
                    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                }
                else if (cstrLen > szLogicContentPathFour_ByteArray.GetLength(0))
                {
                    // The array is replaced only when the count exceeds its current length and
                    // stays within 16. A count of 17 with enough bytes left returns
                    // TDR_ERR_STR_LEN_TOO_BIG.
                    if (cstrLen <= LENGTH_szLogicContentPathFour)
                    {
                        szLogicContentPathFour_ByteArray = new byte[cstrLen];
                    }
                    else
                    {
                        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                    }
                }

                // Zero is rejected even though it passes every earlier check, because the
                // terminator alone needs one byte.
                if ((int)1 > cstrLen)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                }
                else
                {
                }
                ret = srcBuf.readCString(ref szLogicContentPathFour_ByteArray, (Int32)cstrLen);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                    return ret;
                if (szLogicContentPathFour_ByteArray[cstrLen - 1] != 0)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                // cstrlen counts the bytes before the first zero, so cstrLen must equal that count
                // plus one. "path" sent with a count of 5 passes.
                Int32 cstrRealLen = (TdrTypeUtil.cstrlen(szLogicContentPathFour_ByteArray) + 1);
                if (cstrLen != cstrRealLen)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
            }

            {
                // Second path, decoded by the same steps into its own array.
                UInt32 cstrLen = 0;
                ret = srcBuf.readUInt32(ref cstrLen);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                    return ret;
                if (cstrLen > srcBuf.getLeftSize())
                {
                    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                }
                else if (cstrLen > szLogicContentPathFive_ByteArray.GetLength(0))
                {
                    if (cstrLen <= LENGTH_szLogicContentPathFive)
                    {
                        szLogicContentPathFive_ByteArray = new byte[cstrLen];
                    }
                    else
                    {
                        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                    }
                }

                if ((int)1 > cstrLen)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                }
                else
                {
                }
                ret = srcBuf.readCString(ref szLogicContentPathFive_ByteArray, (Int32)cstrLen);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                    return ret;
                // A non-zero last byte means the declared count does not end on a terminator.
                if (szLogicContentPathFive_ByteArray[cstrLen - 1] != 0)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                Int32 cstrRealLen = (TdrTypeUtil.cstrlen(szLogicContentPathFive_ByteArray) + 1);
                if (cstrLen != cstrRealLen)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
            }

            {
                // Third path, decoded by the same rules against LENGTH_szLogicContentPathSix.
                UInt32 cstrLen = 0;
                ret = srcBuf.readUInt32(ref cstrLen);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                    return ret;
                if (cstrLen > srcBuf.getLeftSize())
                {
                    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                }
                else if (cstrLen > szLogicContentPathSix_ByteArray.GetLength(0))
                {
                    if (cstrLen <= LENGTH_szLogicContentPathSix)
                    {
                        szLogicContentPathSix_ByteArray = new byte[cstrLen];
                    }
                    else
                    {
                        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                    }
                }

                if ((int)1 > cstrLen)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                }
                else
                {
                }
                ret = srcBuf.readCString(ref szLogicContentPathSix_ByteArray, (Int32)cstrLen);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                    return ret;
                if (szLogicContentPathSix_ByteArray[cstrLen - 1] != 0)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                // A zero inside the text also fails. A count of 5 over "ab", zero, "d", zero gives
                // 2 + 1 = 3, not 5.
                Int32 cstrRealLen = (TdrTypeUtil.cstrlen(szLogicContentPathSix_ByteArray) + 1);
                if (cstrLen != cstrRealLen)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
            }

            // This point is reached only when all three strings have passed, so the conversion is
            // all-or-nothing for this record.
            TransferData();

            return ret;
        }
    }
}

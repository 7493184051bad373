/*
 * Decodes one gift record from a TdrReadBuf: a 32-bit ID, then two length-prefixed strings that
 * end in a zero byte. The icon name is capped at 32 bytes and the description at 256. unpack reads
 * the fields in that order straight into the object and stops at the first failing read with its
 * error code. TransferData then converts both byte buffers to UTF-8 strings and releases them.
 * construct has no work and returns success.
 */
using System;
using tsf4g_tdr_csharp;
using Assets.Plugins.Common;

namespace ResData
{
    public class ResIdipGiftConf
    {
        public UInt32 dwID;
        /// <summary>
        /// Byte staging buffers for the two strings. Each begins one byte long and is swapped for
        /// an exact-size array when a longer string is declared.
        /// </summary>
        private byte[] szIcon_ByteArray;
        private byte[] szDesc_ByteArray;

        public String szIcon;
        public String szDesc;

        public static readonly UInt32 BASEVERSION = 1;
        public static readonly UInt32 CURRVERSION = 1;
        public static readonly UInt32 LENGTH_szIcon = 32;
        public static readonly UInt32 LENGTH_szDesc = 256;

        public ResIdipGiftConf()
        {
            szIcon_ByteArray = new byte[1];
            szDesc_ByteArray = new byte[1];
            szIcon = string.Empty;
            szDesc = string.Empty;
        }

        private void TransferData()
        {
            szIcon = StringOperator.ToUtf8String(szIcon_ByteArray);
            szIcon_ByteArray = null;
            szDesc = StringOperator.ToUtf8String(szDesc_ByteArray);
            szDesc_ByteArray = null;
        }

        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType nRet = TdrError.ErrorType.TDR_NO_ERROR;

            return nRet;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            TdrError.ErrorType nRet = TdrError.ErrorType.TDR_NO_ERROR;

            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            nRet = srcBuf.readUInt32(ref this.dwID);
            if (nRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return nRet;
            }

            UInt32 szIcon_szBuf = 0;
            nRet = srcBuf.readUInt32(ref szIcon_szBuf);
            if (nRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return nRet;
            }

            if ((int)szIcon_szBuf > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

            // A declared length above the current buffer size allocates a new array of exactly
            // that size, if it is within LENGTH_szIcon. For example, 20 allocates byte[20] and 33
            // returns TDR_ERR_STR_LEN_TOO_BIG. An equal or shorter length reuses the existing
            // array.
            if ((int)szIcon_szBuf > szIcon_ByteArray.GetLength(0))
            {
                if (szIcon_szBuf <= LENGTH_szIcon)
                {
                    szIcon_ByteArray = new byte[szIcon_szBuf];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }

            // A declared length of 0 passes both earlier checks, because 0 is neither above the
            // unread bytes nor above the buffer length. It is refused here, since a string needs
            // at least its closing zero.
            if (1 > szIcon_szBuf)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            nRet = srcBuf.readCString(ref szIcon_ByteArray, (int)szIcon_szBuf);
            if (nRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return nRet;
            }

            if (0 != szIcon_ByteArray[szIcon_szBuf - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The cstrlen result plus one must equal the declared length. A 5-byte field for which
            // cstrlen returns 2 fails with TDR_ERR_STR_LEN_CONFLICT.
            int realLen = TdrTypeUtil.cstrlen(szIcon_ByteArray) + 1;
            if (szIcon_szBuf != realLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            UInt32 szDesc_szBuf = 0;
            nRet = srcBuf.readUInt32(ref szDesc_szBuf);
            if (nRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return nRet;
            }

            if ((int)szDesc_szBuf > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

            // The description goes through the same checks with its 256-byte cap: a declared 256
            // is accepted and 257 is refused.
            if ((int)szDesc_szBuf > szDesc_ByteArray.GetLength(0))
            {
                if (szDesc_szBuf <= LENGTH_szDesc)
                {
                    szDesc_ByteArray = new byte[szDesc_szBuf];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }

            if (1 > szDesc_szBuf)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            nRet = srcBuf.readCString(ref szDesc_ByteArray, (int)szDesc_szBuf);
            if (nRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return nRet;
            }

            if (0 != szDesc_ByteArray[szDesc_szBuf - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            realLen = TdrTypeUtil.cstrlen(szDesc_ByteArray) + 1;
            if (szDesc_szBuf != realLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            // Strings are converted only here, so a failure while reading the description leaves
            // szIcon and szDesc at their previous values.
            TransferData();

            return nRet;
        }
    }
}

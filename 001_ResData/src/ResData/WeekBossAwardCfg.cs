/*
 * Decodes one award entry from a TdrReadBuf in this order: two 16-bit fields, a 32-bit drop ID,
 * two length-prefixed icon names ending in a zero byte of up to 32 bytes each, a one-byte unlock
 * type and a 32-bit parameter. unpack writes the numeric fields straight into the object as it
 * goes. It checks each icon name's declared length against the unread bytes, the current staging
 * buffer and its cap. Only after the last field is read does TransferData convert both icon
 * buffers to UTF-8 strings and release them.
 */
using System;
using tsf4g_tdr_csharp;
using Assets.Plugins.Common;

namespace ResData
{
    public class WeekBossAwardCfg
    {
        public UInt16 wID;
        public UInt16 wGroupIndex;
        public UInt32 dwDropID;
        /// <summary>
        /// Staging buffers for the closed and open icon names. Each stays one byte long until a
        /// longer name is declared.
        /// </summary>
        private byte[] szCloseIcon_ByteArray;
        private byte[] szOpenIcon_ByteArray;
        public byte bUnlockType;
        public UInt32 dwParam;

        public String szCloseIcon;
        public String szOpenIcon;

        public static readonly UInt32 BASEVERSION = 1;
        public static readonly UInt32 CURRVERSION = 1;
        /// <summary>
        /// Caps on the declared icon lengths, closing zero included, so each name carries at most
        /// 31 bytes of text.
        /// </summary>
        public static readonly UInt32 LENGTH_szCloseIcon = 32;
        public static readonly UInt32 LENGTH_szOpenIcon = 32;

        public WeekBossAwardCfg()
        {
            szCloseIcon_ByteArray = new byte[1];
            szOpenIcon_ByteArray = new byte[1];
            szCloseIcon = string.Empty;
            szOpenIcon = string.Empty;
        }

        private void TransferData()
        {
            szCloseIcon = StringOperator.ToUtf8String(szCloseIcon_ByteArray);
            szCloseIcon_ByteArray = null;
            szOpenIcon = StringOperator.ToUtf8String(szOpenIcon_ByteArray);
            szOpenIcon_ByteArray = null;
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

            // The order of these reads fixes the wire layout; reordering them would shift every
            // later field.
            nRet = srcBuf.readUInt16(ref this.wID);
            if (nRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return nRet;
            }

            nRet = srcBuf.readUInt16(ref this.wGroupIndex);
            if (nRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return nRet;
            }

            nRet = srcBuf.readUInt32(ref this.dwDropID);
            if (nRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return nRet;
            }

            UInt32 szCloseIcon_szBuf = 0;
            nRet = srcBuf.readUInt32(ref szCloseIcon_szBuf);
            if (nRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return nRet;
            }

            // The declared length must not exceed the unread bytes: a four-character name is sent
            // as 5 and needs five bytes left.
            if ((int)szCloseIcon_szBuf > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

            // A declared 12 replaces the one-byte buffer with byte[12]. A declared 33 exceeds
            // LENGTH_szCloseIcon and returns TDR_ERR_STR_LEN_TOO_BIG before any bytes are read.
            if ((int)szCloseIcon_szBuf > szCloseIcon_ByteArray.GetLength(0))
            {
                if (szCloseIcon_szBuf <= LENGTH_szCloseIcon)
                {
                    szCloseIcon_ByteArray = new byte[szCloseIcon_szBuf];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }

            if (1 > szCloseIcon_szBuf)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            nRet = srcBuf.readCString(ref szCloseIcon_ByteArray, (int)szCloseIcon_szBuf);
            if (nRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return nRet;
            }

            // Both the trailing zero and the cstrlen count are checked, so the declared length
            // must equal cstrlen plus one with a zero in the last place.
            if (0 != szCloseIcon_ByteArray[szCloseIcon_szBuf - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int realLen = TdrTypeUtil.cstrlen(szCloseIcon_ByteArray) + 1;
            if (szCloseIcon_szBuf != realLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            // The open icon repeats the same checks with its own buffer; realLen is reassigned
            // rather than redeclared.
            UInt32 szOpenIcon_szBuf = 0;
            nRet = srcBuf.readUInt32(ref szOpenIcon_szBuf);
            if (nRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return nRet;
            }

            if ((int)szOpenIcon_szBuf > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

            if ((int)szOpenIcon_szBuf > szOpenIcon_ByteArray.GetLength(0))
            {
                if (szOpenIcon_szBuf <= LENGTH_szOpenIcon)
                {
                    szOpenIcon_ByteArray = new byte[szOpenIcon_szBuf];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }

            if (1 > szOpenIcon_szBuf)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            nRet = srcBuf.readCString(ref szOpenIcon_ByteArray, (int)szOpenIcon_szBuf);
            if (nRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return nRet;
            }

            if (0 != szOpenIcon_ByteArray[szOpenIcon_szBuf - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            realLen = TdrTypeUtil.cstrlen(szOpenIcon_ByteArray) + 1;
            if (szOpenIcon_szBuf != realLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            // The unlock type and its parameter follow the icon strings; unpack stores both
            // without interpreting them.
            nRet = srcBuf.readUInt8(ref this.bUnlockType);
            if (nRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return nRet;
            }

            nRet = srcBuf.readUInt32(ref this.dwParam);
            if (nRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return nRet;
            }

            // Conversion waits until dwParam is read. A failure at any earlier step leaves both
            // icon strings unchanged, while the numeric fields read so far are already
            // overwritten.
            TransferData();

            return nRet;
        }
    }
}

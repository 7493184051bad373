/*
 * Decodes a record from a TdrReadBuf: a signed ID, the szSpriteName string, the iIsOpen flag, two
 * short flags and the szLiteral string. unpack reads these in a fixed order. It checks each
 * string's length prefix against the remaining buffer, a 32-byte cap and a trailing zero.
 * TransferData is called only after the last field, turning the scratch byte arrays into the
 * public string fields. Any non-success code is returned at once, leaving both strings at their
 * earlier values.
 */
namespace ResData
{
    using Assets.Plugins.Common;
    using tsf4g_tdr_csharp;

    public class ResBigChatPhizCfg
    {
        public int iID;
        private byte[] szSpriteName_ByteArray;
        public int iIsOpen;
        public short nOpenInBattle;
        public short nOpenInPVP;
        private byte[] szLiteral_ByteArray;
        public string szSpriteName;
        public string szLiteral;
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        /// <summary>
        /// 0x20 is 32: a length prefix of up to 32, terminating zero included, is accepted, while
        /// 33 gives TDR_ERR_STR_LEN_TOO_BIG.
        /// </summary>
        public static readonly uint LENGTH_szSpriteName = 0x20;
        public static readonly uint LENGTH_szLiteral = 0x20;

        public ResBigChatPhizCfg()
        {
            this.szSpriteName_ByteArray = new byte[1];
            this.szLiteral_ByteArray = new byte[1];
            this.szSpriteName = string.Empty;
            this.szLiteral = string.Empty;
        }

        /// <summary>
        /// Converts both scratch arrays to strings and releases them, so it has to follow the last
        /// readCString. Until then, the public strings still hold string.Empty from the constructor
        /// or earlier values.
        /// </summary>
        private void TransferData()
        {
            this.szSpriteName = StringOperator.ToUtf8String(this.szSpriteName_ByteArray);
            this.szSpriteName_ByteArray = null;
            this.szLiteral = StringOperator.ToUtf8String(this.szLiteral_ByteArray);
            this.szLiteral_ByteArray = null;
        }

        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType tdr_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            return tdr_NO_ERROR;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType tdr_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            tdr_NO_ERROR = srcBuf.readInt32(ref this.iID);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            uint strSize = 0;
            tdr_NO_ERROR = srcBuf.readUInt32(ref strSize);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            // The prefix is compared with the bytes left in the buffer before anything is
            // allocated. A prefix larger than the rest of the buffer fails with
            // TDR_ERR_SHORT_BUF_FOR_READ instead of sizing an array.
            if (strSize > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            // The constructor's array has length 1. A prefix of 9 allocates nine bytes and a
            // prefix of 1 reuses the existing byte. A prefix of 0 passes through here unchanged
            // and is refused by the next check.
            if (strSize > this.szSpriteName_ByteArray.GetLength(0))
            {
                if (strSize <= LENGTH_szSpriteName)
                {
                    this.szSpriteName_ByteArray = new byte[strSize];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1 > strSize)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            tdr_NO_ERROR = srcBuf.readCString(ref this.szSpriteName_ByteArray, (int)strSize);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            // Two conditions are required: the last byte must be zero, and the cstrlen result plus
            // one must equal the prefix. Either failure returns TDR_ERR_STR_LEN_CONFLICT.
            if (this.szSpriteName_ByteArray[strSize - 1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int num2 = TdrTypeUtil.cstrlen(this.szSpriteName_ByteArray) + 1;
            if (strSize != num2)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            tdr_NO_ERROR = srcBuf.readInt32(ref this.iIsOpen);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            // nOpenInBattle and nOpenInPVP are 16-bit signed reads, unlike the 32-bit iIsOpen
            // before them. These widths fix the position of the szLiteral prefix that follows.
            tdr_NO_ERROR = srcBuf.readInt16(ref this.nOpenInBattle);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            tdr_NO_ERROR = srcBuf.readInt16(ref this.nOpenInPVP);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            uint num3 = 0;
            tdr_NO_ERROR = srcBuf.readUInt32(ref num3);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            if (num3 > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (num3 > this.szLiteral_ByteArray.GetLength(0))
            {
                if (num3 <= LENGTH_szLiteral)
                {
                    this.szLiteral_ByteArray = new byte[num3];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1 > num3)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            tdr_NO_ERROR = srcBuf.readCString(ref this.szLiteral_ByteArray, (int)num3);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            if (this.szLiteral_ByteArray[num3 - 1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int num4 = TdrTypeUtil.cstrlen(this.szLiteral_ByteArray) + 1;
            if (num3 != num4)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            this.TransferData();
            return tdr_NO_ERROR;
        }
    }
}

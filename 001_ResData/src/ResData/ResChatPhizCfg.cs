/*
 * Decodes a record from a TdrReadBuf: an unsigned ID, two length-prefixed zero-terminated strings
 * (szInputCode, then szSpriteName) and a signed iIsOpen value. unpack clamps the cut version, then
 * reads the fields in that order. It checks each string's prefix against the remaining buffer, a
 * 32-byte cap and its trailing zero, and returns the first failure. Only after the final iIsOpen
 * read does TransferData turn the scratch byte arrays into the public strings.
 */
namespace ResData
{
    using Assets.Plugins.Common;
    using tsf4g_tdr_csharp;

    public class ResChatPhizCfg
    {
        public uint dwID;
        private byte[] szInputCode_ByteArray;
        private byte[] szSpriteName_ByteArray;
        public int iIsOpen;
        public string szInputCode;
        public string szSpriteName;
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        /// <summary>
        /// Both caps are 0x20, that is 32 bytes, terminating zero included.
        /// </summary>
        public static readonly uint LENGTH_szInputCode = 0x20;
        public static readonly uint LENGTH_szSpriteName = 0x20;

        /// <summary>
        /// The scratch arrays start at one byte so unpack can compare a prefix with GetLength(0).
        /// unpack replaces an array only when a longer string arrives.
        /// </summary>
        public ResChatPhizCfg()
        {
            this.szInputCode_ByteArray = new byte[1];
            this.szSpriteName_ByteArray = new byte[1];
            this.szInputCode = string.Empty;
            this.szSpriteName = string.Empty;
        }

        /// <summary>
        /// Must be called only after both strings are read, because it converts from the scratch
        /// arrays and then discards them.
        /// </summary>
        private void TransferData()
        {
            this.szInputCode = StringOperator.ToUtf8String(this.szInputCode_ByteArray);
            this.szInputCode_ByteArray = null;
            this.szSpriteName = StringOperator.ToUtf8String(this.szSpriteName_ByteArray);
            this.szSpriteName_ByteArray = null;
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
            tdr_NO_ERROR = srcBuf.readUInt32(ref this.dwID);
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
            // A prefix larger than the bytes left returns TDR_ERR_SHORT_BUF_FOR_READ before any
            // allocation, so a prefix can never size an array beyond the remaining input.
            if (strSize > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (strSize > this.szInputCode_ByteArray.GetLength(0))
            {
                if (strSize <= LENGTH_szInputCode)
                {
                    this.szInputCode_ByteArray = new byte[strSize];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            // This check runs after sizing. A prefix of 0 leaves the one-byte array alone above
            // and is refused here, while a prefix of 1 must then be a lone zero byte.
            if (1 > strSize)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            tdr_NO_ERROR = srcBuf.readCString(ref this.szInputCode_ByteArray, (int)strSize);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            if (this.szInputCode_ByteArray[strSize - 1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The cstrlen result plus one must equal the prefix exactly; for a prefix of 6, the
            // count has to be 5.
            int num2 = TdrTypeUtil.cstrlen(this.szInputCode_ByteArray) + 1;
            if (strSize != num2)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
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
            if (num3 > this.szSpriteName_ByteArray.GetLength(0))
            {
                if (num3 <= LENGTH_szSpriteName)
                {
                    this.szSpriteName_ByteArray = new byte[num3];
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
            tdr_NO_ERROR = srcBuf.readCString(ref this.szSpriteName_ByteArray, (int)num3);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            if (this.szSpriteName_ByteArray[num3 - 1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int num4 = TdrTypeUtil.cstrlen(this.szSpriteName_ByteArray) + 1;
            if (num3 != num4)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // iIsOpen comes after both strings, so its position in the buffer depends on both
            // prefixes.
            tdr_NO_ERROR = srcBuf.readInt32(ref this.iIsOpen);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            this.TransferData();
            return tdr_NO_ERROR;
        }
    }
}

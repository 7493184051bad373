/*
 * Decodes one record that mixes fixed-width numbers with four length-prefixed text fields, read
 * from a TdrReadBuf in declaration order: an ID, three texts, two 32-bit values, two bytes, a
 * 16-bit value, a fourth text and a final byte. Each text goes into its private byte array through
 * the same sequence of size, bounds, minimum, read, terminator and length checks. Only after every
 * field has been read does TransferData turn the four byte arrays into the public string fields
 * and release the arrays. The first failing step returns its error code, and the string fields
 * then keep their previous values.
 */
using tsf4g_tdr_csharp;
namespace ResData
{
    public class ResBuffConf
    {
        public uint dwID;
        private byte[] szIcon_ByteArray;
        private byte[] szDesc_ByteArray;
        private byte[] szName_ByteArray;
        public uint dwNotVisible;
        public uint dwEffectRangeType;
        public byte bBuffType;
        public byte bBuffFunc;
        public ushort wUnlockLevel;
        private byte[] szShowCondition_ByteArray;
        public byte bShowType;
        public string szIcon;
        public string szDesc;
        public string szName;
        public string szShowCondition;
        /// <summary>
        /// Each byte array starts at one byte, which is enough for a size-1 empty text without a
        /// new allocation; larger sizes replace it in unpack. The strings start as string.Empty, so
        /// a failed unpack leaves them non-null.
        /// </summary>
        public ResBuffConf()
        {
            this.szIcon_ByteArray = new byte[1];
            this.szDesc_ByteArray = new byte[1];
            this.szName_ByteArray = new byte[1];
            this.szShowCondition_ByteArray = new byte[1];
            this.szIcon = string.Empty;
            this.szDesc = string.Empty;
            this.szName = string.Empty;
            this.szShowCondition = string.Empty;
        }
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        /// <summary>
        /// These are upper bounds in bytes, terminator included, on each text's declared size; a
        /// size above its limit fails with TDR_ERR_STR_LEN_TOO_BIG, for example an icon size of 65
        /// against 64.
        /// </summary>
        public static readonly uint LENGTH_szIcon = 64;
        public static readonly uint LENGTH_szDesc = 180;
        public static readonly uint LENGTH_szName = 180;
        public static readonly uint LENGTH_szShowCondition = 64;
        /// <summary>
        /// Runs only at the end of a successful unpack. It converts each byte array through
        /// StringOperator.ToUtf8String and then sets the array to null, so the byte arrays hold
        /// data only between the reads and this call.
        /// </summary>
        void TransferData()
        {
            this.szIcon = Assets.Plugins.Common.StringOperator.ToUtf8String(this.szIcon_ByteArray);
            this.szIcon_ByteArray = null;
            this.szDesc = Assets.Plugins.Common.StringOperator.ToUtf8String(this.szDesc_ByteArray);
            this.szDesc_ByteArray = null;
            this.szName = Assets.Plugins.Common.StringOperator.ToUtf8String(this.szName_ByteArray);
            this.szName_ByteArray = null;
            this.szShowCondition = Assets.Plugins.Common.StringOperator.ToUtf8String(this.szShowCondition_ByteArray);
            this.szShowCondition_ByteArray = null;
        }
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0, or one above CURRVERSION, becomes CURRVERSION; it is checked here,
            // but no field below depends on it.
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = srcBuf.readUInt32(ref this.dwID);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            // Each text field is prefixed by a 32-bit size, and that size includes the terminating
            // zero byte checked further down.
            uint szIconSize = 0;
            iRet = srcBuf.readUInt32(ref szIconSize);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            // The size must fit in the bytes still unread. This test runs before the length cap,
            // so an icon size of 100 with 50 bytes left reports a short buffer, not
            // TDR_ERR_STR_LEN_TOO_BIG.
            if ((szIconSize > srcBuf.getLeftSize()))
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            {
                // The array is reallocated to exactly the size only when the current one is too
                // small; a size at or below the current length reuses it.
                if (szIconSize > this.szIcon_ByteArray.GetLength(0))
                {
                    if (szIconSize <= LENGTH_szIcon)
                    {
                        this.szIcon_ByteArray = new byte[szIconSize];
                    }
                    else
                    {
                        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                    }
                }
            }
            // A size of 0 passes the checks above and is rejected here, because even an empty text
            // needs its terminator byte.
            if (1 > szIconSize)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref this.szIcon_ByteArray, (int)szIconSize);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            // The last declared byte must be zero; a field sent as two letters with size 2 and no
            // terminator fails here.
            if (0 != this.szIcon_ByteArray[szIconSize - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The cstrlen result plus one must equal the size, so a size of 3 passes only when
            // cstrlen reports 2.
            int szIconLen = TdrTypeUtil.cstrlen(this.szIcon_ByteArray) + 1;
            if (szIconSize != szIconLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The description goes through the same checks with its own 180-byte cap.
            uint szDescSize = 0;
            iRet = srcBuf.readUInt32(ref szDescSize);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            if ((szDescSize > srcBuf.getLeftSize()))
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            {
                if (szDescSize > this.szDesc_ByteArray.GetLength(0))
                {
                    if (szDescSize <= LENGTH_szDesc)
                    {
                        this.szDesc_ByteArray = new byte[szDescSize];
                    }
                    else
                    {
                        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                    }
                }
            }
            if (1 > szDescSize)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref this.szDesc_ByteArray, (int)szDescSize);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            if (0 != this.szDesc_ByteArray[szDescSize - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int szDescLen = TdrTypeUtil.cstrlen(this.szDesc_ByteArray) + 1;
            if (szDescSize != szDescLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The name follows the description directly and is capped at 180 bytes.
            uint szNameSize = 0;
            iRet = srcBuf.readUInt32(ref szNameSize);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            if ((szNameSize > srcBuf.getLeftSize()))
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            {
                if (szNameSize > this.szName_ByteArray.GetLength(0))
                {
                    if (szNameSize <= LENGTH_szName)
                    {
                        this.szName_ByteArray = new byte[szNameSize];
                    }
                    else
                    {
                        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                    }
                }
            }
            if (1 > szNameSize)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref this.szName_ByteArray, (int)szNameSize);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            if (0 != this.szName_ByteArray[szNameSize - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int szNameLen = TdrTypeUtil.cstrlen(this.szName_ByteArray) + 1;
            if (szNameSize != szNameLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // Fixed-width fields follow the three texts. Their order and widths (two 32-bit, two
            // 8-bit, one 16-bit) must match the data layout exactly, or every later field shifts.
            iRet = srcBuf.readUInt32(ref this.dwNotVisible);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwEffectRangeType);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt8(ref this.bBuffType);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt8(ref this.bBuffFunc);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt16(ref this.wUnlockLevel);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            // The fourth text comes after wUnlockLevel rather than with the other three, and it is
            // capped at 64 bytes.
            uint szShowConditionSize = 0;
            iRet = srcBuf.readUInt32(ref szShowConditionSize);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            if ((szShowConditionSize > srcBuf.getLeftSize()))
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            {
                if (szShowConditionSize > this.szShowCondition_ByteArray.GetLength(0))
                {
                    if (szShowConditionSize <= LENGTH_szShowCondition)
                    {
                        this.szShowCondition_ByteArray = new byte[szShowConditionSize];
                    }
                    else
                    {
                        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                    }
                }
            }
            if (1 > szShowConditionSize)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref this.szShowCondition_ByteArray, (int)szShowConditionSize);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            if (0 != this.szShowCondition_ByteArray[szShowConditionSize - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int szShowConditionLen = TdrTypeUtil.cstrlen(this.szShowCondition_ByteArray) + 1;
            if (szShowConditionSize != szShowConditionLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // bShowType is the last field; TransferData below runs only if this read also
            // succeeds.
            iRet = srcBuf.readUInt8(ref this.bShowType);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            TransferData();
            return iRet;
        }
    }
}

/*
 * Decodes three kinds of binary configuration records from a TdrReadBuf into plain C# objects, one
 * class per record. Each class's unpack first normalizes the requested cut version, then reads
 * fields in a fixed wire order and stops at the first read or validation error, returning its
 * code. Text fields arrive as a 32-bit byte count followed by zero-terminated bytes. Those bytes
 * are checked against the remaining buffer, a per-field cap and their terminator, then held in a
 * private byte array. Only when every field has succeeded does TransferData turn those arrays into
 * the public string fields and drop the arrays, so the strings are set only after a fully
 * successful unpack. construct does no work and reports success.
 */
using tsf4g_tdr_csharp;

namespace ResData
{
    /// <summary>
    /// Holds one record made of numeric layout and flag fields, read straight from the buffer, and
    /// nine text fields that pass through a private byte array before landing in a public string.
    /// </summary>
    public class ResPlotDialogConf
    {
        /// <summary>
        /// Each byte array starts at one byte so unpack can call GetLength on it and allocate only
        /// when a declared count is larger. The strings start empty, so readers see empty text
        /// rather than null before, or without, a successful unpack.
        /// </summary>
        public ResPlotDialogConf()
        {
            szName_ByteArray = new byte[1];
            szPicChnName_ByteArray = new byte[1];
            szPicName_ByteArray = new byte[1];
            szContent_ByteArray = new byte[1];
            szIdleEmoji_ByteArray = new byte[1];
            szEmoji_ByteArray = new byte[1];
            szVoice_ByteArray = new byte[1];
            szVoiceBank_ByteArray = new byte[1];
            szBackground_ByteArray = new byte[1];

            szName = string.Empty;
            szPicChnName = string.Empty;
            szPicName = string.Empty;
            szContent = string.Empty;
            szIdleEmoji = string.Empty;
            szEmoji = string.Empty;
            szVoice = string.Empty;
            szVoiceBank = string.Empty;
            szBackground = string.Empty;
        }

        /// <summary>
        /// Runs only as the last step of an unpack that read every field without error. Each
        /// field's validated bytes, terminator included, go to ToUtf8String, and the array
        /// reference is then cleared, so afterward the public strings are the only copy of the
        /// text.
        /// </summary>
        private void TransferData()
        {
            this.szName = Assets.Plugins.Common.StringOperator.ToUtf8String(this.szName_ByteArray); 
            // From here on this array field is null; code that later touches any of these byte
            // arrays must expect that.
            this.szName_ByteArray = null; 

            this.szPicChnName = Assets.Plugins.Common.StringOperator.ToUtf8String(this.szPicChnName_ByteArray); 
            this.szPicChnName_ByteArray = null; 

            this.szPicName = Assets.Plugins.Common.StringOperator.ToUtf8String(this.szPicName_ByteArray); 
            this.szPicName_ByteArray = null; 

            this.szContent = Assets.Plugins.Common.StringOperator.ToUtf8String(this.szContent_ByteArray); 
            this.szContent_ByteArray = null; 

            this.szIdleEmoji = Assets.Plugins.Common.StringOperator.ToUtf8String(this.szIdleEmoji_ByteArray); 
            this.szIdleEmoji_ByteArray = null; 

            this.szEmoji = Assets.Plugins.Common.StringOperator.ToUtf8String(this.szEmoji_ByteArray); 
            this.szEmoji_ByteArray = null; 

            this.szVoice = Assets.Plugins.Common.StringOperator.ToUtf8String(this.szVoice_ByteArray); 
            this.szVoice_ByteArray = null; 

            this.szVoiceBank = Assets.Plugins.Common.StringOperator.ToUtf8String(this.szVoiceBank_ByteArray); 
            this.szVoiceBank_ByteArray = null; 

            this.szBackground = Assets.Plugins.Common.StringOperator.ToUtf8String(this.szBackground_ByteArray); 
            this.szBackground_ByteArray = null; 
        }

        /// <summary>
        /// Oldest and newest cut versions this layout accepts. Both are 1, so every field is
        /// present in every accepted version and unpack never branches on version.
        /// </summary>
        public static readonly uint BASEVERSION = 1;

        public static readonly uint CURRVERSION = 1;

        /// <summary>
        /// First field on the wire, read as an unsigned 32-bit value.
        /// </summary>
        public uint dwID;

        /// <summary>
        /// Raw bytes of szName as read, terminator included; unpack replaces it with an array of
        /// exactly the declared count when that count exceeds the current length.
        /// </summary>
        private byte[] szName_ByteArray;

        /// <summary>
        /// Cap on the declared byte count, terminator included, so szName holds at most 63 bytes
        /// before its zero.
        /// </summary>
        public static readonly uint LENGTH_szName = 64;

        /// <summary>
        /// These four single-byte fields sit between szName and dwResID on the wire and are stored
        /// as read, with no range check.
        /// </summary>
        public byte bPicType;

        public byte bPicPos;

        public byte bContentType;

        public byte bContentPos;

        /// <summary>
        /// Read as four bytes right after bContentPos.
        /// </summary>
        public uint dwResID;

        private byte[] szPicChnName_ByteArray;

        public static readonly uint LENGTH_szPicChnName = 64;

        private byte[] szPicName_ByteArray;

        public static readonly uint LENGTH_szPicName = 64;

        /// <summary>
        /// A single byte that sits between szPicName and szContent on the wire.
        /// </summary>
        public byte bRemoveFlag;

        private byte[] szContent_ByteArray;

        /// <summary>
        /// The largest cap in this record: a count of 256 is accepted, giving up to 255 bytes of
        /// text, and 257 returns TDR_ERR_STR_LEN_TOO_BIG.
        /// </summary>
        public static readonly uint LENGTH_szContent = 256;

        private byte[] szIdleEmoji_ByteArray;

        /// <summary>
        /// The five 32-byte fields (szIdleEmoji, szEmoji, szVoice, szVoiceBank, szBackground) each
        /// hold at most 31 bytes before the terminator.
        /// </summary>
        public static readonly uint LENGTH_szIdleEmoji = 32;

        private byte[] szEmoji_ByteArray;

        public static readonly uint LENGTH_szEmoji = 32;

        private byte[] szVoice_ByteArray;

        public static readonly uint LENGTH_szVoice = 32;

        private byte[] szVoiceBank_ByteArray;

        public static readonly uint LENGTH_szVoiceBank = 32;

        /// <summary>
        /// Signed 32-bit values, so negative offsets come through unchanged.
        /// </summary>
        public int iContentOffsetX;

        public int iContentOffsetY;

        private byte[] szBackground_ByteArray;

        public static readonly uint LENGTH_szBackground = 32;

        /// <summary>
        /// Last field on the wire; nothing after it is read.
        /// </summary>
        public byte bPicTurn;

        /// <summary>
        /// These strings stay empty until an unpack succeeds end to end, because TransferData is
        /// its final step.
        /// </summary>
        public string szName;

        public string szPicChnName;

        public string szPicName;

        public string szContent;

        public string szIdleEmoji;

        public string szEmoji;

        public string szVoice;

        public string szVoiceBank;

        public string szBackground;


        /// <summary>
        /// Does nothing and always returns TDR_NO_ERROR; the constructor has already set every
        /// field's starting value.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }

        /// <summary>
        /// Reads, in order: dwID, szName, bPicType, bPicPos, bContentType, bContentPos, dwResID,
        /// szPicChnName, szPicName, bRemoveFlag, szContent, szIdleEmoji, szEmoji, szVoice,
        /// szVoiceBank, iContentOffsetX, iContentOffsetY, szBackground, bPicTurn. Fixed-size fields
        /// take 22 bytes. Each of the nine strings takes a 4-byte count plus 1 byte up to its cap,
        /// so one record spans 67 to 666 bytes. A failure returns at once: earlier fields stay set,
        /// later ones are untouched, the strings remain empty and the arrays keep their raw bytes.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            // A cut version of 0 or above CURRVERSION is treated as CURRVERSION. With both bounds
            // at 1, an input of 0 becomes 1, 5 becomes 1 and 1 stays 1, so the BASEVERSION check
            // below cannot fail with these values.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // Each read advances srcBuf, so the order of these calls is the wire format; swapping
            // two of them would put bytes into the wrong fields.
            ret = srcBuf.readUInt32(ref this.dwID);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            {
                // A string is a 32-bit byte count followed by that many bytes, and the last byte
                // must be the only zero. For "abc" the count is 4 and the bytes are a, b, c, 0.
                uint szName_Length = 0;
                ret = srcBuf.readUInt32(ref szName_Length);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
                {
                    return ret; 
                }
                // Runs before the cap test and before any allocation, so a count larger than what
                // remains reports SHORT_BUF_FOR_READ even when it also exceeds the cap. A count of
                // 100 with 50 bytes left gives SHORT_BUF, not TOO_BIG.
                if (szName_Length > srcBuf.getLeftSize())
                { 
                    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ; 
                }
                // The array grows only when the count is larger than its current length, and then
                // to exactly the count. A count above LENGTH_szName (64) is rejected before
                // allocating. A count of 0 or 1 skips this branch and keeps the one-byte array.
                if (szName_Length > szName_ByteArray.GetLength(0)) 
                { 
                    if (szName_Length <= LENGTH_szName) 
                    { 
                        szName_ByteArray = new byte[szName_Length]; 
                    } 
                    else 
                    { 
                        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG; 
                    } 
                }
                // A count of 0 is rejected here, before count minus one is used as an index below;
                // with a uint count, 0 - 1 would wrap to 4294967295.
                if (1 > szName_Length)
                { 
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL; 
                }
                // Reads szName_Length bytes from the buffer into the array, which by now is at
                // least that long.
                ret = srcBuf.readCString(ref szName_ByteArray, (int)szName_Length); 
                if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
                { 
                    return ret; 
                } 
                // The last byte read must be the terminator. A count of 4 with bytes a, b, c, d
                // fails here.
                if (szName_ByteArray[szName_Length - 1] != 0) 
                { 
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT; 
                } 
                // cstrlen measures up to the first zero byte, so adding one gives where the
                // terminator sits, and that must equal the count. Bytes a, 0, c, 0 with count 4
                // give 1 + 1 = 2, not 4, so an embedded zero returns STR_LEN_CONFLICT.
                int szName_ActualLength = TdrTypeUtil.cstrlen(szName_ByteArray) + 1; 
                if (szName_Length != szName_ActualLength) 
                { 
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT; 
                }
            }
            // Each single-byte read is checked on its own, so a buffer that ends partway through
            // these four fields leaves the earlier ones filled.
            ret = srcBuf.readUInt8(ref this.bPicType);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readUInt8(ref this.bPicPos);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readUInt8(ref this.bContentType);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readUInt8(ref this.bContentPos);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            // Same unsigned 32-bit read as dwID.
            ret = srcBuf.readUInt32(ref this.dwResID);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            {
                // Same count, remaining-size, cap, terminator and first-zero checks as szName,
                // with a 64-byte cap.
                uint szPicChnName_Length = 0;
                ret = srcBuf.readUInt32(ref szPicChnName_Length);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
                {
                    return ret; 
                }
                if (szPicChnName_Length > srcBuf.getLeftSize())
                { 
                    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ; 
                }
                if (szPicChnName_Length > szPicChnName_ByteArray.GetLength(0)) 
                { 
                    if (szPicChnName_Length <= LENGTH_szPicChnName) 
                    { 
                        szPicChnName_ByteArray = new byte[szPicChnName_Length]; 
                    } 
                    else 
                    { 
                        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG; 
                    } 
                }
                if (1 > szPicChnName_Length)
                { 
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL; 
                }
                ret = srcBuf.readCString(ref szPicChnName_ByteArray, (int)szPicChnName_Length); 
                if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
                { 
                    return ret; 
                } 
                if (szPicChnName_ByteArray[szPicChnName_Length - 1] != 0) 
                { 
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT; 
                } 
                int szPicChnName_ActualLength = TdrTypeUtil.cstrlen(szPicChnName_ByteArray) + 1; 
                if (szPicChnName_Length != szPicChnName_ActualLength) 
                { 
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT; 
                }
            }
            {
                // Same string checks, again capped at 64 bytes.
                uint szPicName_Length = 0;
                ret = srcBuf.readUInt32(ref szPicName_Length);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
                {
                    return ret; 
                }
                if (szPicName_Length > srcBuf.getLeftSize())
                { 
                    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ; 
                }
                if (szPicName_Length > szPicName_ByteArray.GetLength(0)) 
                { 
                    if (szPicName_Length <= LENGTH_szPicName) 
                    { 
                        szPicName_ByteArray = new byte[szPicName_Length]; 
                    } 
                    else 
                    { 
                        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG; 
                    } 
                }
                if (1 > szPicName_Length)
                { 
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL; 
                }
                ret = srcBuf.readCString(ref szPicName_ByteArray, (int)szPicName_Length); 
                if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
                { 
                    return ret; 
                } 
                if (szPicName_ByteArray[szPicName_Length - 1] != 0) 
                { 
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT; 
                } 
                int szPicName_ActualLength = TdrTypeUtil.cstrlen(szPicName_ByteArray) + 1; 
                if (szPicName_Length != szPicName_ActualLength) 
                { 
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT; 
                }
            }
            // Because this byte sits between two strings, its position depends on the byte counts
            // of the strings before it.
            ret = srcBuf.readUInt8(ref this.bRemoveFlag);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            {
                // Same string checks with the 256-byte cap. A count of 300 is rejected before the
                // array grows.
                uint szContent_Length = 0;
                ret = srcBuf.readUInt32(ref szContent_Length);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
                {
                    return ret; 
                }
                if (szContent_Length > srcBuf.getLeftSize())
                { 
                    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ; 
                }
                if (szContent_Length > szContent_ByteArray.GetLength(0)) 
                { 
                    if (szContent_Length <= LENGTH_szContent) 
                    { 
                        szContent_ByteArray = new byte[szContent_Length]; 
                    } 
                    else 
                    { 
                        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG; 
                    } 
                }
                if (1 > szContent_Length)
                { 
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL; 
                }
                ret = srcBuf.readCString(ref szContent_ByteArray, (int)szContent_Length); 
                if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
                { 
                    return ret; 
                } 
                if (szContent_ByteArray[szContent_Length - 1] != 0) 
                { 
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT; 
                } 
                int szContent_ActualLength = TdrTypeUtil.cstrlen(szContent_ByteArray) + 1; 
                if (szContent_Length != szContent_ActualLength) 
                { 
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT; 
                }
            }
            {
                // Same string checks with a 32-byte cap. A count of 32 is accepted, and its 32nd
                // byte must be the terminator.
                uint szIdleEmoji_Length = 0;
                ret = srcBuf.readUInt32(ref szIdleEmoji_Length);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
                {
                    return ret; 
                }
                if (szIdleEmoji_Length > srcBuf.getLeftSize())
                { 
                    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ; 
                }
                if (szIdleEmoji_Length > szIdleEmoji_ByteArray.GetLength(0)) 
                { 
                    if (szIdleEmoji_Length <= LENGTH_szIdleEmoji) 
                    { 
                        szIdleEmoji_ByteArray = new byte[szIdleEmoji_Length]; 
                    } 
                    else 
                    { 
                        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG; 
                    } 
                }
                if (1 > szIdleEmoji_Length)
                { 
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL; 
                }
                ret = srcBuf.readCString(ref szIdleEmoji_ByteArray, (int)szIdleEmoji_Length); 
                if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
                { 
                    return ret; 
                } 
                if (szIdleEmoji_ByteArray[szIdleEmoji_Length - 1] != 0) 
                { 
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT; 
                } 
                int szIdleEmoji_ActualLength = TdrTypeUtil.cstrlen(szIdleEmoji_ByteArray) + 1; 
                if (szIdleEmoji_Length != szIdleEmoji_ActualLength) 
                { 
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT; 
                }
            }
            {
                // Same string checks with a 32-byte cap.
                uint szEmoji_Length = 0;
                ret = srcBuf.readUInt32(ref szEmoji_Length);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
                {
                    return ret; 
                }
                if (szEmoji_Length > srcBuf.getLeftSize())
                { 
                    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ; 
                }
                if (szEmoji_Length > szEmoji_ByteArray.GetLength(0)) 
                { 
                    if (szEmoji_Length <= LENGTH_szEmoji) 
                    { 
                        szEmoji_ByteArray = new byte[szEmoji_Length]; 
                    } 
                    else 
                    { 
                        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG; 
                    } 
                }
                if (1 > szEmoji_Length)
                { 
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL; 
                }
                ret = srcBuf.readCString(ref szEmoji_ByteArray, (int)szEmoji_Length); 
                if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
                { 
                    return ret; 
                } 
                if (szEmoji_ByteArray[szEmoji_Length - 1] != 0) 
                { 
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT; 
                } 
                int szEmoji_ActualLength = TdrTypeUtil.cstrlen(szEmoji_ByteArray) + 1; 
                if (szEmoji_Length != szEmoji_ActualLength) 
                { 
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT; 
                }
            }
            {
                // Same string checks with a 32-byte cap.
                uint szVoice_Length = 0;
                ret = srcBuf.readUInt32(ref szVoice_Length);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
                {
                    return ret; 
                }
                if (szVoice_Length > srcBuf.getLeftSize())
                { 
                    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ; 
                }
                if (szVoice_Length > szVoice_ByteArray.GetLength(0)) 
                { 
                    if (szVoice_Length <= LENGTH_szVoice) 
                    { 
                        szVoice_ByteArray = new byte[szVoice_Length]; 
                    } 
                    else 
                    { 
                        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG; 
                    } 
                }
                if (1 > szVoice_Length)
                { 
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL; 
                }
                ret = srcBuf.readCString(ref szVoice_ByteArray, (int)szVoice_Length); 
                if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
                { 
                    return ret; 
                } 
                if (szVoice_ByteArray[szVoice_Length - 1] != 0) 
                { 
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT; 
                } 
                int szVoice_ActualLength = TdrTypeUtil.cstrlen(szVoice_ByteArray) + 1; 
                if (szVoice_Length != szVoice_ActualLength) 
                { 
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT; 
                }
            }
            {
                // Same string checks with a 32-byte cap.
                uint szVoiceBank_Length = 0;
                ret = srcBuf.readUInt32(ref szVoiceBank_Length);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
                {
                    return ret; 
                }
                if (szVoiceBank_Length > srcBuf.getLeftSize())
                { 
                    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ; 
                }
                if (szVoiceBank_Length > szVoiceBank_ByteArray.GetLength(0)) 
                { 
                    if (szVoiceBank_Length <= LENGTH_szVoiceBank) 
                    { 
                        szVoiceBank_ByteArray = new byte[szVoiceBank_Length]; 
                    } 
                    else 
                    { 
                        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG; 
                    } 
                }
                if (1 > szVoiceBank_Length)
                { 
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL; 
                }
                ret = srcBuf.readCString(ref szVoiceBank_ByteArray, (int)szVoiceBank_Length); 
                if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
                { 
                    return ret; 
                } 
                if (szVoiceBank_ByteArray[szVoiceBank_Length - 1] != 0) 
                { 
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT; 
                } 
                int szVoiceBank_ActualLength = TdrTypeUtil.cstrlen(szVoiceBank_ByteArray) + 1; 
                if (szVoiceBank_Length != szVoiceBank_ActualLength) 
                { 
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT; 
                }
            }
            // Read as signed 32-bit values, four bytes each.
            ret = srcBuf.readInt32(ref this.iContentOffsetX);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readInt32(ref this.iContentOffsetY);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            {
                // Same string checks with a 32-byte cap; the last string in this record.
                uint szBackground_Length = 0;
                ret = srcBuf.readUInt32(ref szBackground_Length);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
                {
                    return ret; 
                }
                if (szBackground_Length > srcBuf.getLeftSize())
                { 
                    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ; 
                }
                if (szBackground_Length > szBackground_ByteArray.GetLength(0)) 
                { 
                    if (szBackground_Length <= LENGTH_szBackground) 
                    { 
                        szBackground_ByteArray = new byte[szBackground_Length]; 
                    } 
                    else 
                    { 
                        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG; 
                    } 
                }
                if (1 > szBackground_Length)
                { 
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL; 
                }
                ret = srcBuf.readCString(ref szBackground_ByteArray, (int)szBackground_Length); 
                if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
                { 
                    return ret; 
                } 
                if (szBackground_ByteArray[szBackground_Length - 1] != 0) 
                { 
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT; 
                } 
                int szBackground_ActualLength = TdrTypeUtil.cstrlen(szBackground_ByteArray) + 1; 
                if (szBackground_Length != szBackground_ActualLength) 
                { 
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT; 
                }
            }
            // After this read, unpack does not check that srcBuf is exhausted, so any following
            // bytes stay unread for whatever reads next.
            ret = srcBuf.readUInt8(ref this.bPicTurn);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            // Reached only when every read and check above succeeded, so ret is TDR_NO_ERROR and
            // the strings are filled only now.
            TransferData();
            return ret;
        }
    }
}

namespace ResData
{
    /// <summary>
    /// Holds a fixed-size record of an unsigned ID and ten signed 32-bit layout values; it has no
    /// text fields, so nothing passes through byte arrays.
    /// </summary>
    public class ResPlotDialogResConf
    {
        /// <summary>
        /// No setup is needed, since every field is numeric and starts at 0.
        /// </summary>
        public ResPlotDialogResConf()
        {
        }

        /// <summary>
        /// Has nothing to convert, since this record has no string fields; unpack still calls it as
        /// its last step.
        /// </summary>
        private void TransferData()
        {
        }

        /// <summary>
        /// Both bounds are 1, so the normalization in unpack maps every cut version to 1.
        /// </summary>
        public static readonly uint BASEVERSION = 1;

        public static readonly uint CURRVERSION = 1;

        public uint dwID;

        /// <summary>
        /// Unlike the picture fields on the right, the left and middle big-picture fields carry
        /// both an X and a Y offset.
        /// </summary>
        public int iLeftBigPicXOffset;

        public int iLeftBigPicYOffset;

        public int iMidBigPicXOffset;

        public int iMidBigPicYOffset;

        /// <summary>
        /// Read as plain int with no range check, so zero or negative scales pass through
        /// unchanged.
        /// </summary>
        public int iBigPicScale;

        public int iLeftSmallPicXOffset;

        public int iLeftSmallPicYOffset;

        public int iRightBigPicXOffset;

        public int iRightSmallPicXOffset;

        public int iSmallPicScale;


        /// <summary>
        /// Does nothing and always returns TDR_NO_ERROR.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }

        /// <summary>
        /// Reads 44 bytes in declaration order, dwID and then the ten int32 fields, four bytes
        /// each. It stops at the first read that reports an error, leaving earlier fields set and
        /// later ones at their previous values.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            // Same normalization as the other records: 0 or anything above 1 becomes 1, so the
            // BASEVERSION check cannot fail.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = srcBuf.readUInt32(ref this.dwID);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readInt32(ref this.iLeftBigPicXOffset);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readInt32(ref this.iLeftBigPicYOffset);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readInt32(ref this.iMidBigPicXOffset);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readInt32(ref this.iMidBigPicYOffset);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            // The scale read lies between the middle big-picture offsets and the left
            // small-picture offsets, so it must stay at this position in the sequence.
            ret = srcBuf.readInt32(ref this.iBigPicScale);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readInt32(ref this.iLeftSmallPicXOffset);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readInt32(ref this.iLeftSmallPicYOffset);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            // The right-hand fields come after both left small-picture offsets on the wire;
            // reordering these reads changes which bytes land in which field.
            ret = srcBuf.readInt32(ref this.iRightBigPicXOffset);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readInt32(ref this.iRightSmallPicXOffset);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readInt32(ref this.iSmallPicScale);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            // Does no work; ret is TDR_NO_ERROR here because every read above succeeded.
            TransferData();
            return ret;
        }
    }
}

namespace ResData
{
    /// <summary>
    /// Holds an unsigned ID and three text fields, read with the same counted, zero-terminated
    /// string scheme as ResPlotDialogConf.
    /// </summary>
    public class ResVoiceDialogResConf
    {
        /// <summary>
        /// The one-byte arrays let unpack call GetLength before any allocation, and the empty
        /// strings avoid null before a successful unpack.
        /// </summary>
        public ResVoiceDialogResConf()
        {
            szVoice_ByteArray = new byte[1];
            szVoiceBank_ByteArray = new byte[1];
            szContent_ByteArray = new byte[1];

            szVoice = string.Empty;
            szVoiceBank = string.Empty;
            szContent = string.Empty;
        }

        /// <summary>
        /// Converts each validated byte array with ToUtf8String and then clears it, so after a
        /// successful unpack only the string fields hold the text.
        /// </summary>
        private void TransferData()
        {
            this.szVoice = Assets.Plugins.Common.StringOperator.ToUtf8String(this.szVoice_ByteArray); 
            this.szVoice_ByteArray = null; 

            this.szVoiceBank = Assets.Plugins.Common.StringOperator.ToUtf8String(this.szVoiceBank_ByteArray); 
            this.szVoiceBank_ByteArray = null; 

            this.szContent = Assets.Plugins.Common.StringOperator.ToUtf8String(this.szContent_ByteArray); 
            this.szContent_ByteArray = null; 
        }

        /// <summary>
        /// Both bounds are 1, so every accepted cut version reads the same layout.
        /// </summary>
        public static readonly uint BASEVERSION = 1;

        public static readonly uint CURRVERSION = 1;

        public uint dwID;

        private byte[] szVoice_ByteArray;

        public static readonly uint LENGTH_szVoice = 32;

        private byte[] szVoiceBank_ByteArray;

        public static readonly uint LENGTH_szVoiceBank = 32;

        private byte[] szContent_ByteArray;

        /// <summary>
        /// Half the 256 allowed for szContent in ResPlotDialogConf: a count of 200 that passes
        /// there returns TDR_ERR_STR_LEN_TOO_BIG here.
        /// </summary>
        public static readonly uint LENGTH_szContent = 128;

        /// <summary>
        /// Empty until an unpack succeeds, since TransferData runs only after all three strings
        /// pass.
        /// </summary>
        public string szVoice;

        public string szVoiceBank;

        public string szContent;


        /// <summary>
        /// Does nothing and always returns TDR_NO_ERROR.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }

        /// <summary>
        /// Reads dwID, szVoice, szVoiceBank and szContent in that order. With 4 bytes for the ID
        /// and a 4-byte count plus 1 to its cap for each string, a record spans 19 to 208 bytes.
        /// The first failure returns immediately without running TransferData.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            // 0 or any value above 1 becomes 1, so the BASEVERSION check that follows cannot fail.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = srcBuf.readUInt32(ref this.dwID);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            {
                // A 32-bit byte count comes first; for "hi" it is 3, followed by h, i, 0.
                uint szVoice_Length = 0;
                ret = srcBuf.readUInt32(ref szVoice_Length);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
                {
                    return ret; 
                }
                // Checked before the cap, so a count beyond the remaining bytes always reports
                // SHORT_BUF_FOR_READ.
                if (szVoice_Length > srcBuf.getLeftSize())
                { 
                    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ; 
                }
                // Grows the array to exactly the count when the count exceeds its current length.
                // A count above 32 returns TOO_BIG before any allocation.
                if (szVoice_Length > szVoice_ByteArray.GetLength(0)) 
                { 
                    if (szVoice_Length <= LENGTH_szVoice) 
                    { 
                        szVoice_ByteArray = new byte[szVoice_Length]; 
                    } 
                    else 
                    { 
                        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG; 
                    } 
                }
                // Rejects a count of 0 before count minus one is used as an index, which would
                // otherwise wrap around as a uint.
                if (1 > szVoice_Length)
                { 
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL; 
                }
                ret = srcBuf.readCString(ref szVoice_ByteArray, (int)szVoice_Length); 
                if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
                { 
                    return ret; 
                } 
                // The final byte must be zero, or the string was not terminated where the count
                // says.
                if (szVoice_ByteArray[szVoice_Length - 1] != 0) 
                { 
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT; 
                } 
                // The first zero byte must be the last byte. With count 5 and bytes a, 0, b, c, 0,
                // cstrlen gives 1, and 1 + 1 = 2 does not match 5.
                int szVoice_ActualLength = TdrTypeUtil.cstrlen(szVoice_ByteArray) + 1; 
                if (szVoice_Length != szVoice_ActualLength) 
                { 
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT; 
                }
            }
            {
                // Same checks as szVoice with a 32-byte cap.
                uint szVoiceBank_Length = 0;
                ret = srcBuf.readUInt32(ref szVoiceBank_Length);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
                {
                    return ret; 
                }
                if (szVoiceBank_Length > srcBuf.getLeftSize())
                { 
                    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ; 
                }
                if (szVoiceBank_Length > szVoiceBank_ByteArray.GetLength(0)) 
                { 
                    if (szVoiceBank_Length <= LENGTH_szVoiceBank) 
                    { 
                        szVoiceBank_ByteArray = new byte[szVoiceBank_Length]; 
                    } 
                    else 
                    { 
                        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG; 
                    } 
                }
                if (1 > szVoiceBank_Length)
                { 
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL; 
                }
                ret = srcBuf.readCString(ref szVoiceBank_ByteArray, (int)szVoiceBank_Length); 
                if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
                { 
                    return ret; 
                } 
                if (szVoiceBank_ByteArray[szVoiceBank_Length - 1] != 0) 
                { 
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT; 
                } 
                int szVoiceBank_ActualLength = TdrTypeUtil.cstrlen(szVoiceBank_ByteArray) + 1; 
                if (szVoiceBank_Length != szVoiceBank_ActualLength) 
                { 
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT; 
                }
            }
            {
                // Same checks with the 128-byte cap, so up to 127 bytes of text.
                uint szContent_Length = 0;
                ret = srcBuf.readUInt32(ref szContent_Length);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
                {
                    return ret; 
                }
                if (szContent_Length > srcBuf.getLeftSize())
                { 
                    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ; 
                }
                // A count from 2 to 128 replaces the one-byte array with one of exactly that size;
                // 129 or more returns TOO_BIG.
                if (szContent_Length > szContent_ByteArray.GetLength(0)) 
                { 
                    if (szContent_Length <= LENGTH_szContent) 
                    { 
                        szContent_ByteArray = new byte[szContent_Length]; 
                    } 
                    else 
                    { 
                        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG; 
                    } 
                }
                if (1 > szContent_Length)
                { 
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL; 
                }
                ret = srcBuf.readCString(ref szContent_ByteArray, (int)szContent_Length); 
                if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
                { 
                    return ret; 
                } 
                if (szContent_ByteArray[szContent_Length - 1] != 0) 
                { 
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT; 
                } 
                int szContent_ActualLength = TdrTypeUtil.cstrlen(szContent_ByteArray) + 1; 
                if (szContent_Length != szContent_ActualLength) 
                { 
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT; 
                }
            }

            // Reached only when all four fields were read and validated, so the strings are set
            // together or not at all.
            TransferData();
            return ret;
        }
    }
}

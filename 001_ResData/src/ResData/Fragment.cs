/*
 * Decodes a set of fixed-layout configuration records from a TdrReadBuf. Each record's unpack
 * clamps the cut version first, then reads its fields from the buffer in wire order and returns
 * the first error code the buffer or a check reports. Parent records decode their nested elements
 * by calling each child's unpack on the same buffer with the same cutVer, so the read position
 * moves through the children in sequence. Strings arrive as a 32-bit byte count followed by that
 * many bytes ending in a zero byte. Only after a whole record has been read does TransferData turn
 * those bytes into a string and release the byte array.
 */
#pragma warning disable 1591
namespace ResData
{
    /// <summary>
    /// Two unsigned 32-bit values read back to back, eight bytes on the wire.
    /// ResFragmentHeroFavorConf holds ten of these and decodes each one through this unpack.
    /// </summary>
    public class MiniGameRate
    {
        public uint dwType;
        public uint dwRate;
        public MiniGameRate()
        {
        }
        /// <summary>
        /// Lowest and highest cut versions the record accepts; unpack clamps its cutVer argument
        /// against them. Both are 1, so every cutVer that survives the clamp is 1.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        /// <summary>
        /// Post-read hook called at the end of a successful unpack. This record has no byte arrays
        /// to convert, so the hook does nothing.
        /// </summary>
        private void TransferData()
        {
        }
        /// <summary>
        /// Returns TDR_NO_ERROR and leaves every field untouched; defaults come only from the
        /// constructor.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        /// <summary>
        /// Reads dwType and then dwRate, returning the first error the buffer reports. On an error,
        /// a field already read keeps its new value and TransferData is not called.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0 selects the current version, and any value newer than CURRVERSION is
            // clamped down to it. For example, cutVer 0 and cutVer 7 both become 1.
            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            // Rejects layouts older than BASEVERSION. With both constants at 1, a cutVer that went
            // through the clamp is 1 and this branch is not taken.
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = srcBuf.readUInt32(ref this.dwType);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwRate);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            TransferData();
            return iRet;
        }
    }
    /// <summary>
    /// Wire layout: dwFavorLevel, a length-prefixed szTitles of at most 32 bytes counting its
    /// terminator, dwUpgradeExp, dwActTimes, then exactly ten MiniGameRate entries with no count
    /// prefix. The field declaration order differs from this; the read order in unpack is what
    /// defines the layout.
    /// </summary>
    public class ResFragmentHeroFavorConf
    {
        public uint dwFavorLevel;
        /// <summary>
        /// Scratch array that holds the raw title bytes between reading and TransferData. It is set
        /// to null once those bytes have been converted into szTitles.
        /// </summary>
        private byte[] szTitles_ByteArray;
        public uint dwUpgradeExp;
        public uint dwActTimes;
        /// <summary>
        /// Fixed ten-entry array. The count 10 appears again in the constructor loop and in unpack,
        /// and all three must match the data layout.
        /// </summary>
        public MiniGameRate[] astMiniGame;
        public string szTitles;
        public ResFragmentHeroFavorConf()
        {
            // Starts at one byte, so a string that is only its terminator can be read without
            // reallocating. Longer strings replace this array in unpack.
            this.szTitles_ByteArray = new byte[1];
            this.astMiniGame = new MiniGameRate[10];
            // Every slot gets its own instance, because unpack calls astMiniGame[i].unpack
            // directly on each element.
            for (int i = 0; i < 10; ++i )
            {
                this.astMiniGame[i] = new MiniGameRate();
            }
            this.szTitles = string.Empty;
        }
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        /// <summary>
        /// Largest accepted stringLen for szTitles, counting the terminating zero byte.
        /// </summary>
        public static readonly uint LENGTH_szTitles = 32;
        private void TransferData()
        {
            // Converts the bytes read into szTitles, then drops the byte array so the string field
            // is the only copy kept.
            this.szTitles = Assets.Plugins.Common.StringOperator.ToUtf8String(this.szTitles_ByteArray);
            this.szTitles_ByteArray = null;
        }
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = srcBuf.readUInt32(ref this.dwFavorLevel);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // stringLen is the declared byte count of the next string, including its final zero
            // byte. It must fit in what is left of the buffer.
            uint stringLen = 0;
            iRet = srcBuf.readUInt32(ref stringLen);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            else if (stringLen > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            // The remaining-size check runs before the length limit. A count of 40 with only 10
            // bytes left therefore reports TDR_ERR_SHORT_BUF_FOR_READ, not
            // TDR_ERR_STR_LEN_TOO_BIG. The array is reallocated only when it is too small, and
            // then sized exactly to stringLen. A count of 33 or more, with enough bytes left, is
            // rejected.
            if (stringLen > szTitles_ByteArray.GetLength(0))
            {
                if (stringLen <= LENGTH_szTitles)
                {
                    this.szTitles_ByteArray = new byte[stringLen];
                }
                else
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            // Even an empty string carries its terminator, so a zero count is rejected. Trace:
            // stringLen 0 is not above the one-byte array, skips reallocation, and returns
            // TDR_ERR_STR_LEN_TOO_SMALL here.
            if (1 > stringLen)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            // Reads exactly stringLen bytes into the scratch array and advances the buffer by that
            // amount.
            iRet = srcBuf.readCString(ref this.szTitles_ByteArray, (int)stringLen);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // The declared length has to end on a zero byte. Otherwise the count and the content
            // disagree, and the record fails with TDR_ERR_STR_LEN_CONFLICT.
            if (0 != this.szTitles_ByteArray[stringLen - 1])
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            else
            {
                // cstrlen's result plus one must equal stringLen. For a six-byte entry, cstrlen
                // must return 5, since 5 + 1 = 6; any other result gives TDR_ERR_STR_LEN_CONFLICT.
                int cstrLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szTitles_ByteArray) + 1;
                if (stringLen != cstrLen)
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
            }
            iRet = srcBuf.readUInt32(ref this.dwUpgradeExp);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwActTimes);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // Decodes the ten MiniGameRate entries in order with the already clamped cutVer. The
            // first failing entry stops the loop and its error is returned, so later entries keep
            // their previous values.
            for (int i = 0; i < 10; ++i)
            {
                iRet = this.astMiniGame[i].unpack(ref srcBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            // Reached only after every field decoded successfully. On any earlier return, szTitles
            // keeps its previous value, which is string.Empty for a new instance.
            TransferData();
            return iRet;
        }
    }
    /// <summary>
    /// Flat record of seven unsigned 32-bit values followed by one signed 16-bit value, 30 bytes in
    /// all, read in field order with no strings or nested records.
    /// </summary>
    public class ResFragmentBaseConf
    {
        public uint dwID;
        public uint dwHeroID;
        public uint dwVolumeID;
        public uint dwSectionID;
        public uint dwUnlockPlotDialogID;
        public uint dwSectionPlotDialogID;
        public uint dwActPlotDialogID;
        /// <summary>
        /// The only 16-bit field among these records. It is read with readInt16, so it takes two
        /// bytes directly after dwActPlotDialogID.
        /// </summary>
        public short nUnlockIsShow;
        public ResFragmentBaseConf()
        {
        }
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        /// <summary>
        /// Nothing to convert, since every field is numeric.
        /// </summary>
        private void TransferData()
        {
        }
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        /// <summary>
        /// Eight sequential reads. Any buffer error ends decoding at that field, and the fields
        /// before it keep the values just read.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if ((0 == cutVer) || (CURRVERSION < cutVer))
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
            iRet = srcBuf.readUInt32(ref this.dwHeroID);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwVolumeID);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwSectionID);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwUnlockPlotDialogID);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwSectionPlotDialogID);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwActPlotDialogID);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readInt16(ref this.nUnlockIsShow);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            TransferData();
            return iRet;
        }
    }
    /// <summary>
    /// Three unsigned 32-bit values followed by three length-prefixed, zero-terminated strings,
    /// each at most 512 bytes counting its terminator. All three strings are decoded with the same
    /// checks, one after another.
    /// </summary>
    public class ResFragmentMiniGameConf
    {
        public uint dwType;
        public uint dwWinAddFavor;
        public uint dwLoseAddFavor;
        /// <summary>
        /// Each of the three scratch arrays belongs to one string field and is released in
        /// TransferData.
        /// </summary>
        private byte[] szPlotDialog_ByteArray;
        private byte[] szWinPlotDialog_ByteArray;
        private byte[] szLosePlotDialog_ByteArray;
        public string szPlotDialog;
        public string szWinPlotDialog;
        public string szLosePlotDialog;
        public ResFragmentMiniGameConf()
        {
            // All three arrays start at one byte. Any longer string gets a new array sized exactly
            // to its declared length.
            this.szPlotDialog_ByteArray = new byte[1];
            this.szWinPlotDialog_ByteArray = new byte[1];
            this.szLosePlotDialog_ByteArray = new byte[1];
            this.szPlotDialog = string.Empty;
            this.szWinPlotDialog = string.Empty;
            this.szLosePlotDialog = string.Empty;
        }
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public static readonly uint LENGTH_szPlotDialog = 512;
        public static readonly uint LENGTH_szWinPlotDialog = 512;
        public static readonly uint LENGTH_szLosePlotDialog = 512;
        /// <summary>
        /// Converts the three byte arrays to strings in the order they were read, dropping each
        /// array after its conversion.
        /// </summary>
        private void TransferData()
        {
            this.szPlotDialog = Assets.Plugins.Common.StringOperator.ToUtf8String(this.szPlotDialog_ByteArray);
            this.szPlotDialog_ByteArray = null;
            this.szWinPlotDialog = Assets.Plugins.Common.StringOperator.ToUtf8String(this.szWinPlotDialog_ByteArray);
            this.szWinPlotDialog_ByteArray = null;
            this.szLosePlotDialog = Assets.Plugins.Common.StringOperator.ToUtf8String(this.szLosePlotDialog_ByteArray);
            this.szLosePlotDialog_ByteArray = null;
        }
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = srcBuf.readUInt32(ref this.dwType);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwWinAddFavor);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwLoseAddFavor);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // stringLen is reused for all three strings. Each readUInt32 overwrites it before it
            // is checked, so one string's count never carries into the next.
            uint stringLen = 0;
            iRet = srcBuf.readUInt32(ref stringLen);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            else if (stringLen > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (stringLen > szPlotDialog_ByteArray.GetLength(0))
            {
                if (stringLen <= LENGTH_szPlotDialog)
                {
                    this.szPlotDialog_ByteArray = new byte[stringLen];
                }
                else
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1 > stringLen)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref this.szPlotDialog_ByteArray, (int)stringLen);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (0 != this.szPlotDialog_ByteArray[stringLen - 1])
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            else
            {
                int cstrLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szPlotDialog_ByteArray) + 1;
                if (stringLen != cstrLen)
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
            }
            // Second string, same sequence: count, remaining-size check, growth up to
            // LENGTH_szWinPlotDialog, non-zero count, read, then terminator and length agreement.
            iRet = srcBuf.readUInt32(ref stringLen);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            else if (stringLen > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (stringLen > szWinPlotDialog_ByteArray.GetLength(0))
            {
                if (stringLen <= LENGTH_szWinPlotDialog)
                {
                    this.szWinPlotDialog_ByteArray = new byte[stringLen];
                }
                else
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1 > stringLen)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref this.szWinPlotDialog_ByteArray, (int)stringLen);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (0 != this.szWinPlotDialog_ByteArray[stringLen - 1])
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            else
            {
                int cstrLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szWinPlotDialog_ByteArray) + 1;
                if (stringLen != cstrLen)
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
            }
            // Third string, limited by LENGTH_szLosePlotDialog. A failure here returns after the
            // first two arrays were filled but before TransferData, so none of the three string
            // fields change.
            iRet = srcBuf.readUInt32(ref stringLen);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            else if (stringLen > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (stringLen > szLosePlotDialog_ByteArray.GetLength(0))
            {
                if (stringLen <= LENGTH_szLosePlotDialog)
                {
                    this.szLosePlotDialog_ByteArray = new byte[stringLen];
                }
                else
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1 > stringLen)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref this.szLosePlotDialog_ByteArray, (int)stringLen);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (0 != this.szLosePlotDialog_ByteArray[stringLen - 1])
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            else
            {
                int cstrLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szLosePlotDialog_ByteArray) + 1;
                if (stringLen != cstrLen)
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
            }
            // Converts all three strings at once, so a record either updates all of them or none.
            TransferData();
            return iRet;
        }
    }
    /// <summary>
    /// Two signed 32-bit values, iId then iValue. They are read with readInt32, unlike the unsigned
    /// reads used elsewhere, so negative values come through as signed.
    /// </summary>
    public class ResFragmentConstValueConf
    {
        public int iId;
        public int iValue;
        public ResFragmentConstValueConf()
        {
        }
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        private void TransferData()
        {
        }
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        /// <summary>
        /// Same version clamp as the other records, followed by two signed reads.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = srcBuf.readInt32(ref this.iId);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readInt32(ref this.iValue);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            TransferData();
            return iRet;
        }
    }
    /// <summary>
    /// Three unsigned 32-bit values, dwID, dwHeroID and dwSectionID, twelve bytes in that order.
    /// </summary>
    public class ResFragmentBattleMiniGameConf
    {
        public uint dwID;
        public uint dwHeroID;
        public uint dwSectionID;
        public ResFragmentBattleMiniGameConf()
        {
        }
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        private void TransferData()
        {
        }
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if ((0 == cutVer) || (CURRVERSION < cutVer))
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
            iRet = srcBuf.readUInt32(ref this.dwHeroID);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwSectionID);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            TransferData();
            return iRet;
        }
    }
    /// <summary>
    /// Three unsigned 32-bit values followed by exactly nine more in LevelUPDropID, with no count
    /// on the wire, 48 bytes in all.
    /// </summary>
    public class ResFragmentHeroAwardConf
    {
        public uint dwHeroID;
        public uint dwActiveWinDropID;
        public uint dwActiveLoseDropID;
        public uint[] LevelUPDropID;
        public ResFragmentHeroAwardConf()
        {
            // Nine elements are allocated here. unpack writes into them by index through ref, so
            // the array must exist with at least nine slots before unpack runs.
            this.LevelUPDropID = new uint[9];
        }
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        private void TransferData()
        {
        }
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = srcBuf.readUInt32(ref this.dwHeroID);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwActiveWinDropID);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwActiveLoseDropID);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // Reads the nine values straight into the array. An error partway leaves the earlier
            // slots updated and the later ones unchanged.
            for (int i = 0; i < 9; ++i)
            {
                iRet = srcBuf.readUInt32(ref this.LevelUPDropID[i]);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            TransferData();
            return iRet;
        }
    }
    /// <summary>
    /// A single length-prefixed, zero-terminated string of at most 512 bytes counting its
    /// terminator. It is the element type of ResFavorDialogConf.astDialogs.
    /// </summary>
    public class ResFavorDialogTxtConf
    {
        private byte[] szTxt_ByteArray;
        public string szTxt;
        public ResFavorDialogTxtConf()
        {
            this.szTxt_ByteArray = new byte[1];
            this.szTxt = string.Empty;
        }
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public static readonly uint LENGTH_szTxt = 512;
        /// <summary>
        /// Runs once per element, so each nested dialog string is converted at the end of its own
        /// unpack, not by the parent.
        /// </summary>
        private void TransferData()
        {
            this.szTxt = Assets.Plugins.Common.StringOperator.ToUtf8String(this.szTxt_ByteArray);
            this.szTxt_ByteArray = null;
        }
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // Same string rules as the other records. A count of 1 reuses the initial array. A
            // count of 513 returns TDR_ERR_STR_LEN_TOO_BIG if at least 513 bytes remain, and
            // TDR_ERR_SHORT_BUF_FOR_READ otherwise.
            uint stringLen = 0;
            iRet = srcBuf.readUInt32(ref stringLen);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            else if (stringLen > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (stringLen > szTxt_ByteArray.GetLength(0))
            {
                if (stringLen <= LENGTH_szTxt)
                {
                    this.szTxt_ByteArray = new byte[stringLen];
                }
                else
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1 > stringLen)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref this.szTxt_ByteArray, (int)stringLen);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (0 != this.szTxt_ByteArray[stringLen - 1])
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            else
            {
                int cstrLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szTxt_ByteArray) + 1;
                if (stringLen != cstrLen)
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
            }
            TransferData();
            return iRet;
        }
    }
    /// <summary>
    /// Three unsigned 32-bit values followed by exactly five ResFavorDialogTxtConf strings, with no
    /// count prefix.
    /// </summary>
    public class ResFavorDialogConf
    {
        public uint dwID;
        public uint dwHeroID;
        public uint dwFavorLevel;
        public ResFavorDialogTxtConf[] astDialogs;
        public ResFavorDialogConf()
        {
            // Pre-creates all five elements, because unpack calls astDialogs[i].unpack on each
            // slot without allocating.
            this.astDialogs = new ResFavorDialogTxtConf[5];
            for (int i = 0; i < 5; ++i)
            {
                this.astDialogs[i] = new ResFavorDialogTxtConf();
            }
        }
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        /// <summary>
        /// Empty because each element converts its own string at the end of its unpack.
        /// </summary>
        private void TransferData()
        {
        }
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if ((0 == cutVer) || (CURRVERSION < cutVer))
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
            iRet = srcBuf.readUInt32(ref this.dwHeroID);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwFavorLevel);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // Reads the five strings in order. If one fails, its error is returned, earlier
            // elements already hold their strings, and later ones are unchanged.
            for (int i = 0; i < 5; ++i)
            {
                iRet = this.astDialogs[i].unpack(ref srcBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            TransferData();
            return iRet;
        }
    }
    /// <summary>
    /// Three unsigned 32-bit values, dwID, dwFavorLevel and dwMailID, twelve bytes in that order.
    /// </summary>
    public class ResFragmentUnlockBiographyConf
    {
        public uint dwID;
        public uint dwFavorLevel;
        public uint dwMailID;
        public ResFragmentUnlockBiographyConf()
        {
        }
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        private void TransferData()
        {
        }
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if ((0 == cutVer) || (CURRVERSION < cutVer))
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
            iRet = srcBuf.readUInt32(ref this.dwFavorLevel);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwMailID);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            TransferData();
            return iRet;
        }
    }
    /// <summary>
    /// An unsigned 32-bit dwFavorLevel followed by one length-prefixed, zero-terminated string of
    /// at most 64 bytes counting its terminator. It is the element type of ResFavorLevelDescConf.
    /// </summary>
    public class ResFavorLevelDescItem
    {
        public uint dwFavorLevel;
        private byte[] szContent_ByteArray;
        public string szContent;
        public ResFavorLevelDescItem()
        {
            this.szContent_ByteArray = new byte[1];
            this.szContent = string.Empty;
        }
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        /// <summary>
        /// Largest accepted stringLen for szContent. A count of 65 is rejected with
        /// TDR_ERR_STR_LEN_TOO_BIG once the buffer check passes.
        /// </summary>
        public static readonly uint LENGTH_szContent = 64;
        private void TransferData()
        {
            this.szContent = Assets.Plugins.Common.StringOperator.ToUtf8String(this.szContent_ByteArray);
            this.szContent_ByteArray = null;
        }
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = srcBuf.readUInt32(ref this.dwFavorLevel);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // Same string sequence as the other records: count, buffer check, growth up to 64,
            // non-zero count, read, then terminator and length agreement.
            uint stringLen = 0;
            iRet = srcBuf.readUInt32(ref stringLen);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            else if (stringLen > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (stringLen > szContent_ByteArray.GetLength(0))
            {
                if (stringLen <= LENGTH_szContent)
                {
                    this.szContent_ByteArray = new byte[stringLen];
                }
                else
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1 > stringLen)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref this.szContent_ByteArray, (int)stringLen);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (0 != this.szContent_ByteArray[stringLen - 1])
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            else
            {
                int cstrLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szContent_ByteArray) + 1;
                if (stringLen != cstrLen)
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
            }
            TransferData();
            return iRet;
        }
    }
    /// <summary>
    /// Three unsigned 32-bit values, the last being dwNum, followed by exactly dwNum
    /// ResFavorLevelDescItem entries. dwNum ranges from 0 to 10.
    /// </summary>
    public class ResFavorLevelDescConf
    {
        public uint dwID;
        public uint dwHeroID;
        public uint dwNum;
        /// <summary>
        /// Its Length can be larger than dwNum, so dwNum, not Length, is the number of decoded
        /// items.
        /// </summary>
        public ResFavorLevelDescItem[] astFavorLevelDesc;
        public ResFavorLevelDescConf()
        {
            // Starts with one element. unpack replaces the array only when dwNum needs more.
            this.astFavorLevelDesc = new ResFavorLevelDescItem[1];
            this.astFavorLevelDesc[0] = new ResFavorLevelDescItem();
        }
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        private void TransferData()
        {
        }
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if ((0 == cutVer) || (CURRVERSION < cutVer))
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
            iRet = srcBuf.readUInt32(ref this.dwHeroID);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwNum);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // A count above 10 is rejected with TDR_ERR_REFER_SURPASS_COUNT before any allocation,
            // so at most ten items are created for one record.
            if (10 < this.dwNum)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // The array is replaced only when it is shorter than dwNum. For dwNum 3 and the
            // initial one-element array, a new three-element array is built and filled. For dwNum
            // 0 or 1 the constructor's item stays in place.
            if (this.astFavorLevelDesc.Length < this.dwNum)
            {
                this.astFavorLevelDesc = new ResFavorLevelDescItem[this.dwNum];
                for (int i = 0; i < this.dwNum; ++i)
                {
                    this.astFavorLevelDesc[i] = new ResFavorLevelDescItem();
                }
            }
            // Decodes exactly dwNum items with the clamped cutVer, stopping at the first error.
            // Any items past dwNum are neither read nor changed.
            for (int i = 0; i < this.dwNum; ++i)
            {
                iRet = this.astFavorLevelDesc[i].unpack(ref srcBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            TransferData();
            return iRet;
        }
    }
}

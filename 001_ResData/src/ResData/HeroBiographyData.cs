#region Header 
// auto generated file, don't modify it! 
#endregion
// IWYU pragma: begin_exports

using tsf4g_tdr_csharp;

using Assets.Plugins.Common;
// IWYU pragma: end_exports

namespace ResData
{
    /// <summary>
    /// Decodes one length-prefixed, NUL-terminated UTF-8 string of at most 2048 bytes, terminator
    /// included, into szValue.
    /// </summary>
    public class BinHeroBiographyContent
    {
        public static readonly uint LENGTH_szValue = ((uint)(2048));
        /// <summary>
        /// Starts as a 1-byte array and is replaced only when an incoming string is longer.
        /// TransferData sets it to null once szValue has been produced.
        /// </summary>
        private byte[] szValue_ByteArray;

        //<unname>
        public string                       szValue;

        public static readonly uint BASEVERSION = ((uint)(1));
        public static readonly uint CURRVERSION = ((uint)(1));

        /// <summary>
        /// Setting szValue to an empty string means the field is non-null even before any unpack.
        /// </summary>
        public BinHeroBiographyContent()
        {
            szValue_ByteArray = new byte[1];

            szValue = string.Empty;
        }

        /// <summary>
        /// Converts the raw bytes to szValue and drops the buffer. unpack calls it only after every
        /// length check has passed.
        /// </summary>
        private void TransferData()
        {
            szValue		= StringOperator.ToUtf8String(szValue_ByteArray);
            szValue_ByteArray = null;
        }

        public TdrError.ErrorType construct()
        {
            var rc = TdrError.ErrorType.TDR_NO_ERROR;

            return rc;
        }

        /// <summary>
        /// Reads a UInt32 byte count and validates it. It then reads that many bytes and requires
        /// them to form exactly one NUL-terminated string.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            var rc = TdrError.ErrorType.TDR_NO_ERROR;

            //check base version
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            //unpack all entry
            //<unname>
            uint totalSize = 0;
            // This prefix counts the string's bytes including the trailing zero.
            rc = srcBuf.readUInt32(ref totalSize);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR) return rc;
            // Rejects a count larger than the bytes left in the buffer before any array is
            // allocated.
            if (totalSize > srcBuf.getLeftSize()) return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;

            // Grows the array only when needed. For example, with a 1-byte array, a count of 10
            // allocates 10 bytes, while 3000 exceeds 2048 and fails with STR_LEN_TOO_BIG.
            if (totalSize > szValue_ByteArray.GetLength(0))
            {
                if (totalSize <= LENGTH_szValue)
                {
                    szValue_ByteArray = new byte[totalSize];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            // A count of 0 is rejected because every stored string needs at least its zero byte.
            if (totalSize < 1) return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;

            rc = srcBuf.readCString(ref szValue_ByteArray, (int)totalSize);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR) return rc;

            // The byte at position totalSize−1 must be the terminator.
            if (szValue_ByteArray[totalSize-1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The length reported by cstrlen plus one must equal totalSize. For a count of 3,
            // cstrlen has to report 2, so the string may have no earlier zero byte.
            var lenszValue = TdrTypeUtil.cstrlen(szValue_ByteArray)+1;
            if (((long)totalSize) != lenszValue)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            TransferData();

            return rc;
        }
    }

    /// <summary>
    /// Same decoding as BinHeroBiographyContent, but the cap is 64 bytes including the terminator.
    /// </summary>
    public class BinHeroBiographyVoice
    {
        /// <summary>
        /// Counts above this, up to the bytes left in the buffer, fail with STR_LEN_TOO_BIG.
        /// </summary>
        public static readonly uint LENGTH_szValue = ((uint)(64));
        private byte[] szValue_ByteArray;

        //<unname>
        public string                       szValue;

        public static readonly uint BASEVERSION = ((uint)(1));
        public static readonly uint CURRVERSION = ((uint)(1));

        public BinHeroBiographyVoice()
        {
            szValue_ByteArray = new byte[1];

            szValue = string.Empty;
        }

        private void TransferData()
        {
            szValue		= StringOperator.ToUtf8String(szValue_ByteArray);
            szValue_ByteArray = null;
        }

        public TdrError.ErrorType construct()
        {
            var rc = TdrError.ErrorType.TDR_NO_ERROR;

            return rc;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            var rc = TdrError.ErrorType.TDR_NO_ERROR;

            //check base version
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            //unpack all entry
            //<unname>
            uint totalSize = 0;
            rc = srcBuf.readUInt32(ref totalSize);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR) return rc;
            if (totalSize > srcBuf.getLeftSize()) return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;

            if (totalSize > szValue_ByteArray.GetLength(0))
            {
                if (totalSize <= LENGTH_szValue)
                {
                    // The new array is sized exactly to totalSize, so it can be reused for later
                    // strings that are no longer than this one.
                    szValue_ByteArray = new byte[totalSize];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (totalSize < 1) return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;

            rc = srcBuf.readCString(ref szValue_ByteArray, (int)totalSize);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR) return rc;

            if (szValue_ByteArray[totalSize-1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            var lenszValue = TdrTypeUtil.cstrlen(szValue_ByteArray)+1;
            if (((long)totalSize) != lenszValue)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            TransferData();

            return rc;
        }
    }

    /// <summary>
    /// Holds one hero's biography: dwID, then four content strings, a voice bank name of at most 32
    /// bytes, and four voice strings, read in that order.
    /// </summary>
    public class BinHeroBiographyData
    {
        //BIN_HERO_BIOGRAPHY_VOICE_COUNT
        public static readonly uint LENGTH_astVoice = ((uint)(4));
        /// <summary>
        /// The constructor fills all four slots, so unpack can call unpack on each element without
        /// null checks.
        /// </summary>
        public BinHeroBiographyVoice[] astVoice;

        //BIN_HERO_BIOGRAPHY_CONTENT_COUNT
        public static readonly uint LENGTH_astContent = ((uint)(4));
        /// <summary>
        /// Read before szVoiceBank and astVoice, even though astVoice is declared first.
        /// </summary>
        public BinHeroBiographyContent[] astContent;

        public static readonly uint LENGTH_szVoiceBank = ((uint)(32));
        /// <summary>
        /// Works like the nested string buffers, starting at 1 byte and growing up to
        /// LENGTH_szVoiceBank.
        /// </summary>
        private byte[] szVoiceBank_ByteArray;

        //英雄介绍和传记
        public uint					dwID;

        //语音BankID
        public string					szVoiceBank;

        public static readonly uint BASEVERSION = ((uint)(1));
        public static readonly uint CURRVERSION = ((uint)(1));

        /// <summary>
        /// The loops use a literal 4, which matches LENGTH_astContent and LENGTH_astVoice.
        /// </summary>
        public BinHeroBiographyData()
        {
            astContent = new BinHeroBiographyContent[4];
            for (var i = 0; i < 4; i++)
            {
                astContent[i] = new BinHeroBiographyContent();
            }

            szVoiceBank_ByteArray = new byte[1];

            astVoice = new BinHeroBiographyVoice[4];
            for (var i = 0; i < 4; i++)
            {
                astVoice[i] = new BinHeroBiographyVoice();
            }

            szVoiceBank = string.Empty;
        }

        /// <summary>
        /// Converts only szVoiceBank. Each nested element already converted its own string in its
        /// own unpack.
        /// </summary>
        private void TransferData()
        {
            szVoiceBank		= StringOperator.ToUtf8String(szVoiceBank_ByteArray);
            szVoiceBank_ByteArray = null;
        }

        public TdrError.ErrorType construct()
        {
            var rc = TdrError.ErrorType.TDR_NO_ERROR;

            return rc;
        }

        /// <summary>
        /// Clamps cutVer once and passes the clamped value to every nested unpack. It stops at the
        /// first error, so elements after a failure are left as they were.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            var rc = TdrError.ErrorType.TDR_NO_ERROR;

            //check base version
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            //unpack all entry
            rc = srcBuf.readUInt32(ref dwID);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR) return rc;

            // Each element consumes its own length prefix and bytes, so the voice bank prefix
            // begins right after the fourth content string.
            for (var i = 0; i < 4; i++)
            {
                rc = astContent[i].unpack(ref srcBuf, cutVer);
                if (rc != TdrError.ErrorType.TDR_NO_ERROR) return rc;
            }

            //<unname>
            uint szVoiceBank_totalSize = 0;
            rc = srcBuf.readUInt32(ref szVoiceBank_totalSize);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR) return rc;
            // The same checks as in the nested classes apply here, with a cap of 32 bytes.
            if (szVoiceBank_totalSize > srcBuf.getLeftSize()) return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;

            if (szVoiceBank_totalSize > szVoiceBank_ByteArray.GetLength(0))
            {
                if (szVoiceBank_totalSize <= LENGTH_szVoiceBank)
                {
                    szVoiceBank_ByteArray = new byte[szVoiceBank_totalSize];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (szVoiceBank_totalSize < 1) return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;

            rc = srcBuf.readCString(ref szVoiceBank_ByteArray, (int)szVoiceBank_totalSize);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR) return rc;

            if (szVoiceBank_ByteArray[szVoiceBank_totalSize-1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // Fails on an embedded zero byte, just as in the nested string classes.
            var lenszVoiceBank = TdrTypeUtil.cstrlen(szVoiceBank_ByteArray)+1;
            if (((long)szVoiceBank_totalSize) != lenszVoiceBank)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            // The voices are the last thing read from the buffer.
            for (var i = 0; i < 4; i++)
            {
                rc = astVoice[i].unpack(ref srcBuf, cutVer);
                if (rc != TdrError.ErrorType.TDR_NO_ERROR) return rc;
            }

            // Runs only when all ten reads have succeeded: dwID, the four contents, the voice bank
            // and the four voices.
            TransferData();

            return rc;
        }
    }
}

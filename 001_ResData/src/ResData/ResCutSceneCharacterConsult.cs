/*
 * Decodes one binary cut-scene character record from a TdrReadBuf into public fields. unpack reads
 * a 16-bit wID and then three strings, each stored as a length prefix followed by its bytes, and
 * checks each prefix against the bytes left and a per-field maximum. Each string is read into a
 * private byte array first. Only when all three strings pass does TransferData turn the arrays
 * into the public strings and drop the arrays. A failed read or check returns its TdrError code at
 * once, and later fields are not read.
 */
namespace ResData
{
    using System;
    using tsf4g_tdr_csharp;
    using Assets.Plugins.Common;

    public class ResCutSceneCharacterConsult
    {
        public ushort wID;
        /// <summary>
        /// Staging buffers filled by unpack. Each is replaced by a new array of exactly the read
        /// count when that count exceeds its current length, and TransferData sets each one to
        /// null.
        /// </summary>
        private byte[] szCharacterName_ByteArray;
        private byte[] szAnimationName_ByteArray;
        private byte[] szModlePath_ByteArray;
        /// <summary>
        /// These strings keep String.Empty until an unpack gets through every field, because only
        /// TransferData assigns them.
        /// </summary>
        public string szCharacterName;
        public string szAnimationName;
        public string szModlePath;
        public static readonly uint BASEVERSION = ((uint) 1U);
        public static readonly uint CURRVERSION = ((uint) 1U);
        /// <summary>
        /// Each limit is the largest accepted length prefix and counts the closing zero byte. A
        /// prefix of 65 for szCharacterName returns TDR_ERR_STR_LEN_TOO_BIG, so the text itself
        /// holds at most 63 bytes.
        /// </summary>
        public static readonly uint LENGTH_szCharacterName = ((uint) 64U);
        public static readonly uint LENGTH_szAnimationName = ((uint) 64U);
        public static readonly uint LENGTH_szModlePath = ((uint) 128U);

        /// <summary>
        /// Each staging array starts at one byte. A prefix of 1, which is only the terminator and
        /// so an empty string, reuses that array; any longer prefix allocates a new one.
        /// </summary>
        public ResCutSceneCharacterConsult()
        {
            this.szCharacterName_ByteArray = new byte[1];
            this.szAnimationName_ByteArray = new byte[1];
            this.szModlePath_ByteArray = new byte[1];
            szCharacterName = System.String.Empty;
            szAnimationName = System.String.Empty;
            szModlePath = System.String.Empty;
        }

        /// <summary>
        /// Converts each staging array to its public string with StringOperator.ToUtf8String and
        /// then releases the array. It runs only as the last step of a fully successful unpack.
        /// </summary>
        private void TransferData()
        {
            this.szCharacterName = StringOperator.ToUtf8String(szCharacterName_ByteArray);
            this.szCharacterName_ByteArray = null;
            this.szAnimationName = StringOperator.ToUtf8String(szAnimationName_ByteArray);
            this.szAnimationName_ByteArray = null;
            this.szModlePath = StringOperator.ToUtf8String(szModlePath_ByteArray);
            this.szModlePath_ByteArray = null;
        }

        /// <summary>
        /// There is nothing to set up, so this returns TDR_NO_ERROR.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
            
            return errorType;
        }

        /// <summary>
        /// Returns TDR_NO_ERROR when every field is filled, or else the first error met. A value
        /// such as wID that was read before a later failure keeps its new value.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;

            // A cutVer of 0, or one above CURRVERSION, is treated as CURRVERSION. For example, 0
            // becomes 1 and 7 becomes 1.
            if(cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;

            }
            if(BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            }
            errorType = srcBuf.readUInt16(ref this.wID);
            if( TdrError.ErrorType.TDR_NO_ERROR != errorType)
            {
                return errorType;

            }
            {
                uint szCharacterNameSize = 0;
                // Each string is stored as a 32-bit byte count followed by that many bytes, and
                // the count includes the closing zero byte.
                errorType = srcBuf.readUInt32(ref szCharacterNameSize);
                if( TdrError.ErrorType.TDR_NO_ERROR != errorType)
                {
                    return errorType;
                }
                // This check comes before any allocation, so a corrupt count larger than the
                // remaining bytes fails without allocating anything.
                if (szCharacterNameSize > srcBuf.getLeftSize())
                {
                    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                }
                if (szCharacterNameSize > szCharacterName_ByteArray.GetLength(0))
                {
                    if (szCharacterNameSize <= LENGTH_szCharacterName)
                    {
                        szCharacterName_ByteArray = new byte[szCharacterNameSize];
                    }
                    else
                    {
                        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                    }
                }
                // A count of 0 cannot hold a terminator. It passes the allocation branch above,
                // because the one-byte array is already long enough, and then fails here.
                if ((1 > szCharacterNameSize))
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                }
                errorType = srcBuf.readCString(ref this.szCharacterName_ByteArray, (int)szCharacterNameSize);
                if( TdrError.ErrorType.TDR_NO_ERROR != errorType)
                {
                    return errorType;
                }
                // Rejects counted bytes that do not end in zero, because those bytes would leave
                // the string unterminated.
                if (this.szCharacterName_ByteArray[szCharacterNameSize - 1] != 0)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                // The count must be exactly the string length plus its terminator. For example,
                // 'a','b','c',0 with a count of 4 gives 3 + 1 = 4 and passes, while 'a',0,'b',0
                // with a count of 4 gives 1 + 1 = 2 and fails.
                int _strLen_ = TdrTypeUtil.cstrlen(this.szCharacterName_ByteArray) + 1;
                if (szCharacterNameSize != _strLen_)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
            }
            {
                uint szAnimationNameSize = 0;
                errorType = srcBuf.readUInt32(ref szAnimationNameSize);
                if( TdrError.ErrorType.TDR_NO_ERROR != errorType)
                {
                    return errorType;
                }
                if (szAnimationNameSize > srcBuf.getLeftSize())
                {
                    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                }
                if (szAnimationNameSize > szAnimationName_ByteArray.GetLength(0))
                {
                    if (szAnimationNameSize <= LENGTH_szAnimationName)
                    {
                        szAnimationName_ByteArray = new byte[szAnimationNameSize];
                    }
                    else
                    {
                        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                    }
                }
                if ((1 > szAnimationNameSize))
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                }
                errorType = srcBuf.readCString(ref this.szAnimationName_ByteArray, (int)szAnimationNameSize);
                if( TdrError.ErrorType.TDR_NO_ERROR != errorType)
                {
                    return errorType;
                }
                if (this.szAnimationName_ByteArray[szAnimationNameSize - 1] != 0)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                int _strLen_ = TdrTypeUtil.cstrlen(this.szAnimationName_ByteArray) + 1;
                if (szAnimationNameSize != _strLen_)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
            }
            {
                uint szModlePathSize = 0;
                errorType = srcBuf.readUInt32(ref szModlePathSize);
                if( TdrError.ErrorType.TDR_NO_ERROR != errorType)
                {
                    return errorType;
                }
                if (szModlePathSize > srcBuf.getLeftSize())
                {
                    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                }
                if (szModlePathSize > szModlePath_ByteArray.GetLength(0))
                {
                    if (szModlePathSize <= LENGTH_szModlePath)
                    {
                        szModlePath_ByteArray = new byte[szModlePathSize];
                    }
                    else
                    {
                        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                    }
                }
                if ((1 > szModlePathSize))
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                }
                errorType = srcBuf.readCString(ref this.szModlePath_ByteArray, (int)szModlePathSize);
                if( TdrError.ErrorType.TDR_NO_ERROR != errorType)
                {
                    return errorType;
                }
                if (this.szModlePath_ByteArray[szModlePathSize - 1] != 0)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                int _strLen_ = TdrTypeUtil.cstrlen(this.szModlePath_ByteArray) + 1;
                if (szModlePathSize != _strLen_)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
            }
            // Reached only after all three strings are valid, so the public strings are updated
            // together or not at all.
            TransferData();

            return errorType;
        }
    }
}

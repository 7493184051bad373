/*
 * Reads one reflux buff description record from a TDR buffer: an ID, a one-byte buff type, then
 * eight length-prefixed zero-terminated strings in the order the byte arrays are declared. Each
 * string is checked and copied into its private byte array. Only after all eight pass does
 * TransferData decode every array into its public string and clear the array references. Any
 * failure returns at once, so the public strings keep their prior values while some byte arrays
 * may already hold new bytes.
 */
using Assets.Plugins.Common;
namespace ResData{
    public class ResRefluxBuffDecConf
    {
        public uint dwID;
        public byte bBuffType;
        /// <summary>
        /// Staging buffers, one per public string. Each starts at a single byte, so a prefixed
        /// length of 1 (just the terminator) fits without reallocating.
        /// </summary>
        byte[] szTittlePart1_ByteArray;
        byte[] szTittlePart2_ByteArray;
        byte[] szDescribePart1_ByteArray;
        byte[] szDescribePart2_ByteArray;
        byte[] szIconName_ByteArray;
        byte[] szBubbleShow_ByteArray;
        byte[] szJumpParam_ByteArray;
        byte[] szFunctionName_ByteArray;
        /// <summary>
        /// The public strings are set only by TransferData, and until a successful unpack they stay
        /// empty as the constructor leaves them.
        /// </summary>
        public string szTittlePart1;
        public string szTittlePart2;
        public string szDescribePart1;
        public string szDescribePart2;
        public string szIconName;
        public string szBubbleShow;
        public string szJumpParam;
        public string szFunctionName;

        public ResRefluxBuffDecConf() 
        {
            // Every staging array starts at length 1, and unpack compares each incoming length
            // against the current array length to decide whether to allocate.
            szTittlePart1_ByteArray = new byte[1];
            szTittlePart2_ByteArray = new byte[1];
            szDescribePart1_ByteArray = new byte[1];
            szDescribePart2_ByteArray = new byte[1];
            szIconName_ByteArray = new byte[1];
            szBubbleShow_ByteArray = new byte[1];
            szJumpParam_ByteArray = new byte[1];
            szFunctionName_ByteArray = new byte[1];
            // The strings start empty, so a record that was never unpacked successfully shows ""
            // rather than null.
            szTittlePart1 = string.Empty;
            szTittlePart2 = string.Empty;
            szDescribePart1 = string.Empty;
            szDescribePart2 = string.Empty;
            szIconName = string.Empty;
            szBubbleShow = string.Empty;
            szJumpParam = string.Empty;
            szFunctionName = string.Empty;
        }
        public static readonly uint BASEVERSION = 1U;
        public static readonly uint CURRVERSION = 1U;
        /// <summary>
        /// Maximum accepted prefixed length for each string, terminator included: the two titles,
        /// icon name, bubble text, jump parameter and function name allow 32 bytes, and the two
        /// descriptions allow 256.
        /// </summary>
        public static readonly uint LENGTH_szTittlePart1 = 32;
        public static readonly uint LENGTH_szTittlePart2 = 32;
        public static readonly uint LENGTH_szDescribePart1 = 256;
        public static readonly uint LENGTH_szDescribePart2 = 256;
        public static readonly uint LENGTH_szIconName = 32;
        public static readonly uint LENGTH_szBubbleShow = 32;
        public static readonly uint LENGTH_szJumpParam = 32;
        public static readonly uint LENGTH_szFunctionName = 32;
        /// <summary>
        /// Decodes each staging array through StringOperator.ToUtf8String and clears the array
        /// reference. It is called only at the end of a successful unpack, so the eight strings
        /// change together.
        /// </summary>
        void TransferData()
        {
            szTittlePart1 = StringOperator.ToUtf8String(szTittlePart1_ByteArray);
            // Each conversion is followed by clearing its array, so after a successful unpack all
            // eight staging references are null.
            szTittlePart1_ByteArray = null;

            szTittlePart2 = StringOperator.ToUtf8String(szTittlePart2_ByteArray);
            szTittlePart2_ByteArray = null;

            szDescribePart1 = StringOperator.ToUtf8String(szDescribePart1_ByteArray);
            szDescribePart1_ByteArray = null;

            szDescribePart2 = StringOperator.ToUtf8String(szDescribePart2_ByteArray);
            szDescribePart2_ByteArray = null;

            szIconName = StringOperator.ToUtf8String(szIconName_ByteArray);
            szIconName_ByteArray = null;

            szBubbleShow = StringOperator.ToUtf8String(szBubbleShow_ByteArray);
            szBubbleShow_ByteArray = null;

            szJumpParam = StringOperator.ToUtf8String(szJumpParam_ByteArray);
            szJumpParam_ByteArray = null;

            szFunctionName = StringOperator.ToUtf8String(szFunctionName_ByteArray);
            szFunctionName_ByteArray = null;

        }
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {

            tsf4g_tdr_csharp.TdrError.ErrorType iRet=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            // A cutVer of 0, or one above CURRVERSION, becomes 1; only values below BASEVERSION
            // would fail.
            if(0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if(BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }


            // dwID comes first in the record and is read before any string, so a failure here
            // leaves every later field untouched.
            iRet = srcBuf.readUInt32(ref dwID);
            if(iRet != 0)
            {
                return iRet;
            }


            // bBuffType is a single byte, so the first string's length prefix starts 5 bytes into
            // the record.
            iRet = srcBuf.readUInt8(ref bBuffType);
            if(iRet != 0)
            {
                return iRet;
            }

            // Each string is stored as a 32-bit length that counts the terminator, followed by
            // exactly that many bytes. For example, "abc" is prefix 4 followed by 'a', 'b', 'c',
            // 0.
            uint szTittlePart1_ByteArray_uiStrLength = 0;
            iRet = srcBuf.readUInt32(ref szTittlePart1_ByteArray_uiStrLength);
            if(iRet != 0)
            {
                return iRet;
            }
            // Checking against the unread size first means a huge prefix such as 4,000,000 fails
            // as SHORT_BUF_FOR_READ before any allocation is considered.
            if(szTittlePart1_ByteArray_uiStrLength > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

            // The limit is tested only when the array must grow. With length 20 against the 1-byte
            // start array, 20 ≤ 32, so a 20-byte array is allocated; length 33 returns
            // STR_LEN_TOO_BIG.
            if(szTittlePart1_ByteArray_uiStrLength > szTittlePart1_ByteArray.GetLength(0))
            {
                // Growing replaces the array outright without copying, because readCString fills
                // it next.
                if(szTittlePart1_ByteArray_uiStrLength <= LENGTH_szTittlePart1)
                {
                    szTittlePart1_ByteArray = new byte[szTittlePart1_ByteArray_uiStrLength];
                }
                else
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }

            // Zero is the one length the growth branch lets through, and it is refused here
            // because every string needs at least its terminator.
            if(1 > szTittlePart1_ByteArray_uiStrLength)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            // The byte count is cast to int for the reader. At this point it is already bounded by
            // the limit or by the existing array length.
            iRet = srcBuf.readCString(ref szTittlePart1_ByteArray, (int)szTittlePart1_ByteArray_uiStrLength);
            if(iRet != 0)
            {
                return iRet;
            }

            // The last byte of the counted span must be 0. "abc" sent with prefix 3 ends in 'c'
            // and is rejected as STR_LEN_CONFLICT.
            if(szTittlePart1_ByteArray[szTittlePart1_ByteArray_uiStrLength-1]!=0)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            // cstrlen counts the bytes before the first 0, so adding one gives the length a
            // well-formed string would declare. A mismatch means an embedded 0: "a\0bc\0" with
            // prefix 5 gives 2.
            int szTittlePart1_ByteArray_iStrLength=tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szTittlePart1_ByteArray)+1;

            // The comparison mixes uint and int, and C# promotes both to long, so the check is
            // exact for every length that gets this far.
            if(szTittlePart1_ByteArray_uiStrLength != szTittlePart1_ByteArray_iStrLength)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The second title uses the same checks with its own 32-byte limit: a prefix of 32 is
            // accepted, 33 is not.
            uint szTittlePart2_ByteArray_uiStrLength = 0;
            iRet = srcBuf.readUInt32(ref szTittlePart2_ByteArray_uiStrLength);
            if(iRet != 0)
            {
                return iRet;
            }
            // By the time this check runs, the first title has already been copied into its
            // staging array.
            if(szTittlePart2_ByteArray_uiStrLength > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

            if(szTittlePart2_ByteArray_uiStrLength > szTittlePart2_ByteArray.GetLength(0))
            {
                if(szTittlePart2_ByteArray_uiStrLength <= LENGTH_szTittlePart2)
                {
                    szTittlePart2_ByteArray = new byte[szTittlePart2_ByteArray_uiStrLength];
                }
                else
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }

            // The zero check comes after the growth branch, so a zero prefix first passes the
            // unread-size test and only then is refused.
            if(1 > szTittlePart2_ByteArray_uiStrLength)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            iRet = srcBuf.readCString(ref szTittlePart2_ByteArray, (int)szTittlePart2_ByteArray_uiStrLength);
            if(iRet != 0)
            {
                return iRet;
            }

            if(szTittlePart2_ByteArray[szTittlePart2_ByteArray_uiStrLength-1]!=0)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            int szTittlePart2_ByteArray_iStrLength=tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szTittlePart2_ByteArray)+1;

            if(szTittlePart2_ByteArray_uiStrLength != szTittlePart2_ByteArray_iStrLength)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The first description allows up to 256 bytes, so a prefix of 200 allocates a
            // 200-byte array here, a size the title fields would refuse.
            uint szDescribePart1_ByteArray_uiStrLength = 0;
            iRet = srcBuf.readUInt32(ref szDescribePart1_ByteArray_uiStrLength);
            if(iRet != 0)
            {
                return iRet;
            }
            if(szDescribePart1_ByteArray_uiStrLength > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

            if(szDescribePart1_ByteArray_uiStrLength > szDescribePart1_ByteArray.GetLength(0))
            {
                // A description prefix of 257 needs the array to grow and exceeds 256, so
                // STR_LEN_TOO_BIG is returned.
                if(szDescribePart1_ByteArray_uiStrLength <= LENGTH_szDescribePart1)
                {
                    szDescribePart1_ByteArray = new byte[szDescribePart1_ByteArray_uiStrLength];
                }
                else
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }

            if(1 > szDescribePart1_ByteArray_uiStrLength)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            iRet = srcBuf.readCString(ref szDescribePart1_ByteArray, (int)szDescribePart1_ByteArray_uiStrLength);
            if(iRet != 0)
            {
                return iRet;
            }

            // For a full-length description prefix of 256, the terminator must sit exactly at
            // index 255.
            if(szDescribePart1_ByteArray[szDescribePart1_ByteArray_uiStrLength-1]!=0)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            int szDescribePart1_ByteArray_iStrLength=tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szDescribePart1_ByteArray)+1;

            if(szDescribePart1_ByteArray_uiStrLength != szDescribePart1_ByteArray_iStrLength)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The second description shares the 256-byte limit. Its checks run only after the
            // first description has fully passed, so an error here leaves the first description's
            // staging array holding new bytes.
            uint szDescribePart2_ByteArray_uiStrLength = 0;
            iRet = srcBuf.readUInt32(ref szDescribePart2_ByteArray_uiStrLength);
            if(iRet != 0)
            {
                return iRet;
            }
            if(szDescribePart2_ByteArray_uiStrLength > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

            if(szDescribePart2_ByteArray_uiStrLength > szDescribePart2_ByteArray.GetLength(0))
            {
                if(szDescribePart2_ByteArray_uiStrLength <= LENGTH_szDescribePart2)
                {
                    szDescribePart2_ByteArray = new byte[szDescribePart2_ByteArray_uiStrLength];
                }
                else
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }

            if(1 > szDescribePart2_ByteArray_uiStrLength)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            iRet = srcBuf.readCString(ref szDescribePart2_ByteArray, (int)szDescribePart2_ByteArray_uiStrLength);
            if(iRet != 0)
            {
                return iRet;
            }

            if(szDescribePart2_ByteArray[szDescribePart2_ByteArray_uiStrLength-1]!=0)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            int szDescribePart2_ByteArray_iStrLength=tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szDescribePart2_ByteArray)+1;

            // A description that decodes shorter than its prefix, such as one padded with extra
            // zeros after the text, fails here even though its last byte is 0.
            if(szDescribePart2_ByteArray_uiStrLength != szDescribePart2_ByteArray_iStrLength)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The remaining four strings (icon name, bubble text, jump parameter, function name)
            // each use a 32-byte limit and the same sequence of checks.
            uint szIconName_ByteArray_uiStrLength = 0;
            iRet = srcBuf.readUInt32(ref szIconName_ByteArray_uiStrLength);
            if(iRet != 0)
            {
                return iRet;
            }
            if(szIconName_ByteArray_uiStrLength > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

            if(szIconName_ByteArray_uiStrLength > szIconName_ByteArray.GetLength(0))
            {
                if(szIconName_ByteArray_uiStrLength <= LENGTH_szIconName)
                {
                    szIconName_ByteArray = new byte[szIconName_ByteArray_uiStrLength];
                }
                else
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }

            if(1 > szIconName_ByteArray_uiStrLength)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            iRet = srcBuf.readCString(ref szIconName_ByteArray, (int)szIconName_ByteArray_uiStrLength);
            if(iRet != 0)
            {
                return iRet;
            }

            if(szIconName_ByteArray[szIconName_ByteArray_uiStrLength-1]!=0)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            int szIconName_ByteArray_iStrLength=tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szIconName_ByteArray)+1;

            if(szIconName_ByteArray_uiStrLength != szIconName_ByteArray_iStrLength)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // A prefix of 1 means empty bubble text: nothing is reallocated, the single byte must
            // be 0, and cstrlen gives 0, so 0 + 1 matches.
            uint szBubbleShow_ByteArray_uiStrLength = 0;
            iRet = srcBuf.readUInt32(ref szBubbleShow_ByteArray_uiStrLength);
            if(iRet != 0)
            {
                return iRet;
            }
            if(szBubbleShow_ByteArray_uiStrLength > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

            if(szBubbleShow_ByteArray_uiStrLength > szBubbleShow_ByteArray.GetLength(0))
            {
                if(szBubbleShow_ByteArray_uiStrLength <= LENGTH_szBubbleShow)
                {
                    szBubbleShow_ByteArray = new byte[szBubbleShow_ByteArray_uiStrLength];
                }
                else
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }

            if(1 > szBubbleShow_ByteArray_uiStrLength)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            iRet = srcBuf.readCString(ref szBubbleShow_ByteArray, (int)szBubbleShow_ByteArray_uiStrLength);
            if(iRet != 0)
            {
                return iRet;
            }

            if(szBubbleShow_ByteArray[szBubbleShow_ByteArray_uiStrLength-1]!=0)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            int szBubbleShow_ByteArray_iStrLength=tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szBubbleShow_ByteArray)+1;

            if(szBubbleShow_ByteArray_uiStrLength != szBubbleShow_ByteArray_iStrLength)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // If the buffer runs out between the prefix and the string bytes, the unread-size
            // check returns SHORT_BUF_FOR_READ before the staging array is touched.
            uint szJumpParam_ByteArray_uiStrLength = 0;
            iRet = srcBuf.readUInt32(ref szJumpParam_ByteArray_uiStrLength);
            if(iRet != 0)
            {
                return iRet;
            }
            if(szJumpParam_ByteArray_uiStrLength > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

            if(szJumpParam_ByteArray_uiStrLength > szJumpParam_ByteArray.GetLength(0))
            {
                // The limit of 32 includes the terminator, so at most 31 bytes of text fit in the
                // jump parameter.
                if(szJumpParam_ByteArray_uiStrLength <= LENGTH_szJumpParam)
                {
                    szJumpParam_ByteArray = new byte[szJumpParam_ByteArray_uiStrLength];
                }
                else
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }

            if(1 > szJumpParam_ByteArray_uiStrLength)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            iRet = srcBuf.readCString(ref szJumpParam_ByteArray, (int)szJumpParam_ByteArray_uiStrLength);
            if(iRet != 0)
            {
                return iRet;
            }

            if(szJumpParam_ByteArray[szJumpParam_ByteArray_uiStrLength-1]!=0)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            int szJumpParam_ByteArray_iStrLength=tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szJumpParam_ByteArray)+1;

            if(szJumpParam_ByteArray_uiStrLength != szJumpParam_ByteArray_iStrLength)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // This is the last string in the record. Once it passes, nothing else is read and
            // TransferData converts all eight arrays.
            uint szFunctionName_ByteArray_uiStrLength = 0;
            iRet = srcBuf.readUInt32(ref szFunctionName_ByteArray_uiStrLength);
            if(iRet != 0)
            {
                return iRet;
            }
            if(szFunctionName_ByteArray_uiStrLength > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

            if(szFunctionName_ByteArray_uiStrLength > szFunctionName_ByteArray.GetLength(0))
            {
                if(szFunctionName_ByteArray_uiStrLength <= LENGTH_szFunctionName)
                {
                    szFunctionName_ByteArray = new byte[szFunctionName_ByteArray_uiStrLength];
                }
                else
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }

            if(1 > szFunctionName_ByteArray_uiStrLength)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            iRet = srcBuf.readCString(ref szFunctionName_ByteArray, (int)szFunctionName_ByteArray_uiStrLength);
            if(iRet != 0)
            {
                return iRet;
            }

            if(szFunctionName_ByteArray[szFunctionName_ByteArray_uiStrLength-1]!=0)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            int szFunctionName_ByteArray_iStrLength=tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szFunctionName_ByteArray)+1;

            if(szFunctionName_ByteArray_uiStrLength != szFunctionName_ByteArray_iStrLength)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            // Reached only when all ten fields have been read and checked, so iRet is TDR_NO_ERROR
            // here.
            TransferData();
            return iRet;
        }
    };
}

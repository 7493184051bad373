/*
 * Decodes activity configuration records from a TdrReadBuf, one class per record layout: carnival
 * sub-activities and their progress steps, activity entrances, treasure-seeker entries, prop
 * submissions, rescue-hero settings and a hero-limit setting. Each class has an unpack method that
 * normalises the requested cut version, reads its fields in a fixed wire order, and returns the
 * first TdrError code that is not success. Some classes pass the same buffer and cut version on to
 * nested records' unpack. Strings arrive as a 32-bit length followed by zero-terminated bytes and
 * are checked against a per-field maximum. TransferData turns them into public String fields only
 * after every field has been read.
 */
using System;
using tsf4g_tdr_csharp;
using Assets.Plugins.Common;

namespace ResData
{
    #region T_ActivityCarnivalSubAct
    /// <summary>
    /// Holds one carnival sub-activity: an id, a control type, a name, start and end time strings,
    /// four 32-bit timing values, and up to four class-name entries decoded as nested
    /// ResCarnivalClassInfo records.
    /// </summary>
    public class ResActivityCarnivalSubAct
    {
        /// <summary>
        /// These are the version bounds for cutVer in unpack. After normalisation cutVer lies
        /// between 1 and CURRVERSION, so while both are 1 the too-small check can only fire if
        /// BASEVERSION is raised.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public UInt32 dwID;
        public Byte bActivityCtrlType;
        /// <summary>
        /// This is the largest accepted on-wire length of the name, terminator included, so a
        /// length of 64 means at most 63 visible bytes.
        /// </summary>
        public static readonly UInt32 LENGTH_szName = 64;
        /// <summary>
        /// Staging buffer for the raw name bytes. It starts at one byte, is replaced by a larger
        /// array when the incoming length exceeds it, and is set to null by TransferData after
        /// conversion.
        /// </summary>
        private Byte[] szName_ByteArray;
        public static readonly UInt32 LENGTH_szStartTime = 32;
        private Byte[] szStartTime_ByteArray;
        public static readonly UInt32 LENGTH_szEndTime = 32;
        private Byte[] szEndTime_ByteArray;
        /// <summary>
        /// The four UInt32 timing values are decoded as raw numbers, and unpack applies no range
        /// checks to them.
        /// </summary>
        public UInt32 dwStartTimeAfterOpenSvr;
        public UInt32 dwDurationAfterOpenSvr;
        public UInt32 dwRegisterValidBeginTime;
        public UInt32 dwRegisterValidInterval;
        public Byte bClassCnt;
        /// <summary>
        /// Only the first bClassCnt elements are filled by unpack. The array can be longer than
        /// bClassCnt if it was already large enough.
        /// </summary>
        public ResCarnivalClassInfo[] astClassNameInfos;
        /// <summary>
        /// These are the decoded forms of the byte fields. They stay String.Empty until an unpack
        /// call finishes without error.
        /// </summary>
        public String szName;
        public String szStartTime;
        public String szEndTime;
        /// <summary>
        /// Starts every staging buffer at one byte and the class array at one ready element. This
        /// lets unpack compare lengths and unpack into index 0 without allocating first.
        /// </summary>
        public ResActivityCarnivalSubAct()
        {
            szName_ByteArray = new Byte[1];
            szStartTime_ByteArray = new Byte[1];
            szEndTime_ByteArray = new Byte[1];
            astClassNameInfos = new ResCarnivalClassInfo[1];
            astClassNameInfos[0] = new ResCarnivalClassInfo();

            szName = String.Empty;
            szStartTime = String.Empty;
            szEndTime = String.Empty;

        }
        /// <summary>
        /// Converts each staging buffer into its public string through StringOperator.ToUtf8String,
        /// then drops the buffer reference. unpack calls this only as its last step, so a failed
        /// unpack leaves the strings unchanged.
        /// </summary>
        private void TransferData()
        {
            szName = StringOperator.ToUtf8String(szName_ByteArray);
            szName_ByteArray = null;
            szStartTime = StringOperator.ToUtf8String(szStartTime_ByteArray);
            szStartTime_ByteArray = null;
            szEndTime = StringOperator.ToUtf8String(szEndTime_ByteArray);
            szEndTime_ByteArray = null;
        }
        /// <summary>
        /// Returns TDR_NO_ERROR and changes no field; all defaults come from the constructor.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            return iRet;
        }
        /// <summary>
        /// Reads the record fields in wire order from srcBuf, advancing it, and returns the first
        /// error any read or check produces. Scalars already read keep their new values on failure;
        /// the strings are set only at the end.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0, or one newer than this type supports, is treated as CURRVERSION; for
            // example, cutVer 5 becomes 1.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = srcBuf.readUInt32(ref this.dwID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt8(ref this.bActivityCtrlType);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // Each string is encoded as a UInt32 byte count followed by that many bytes, the last
            // of which is a zero.
            UInt32 szNameLen = 0;
            iRet = srcBuf.readUInt32(ref szNameLen);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // Rejects a length larger than what remains in the buffer before any bytes are copied.
            if ((Int32)szNameLen > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            // The staging array is reallocated only when it is too short, and only up to
            // LENGTH_szName. For example, a length of 65 returns TDR_ERR_STR_LEN_TOO_BIG, while a
            // length of 10 gets a new 10-byte array.
            if ((Int32)szNameLen > szName_ByteArray.GetLength(0))
            {
                if (szNameLen <= LENGTH_szName)
                {
                    this.szName_ByteArray = new Byte[szNameLen];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            // A length of zero leaves no room for the terminator, so it is rejected.
            if (1 > szNameLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref this.szName_ByteArray, (Int32)szNameLen);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // The last byte read must be the zero terminator.
            if (0 != this.szName_ByteArray[szNameLen - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            // The first zero must also be the last byte. "abc" sent with length 4 gives cstrlen 3
            // and passes, but "abc" padded to length 5 gives 3 + 1 = 4, not 5, and fails.
            int iStrLen = TdrTypeUtil.cstrlen(this.szName_ByteArray);
            if (szNameLen != iStrLen + 1)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The start time follows the same length, bound and terminator checks as the name,
            // with a 32-byte limit that includes the terminator.
            UInt32 szStartTimeLen = 0;
            iRet = srcBuf.readUInt32(ref szStartTimeLen);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if ((Int32)szStartTimeLen > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if ((Int32)szStartTimeLen > szStartTime_ByteArray.GetLength(0))
            {
                if (szStartTimeLen <= LENGTH_szStartTime)
                {
                    this.szStartTime_ByteArray = new Byte[szStartTimeLen];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1 > szStartTimeLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref this.szStartTime_ByteArray, (Int32)szStartTimeLen);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (0 != this.szStartTime_ByteArray[szStartTimeLen - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            int iStrLen2 = TdrTypeUtil.cstrlen(this.szStartTime_ByteArray);
            if (szStartTimeLen != iStrLen2 + 1)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            UInt32 szEndTimeLen = 0;
            iRet = srcBuf.readUInt32(ref szEndTimeLen);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if ((Int32)szEndTimeLen > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            // The end time repeats the start-time checks; a length of 0 is rejected before any
            // bytes are read.
            if ((Int32)szEndTimeLen > szEndTime_ByteArray.GetLength(0))
            {
                if (szEndTimeLen <= LENGTH_szEndTime)
                {
                    this.szEndTime_ByteArray = new Byte[szEndTimeLen];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1 > szEndTimeLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref this.szEndTime_ByteArray, (Int32)szEndTimeLen);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (0 != this.szEndTime_ByteArray[szEndTimeLen - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            int iStrLen3 = TdrTypeUtil.cstrlen(this.szEndTime_ByteArray);
            if (szEndTimeLen != iStrLen3 + 1)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The timing values follow the end-time string directly, in the order the fields are
            // declared, with no length prefix.
            iRet = srcBuf.readUInt32(ref this.dwStartTimeAfterOpenSvr);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwDurationAfterOpenSvr);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwRegisterValidBeginTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwRegisterValidInterval);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt8(ref this.bClassCnt);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // At most four class entries are allowed; a count of 5 returns
            // TDR_ERR_REFER_SURPASS_COUNT before any entry is read.
            if (4 < this.bClassCnt)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // Grows the array to exactly bClassCnt fresh elements when needed, for example count 3
            // against the initial length 1. When the array is already long enough, its existing
            // objects are reused and overwritten.
            if (astClassNameInfos.Length < this.bClassCnt)
            {
                this.astClassNameInfos = new ResCarnivalClassInfo[this.bClassCnt];
                for (int i = 0; i < this.bClassCnt; i++)
                {
                    this.astClassNameInfos[i] = new ResCarnivalClassInfo();
                }
            }
            // Each entry unpacks itself from the same buffer with the normalised cutVer, so the
            // entries are consumed back to back.
            for (int i = 0; i < this.bClassCnt; i++)
            {
                iRet = astClassNameInfos[i].unpack(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            // Strings are converted only after every field and nested entry has been read
            // successfully.
            TransferData();
            return iRet;
        }
    }
    #endregion
    
    #region T_ActivityCarnivalProgress
    /// <summary>
    /// Holds one progress step of a carnival sub-activity: a sub-activity id, progress and class
    /// indexes, a name, a completion condition, a jump string and an award list.
    /// </summary>
    public class ResActivityCarnivalProgress
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        /// <summary>
        /// Refers to a sub-activity by id; unpack does not check it against any
        /// ResActivityCarnivalSubAct.
        /// </summary>
        public UInt32 dwSubActID;
        public Byte bProgressIndex;
        public Byte bClassIndex;
        public static readonly UInt32 LENGTH_szName = 64;
        private Byte[] szName_ByteArray;
        /// <summary>
        /// The completion condition is decoded by ResCond.unpack, between the name and the jump
        /// string.
        /// </summary>
        public ResCond stCompleteCond;
        public static readonly UInt32 LENGTH_szJumpStr = 32;
        private Byte[] szJumpStr_ByteArray;
        public ResActItemList stAwardList;
        public String szName;
        public String szJumpStr;
        /// <summary>
        /// Creates the nested condition and award list up front, because unpack calls their unpack
        /// methods directly without a null check.
        /// </summary>
        public ResActivityCarnivalProgress()
        {
            szName_ByteArray = new Byte[1];
            stCompleteCond = new ResCond();
            szJumpStr_ByteArray = new Byte[1];
            stAwardList = new ResActItemList();

            szName = String.Empty;
            szJumpStr = String.Empty;

        }
        private void TransferData()
        {
            szName = StringOperator.ToUtf8String(szName_ByteArray);
            szName_ByteArray = null;
            szJumpStr = StringOperator.ToUtf8String(szJumpStr_ByteArray);
            szJumpStr_ByteArray = null;
        }
        /// <summary>
        /// Like the other construct methods in this file, this does nothing and reports success.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            return iRet;
        }
        /// <summary>
        /// Reads the sub-activity id, two one-byte indexes, the name, the completion condition, the
        /// jump string and the award list, in that order, and stops at the first error.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = srcBuf.readUInt32(ref this.dwSubActID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt8(ref this.bProgressIndex);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt8(ref this.bClassIndex);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // The name follows the length-prefixed, zero-terminated string rules, with a 64-byte
            // limit that includes the terminator.
            UInt32 szNameLen = 0;
            iRet = srcBuf.readUInt32(ref szNameLen);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if ((Int32)szNameLen > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if ((Int32)szNameLen > szName_ByteArray.GetLength(0))
            {
                if (szNameLen <= LENGTH_szName)
                {
                    this.szName_ByteArray = new Byte[szNameLen];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1 > szNameLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref this.szName_ByteArray, (Int32)szNameLen);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (0 != this.szName_ByteArray[szNameLen - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            int iStrLen = TdrTypeUtil.cstrlen(this.szName_ByteArray);
            if (szNameLen != iStrLen + 1)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The nested condition sits in the middle of the record, so it must consume exactly
            // its own bytes for the jump-string length that follows to line up.
            iRet = stCompleteCond.unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            UInt32 szJumpStrLen = 0;
            iRet = srcBuf.readUInt32(ref szJumpStrLen);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if ((Int32)szJumpStrLen > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            // The jump string is capped at 32 bytes including the terminator, so a length of 33
            // fails with TDR_ERR_STR_LEN_TOO_BIG.
            if ((Int32)szJumpStrLen > szJumpStr_ByteArray.GetLength(0))
            {
                if (szJumpStrLen <= LENGTH_szJumpStr)
                {
                    this.szJumpStr_ByteArray = new Byte[szJumpStrLen];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1 > szJumpStrLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref this.szJumpStr_ByteArray, (Int32)szJumpStrLen);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (0 != this.szJumpStr_ByteArray[szJumpStrLen - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            int iStrLen2 = TdrTypeUtil.cstrlen(this.szJumpStr_ByteArray);
            if (szJumpStrLen != iStrLen2 + 1)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The award list is the last item in the record and is unpacked with the same
            // normalised cutVer.
            iRet = stAwardList.unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            TransferData();
            return iRet;
        }
    }
    #endregion
    
    #region T_ActivityEntrance
    /// <summary>
    /// Holds one activity entrance: a one-byte position, a picture URL string, a function type and
    /// id, a function string, and start and end time strings.
    /// </summary>
    public class ResActivityEntrance
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public Byte bPos;
        /// <summary>
        /// The picture URL and function string each accept up to 128 bytes, terminator included,
        /// while the two time strings accept 32.
        /// </summary>
        public static readonly UInt32 LENGTH_szPicUrl = 128;
        private Byte[] szPicUrl_ByteArray;
        public Byte bFunctionType;
        public UInt32 dwFunctionID;
        public static readonly UInt32 LENGTH_szFunctionString = 128;
        private Byte[] szFunctionString_ByteArray;
        public static readonly UInt32 LENGTH_szStartTime = 32;
        private Byte[] szStartTime_ByteArray;
        public static readonly UInt32 LENGTH_szEndTime = 32;
        private Byte[] szEndTime_ByteArray;
        public String szPicUrl;
        public String szFunctionString;
        public String szStartTime;
        public String szEndTime;
        public ResActivityEntrance()
        {
            szPicUrl_ByteArray = new Byte[1];
            szFunctionString_ByteArray = new Byte[1];
            szStartTime_ByteArray = new Byte[1];
            szEndTime_ByteArray = new Byte[1];

            szPicUrl = String.Empty;
            szFunctionString = String.Empty;
            szStartTime = String.Empty;
            szEndTime = String.Empty;

        }
        /// <summary>
        /// Converts all four staging buffers to strings and releases them, in the order the fields
        /// were read.
        /// </summary>
        private void TransferData()
        {
            szPicUrl = StringOperator.ToUtf8String(szPicUrl_ByteArray);
            szPicUrl_ByteArray = null;
            szFunctionString = StringOperator.ToUtf8String(szFunctionString_ByteArray);
            szFunctionString_ByteArray = null;
            szStartTime = StringOperator.ToUtf8String(szStartTime_ByteArray);
            szStartTime_ByteArray = null;
            szEndTime = StringOperator.ToUtf8String(szEndTime_ByteArray);
            szEndTime_ByteArray = null;
        }
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            return iRet;
        }
        /// <summary>
        /// Reads the position, picture URL, function type, function id, function string, start time
        /// and end time, in that order. The scalars between the strings mean the layout is not
        /// simply four strings back to back.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = srcBuf.readUInt8(ref this.bPos);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            UInt32 szPicUrlLen = 0;
            iRet = srcBuf.readUInt32(ref szPicUrlLen);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // Each string runs the same checks in order: buffer space, maximum length, non-zero
            // length, the read, a terminator at the end, and no earlier zero.
            if ((Int32)szPicUrlLen > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if ((Int32)szPicUrlLen > szPicUrl_ByteArray.GetLength(0))
            {
                if (szPicUrlLen <= LENGTH_szPicUrl)
                {
                    this.szPicUrl_ByteArray = new Byte[szPicUrlLen];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1 > szPicUrlLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref this.szPicUrl_ByteArray, (Int32)szPicUrlLen);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (0 != this.szPicUrl_ByteArray[szPicUrlLen - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            int iStrLen = TdrTypeUtil.cstrlen(this.szPicUrl_ByteArray);
            if (szPicUrlLen != iStrLen + 1)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The function type and id sit between the picture URL and the function string.
            iRet = srcBuf.readUInt8(ref this.bFunctionType);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwFunctionID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            UInt32 szFunctionStringLen = 0;
            iRet = srcBuf.readUInt32(ref szFunctionStringLen);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if ((Int32)szFunctionStringLen > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            // A 128-byte function string (127 characters plus the terminator) is accepted; a
            // length of 129 is rejected.
            if ((Int32)szFunctionStringLen > szFunctionString_ByteArray.GetLength(0))
            {
                if (szFunctionStringLen <= LENGTH_szFunctionString)
                {
                    this.szFunctionString_ByteArray = new Byte[szFunctionStringLen];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1 > szFunctionStringLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref this.szFunctionString_ByteArray, (Int32)szFunctionStringLen);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (0 != this.szFunctionString_ByteArray[szFunctionStringLen - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            int iStrLen2 = TdrTypeUtil.cstrlen(this.szFunctionString_ByteArray);
            if (szFunctionStringLen != iStrLen2 + 1)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            UInt32 szStartTimeLen = 0;
            iRet = srcBuf.readUInt32(ref szStartTimeLen);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if ((Int32)szStartTimeLen > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if ((Int32)szStartTimeLen > szStartTime_ByteArray.GetLength(0))
            {
                if (szStartTimeLen <= LENGTH_szStartTime)
                {
                    this.szStartTime_ByteArray = new Byte[szStartTimeLen];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1 > szStartTimeLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref this.szStartTime_ByteArray, (Int32)szStartTimeLen);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (0 != this.szStartTime_ByteArray[szStartTimeLen - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            int iStrLen3 = TdrTypeUtil.cstrlen(this.szStartTime_ByteArray);
            if (szStartTimeLen != iStrLen3 + 1)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            UInt32 szEndTimeLen = 0;
            iRet = srcBuf.readUInt32(ref szEndTimeLen);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if ((Int32)szEndTimeLen > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if ((Int32)szEndTimeLen > szEndTime_ByteArray.GetLength(0))
            {
                if (szEndTimeLen <= LENGTH_szEndTime)
                {
                    this.szEndTime_ByteArray = new Byte[szEndTimeLen];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1 > szEndTimeLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref this.szEndTime_ByteArray, (Int32)szEndTimeLen);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (0 != this.szEndTime_ByteArray[szEndTimeLen - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            // The end time is the last field, so TransferData runs only after its checks pass.
            int iStrLen4 = TdrTypeUtil.cstrlen(this.szEndTime_ByteArray);
            if (szEndTimeLen != iStrLen4 + 1)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            TransferData();
            return iRet;
        }
    }
    #endregion
    
    #region T_ActivityTreasureSeeker
    /// <summary>
    /// Holds one treasure-seeker entry: activity and progress ids, a 16-bit type, a parameter count
    /// byte and three 32-bit parameters.
    /// </summary>
    public class ResActivityTreasureSeeker
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public UInt32 dwActID;
        public UInt32 dwProgressID;
        /// <summary>
        /// Read as a UInt16, this is the only 16-bit field in this file.
        /// </summary>
        public UInt16 wType;
        public Byte bParamCnt;
        /// <summary>
        /// A fixed array of three parameters, allocated in the constructor; unpack fills all three
        /// slots.
        /// </summary>
        public UInt32[] Param;
        public ResActivityTreasureSeeker()
        {
            Param = new UInt32[3];
        }
        /// <summary>
        /// This record has no string fields, so there is nothing to convert.
        /// </summary>
        private void TransferData()
        {
        }
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            return iRet;
        }
        /// <summary>
        /// Reads the activity id, progress id, type and count byte, then three UInt32 parameters.
        /// Each read is sized by its field type, so a record takes 4 + 4 + 2 + 1 + 3 × 4 = 23
        /// bytes.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = srcBuf.readUInt32(ref this.dwActID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwProgressID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt16(ref this.wType);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt8(ref this.bParamCnt);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // The loop reads three values whatever bParamCnt holds, matching the size of Param.
            for (int i = 0; i < 3; i++)
            {
                iRet = srcBuf.readUInt32(ref this.Param[i]);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            TransferData();
            return iRet;
        }
    }
    #endregion
    
    #region T_ActivityPropSubmit
    /// <summary>
    /// Holds a prop submission as two UInt32 values, an id and a count.
    /// </summary>
    public class ResActivityPropSubmit
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public UInt32 dwID;
        public UInt32 dwCNT;
        public ResActivityPropSubmit()
        {
        }
        private void TransferData()
        {
        }
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            return iRet;
        }
        /// <summary>
        /// Reads dwID, then dwCNT. If the second read fails, dwID keeps its newly read value.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = srcBuf.readUInt32(ref this.dwID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwCNT);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            TransferData();
            return iRet;
        }
    }
    #endregion
    
    #region T_ActivityRescueHeroConf
    /// <summary>
    /// Holds a rescue-hero setting that pairs a hero id with a drop id.
    /// </summary>
    public class ResActivityRescueHeroConf
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public UInt32 dwHeroID;
        public UInt32 dwDropID;
        public ResActivityRescueHeroConf()
        {
        }
        private void TransferData()
        {
        }
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            return iRet;
        }
        /// <summary>
        /// Reads the hero id, then the drop id, and returns the first error.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = srcBuf.readUInt32(ref this.dwHeroID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwDropID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            TransferData();
            return iRet;
        }
    }
    #endregion
    
    #region T_ActivityRescueHeroRefreshCostConf
    /// <summary>
    /// Holds a refresh-cost setting: an id and a cost stored as a nested ResAward.
    /// </summary>
    public class ResActivityRescueHeroRefreshCostConf
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public UInt32 dwID;
        public ResAward stCost;
        public ResActivityRescueHeroRefreshCostConf()
        {
            // The cost object is created here because unpack decodes into it directly.
            stCost = new ResAward();
        }
        private void TransferData()
        {
        }
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            return iRet;
        }
        /// <summary>
        /// Reads the id, then lets stCost consume its own bytes from the same buffer with the
        /// normalised cutVer.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = srcBuf.readUInt32(ref this.dwID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = stCost.unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            TransferData();
            return iRet;
        }
    }
    #endregion
    
    #region T_ActivityCondLimitHeroConf
    /// <summary>
    /// Holds a single UInt32 hero id.
    /// </summary>
    public class ResActivityCondLimitHeroConf
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public UInt32 dwHeroID;
        public ResActivityCondLimitHeroConf()
        {
        }
        private void TransferData()
        {
        }
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            return iRet;
        }
        /// <summary>
        /// Applies the same cutVer normalisation as the other records, then reads the single hero
        /// id.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = srcBuf.readUInt32(ref this.dwHeroID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            TransferData();
            return iRet;
        }
    }
    #endregion
}

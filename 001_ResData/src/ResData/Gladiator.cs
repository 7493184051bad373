/*
 * Decodes fixed-layout binary configuration records from a TdrReadBuf into plain classes, one
 * class per record kind. Each class follows the same pattern. The constructor sets zero defaults
 * and preallocates every array that unpack will fill. unpack reads the wire fields strictly in
 * declaration order and stops at the first read or validation error, returning that error code.
 * String fields are staged as raw bytes and become .NET strings only in TransferData, which unpack
 * calls as its last step, so text is published only when the whole record has decoded. construct
 * does nothing and reports success.
 */
using tsf4g_tdr_csharp;
using Assets.Plugins.Common;
namespace ResData 
{
	/// <summary>
	/// Wire layout: a one-byte bID, then two length-prefixed zero-terminated strings (name, then
	/// content). For example, a name of "go" and content "x" take 1 + (4 + 3) + (4 + 2) = 14 bytes,
	/// with each length counting its trailing zero.
	/// </summary>
	public class ResUnionWarShortCommand
	{
		/// <summary>
		/// The staging arrays start at one byte so that unpack's GetLength(0) comparison works on
		/// the first call and grows them only when a longer string arrives. The string fields stay
		/// empty until an unpack completes.
		/// </summary>
		public ResUnionWarShortCommand()
		{
			bID = (byte)(0);
			szCommandName_ByteArray = new byte[1];
			szCommandContent_ByteArray = new byte[1];
			szCommandName = string.Empty;
			szCommandContent = string.Empty;
		}
		/// <summary>
		/// unpack accepts a cut version only in the range BASEVERSION..CURRVERSION, after clamping.
		/// </summary>
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		/// <summary>
		/// These limits include the terminating zero byte. A 32-byte name therefore holds at most
		/// 31 content bytes, and a 128-byte content at most 127.
		/// </summary>
		public static readonly uint LENGTH_szCommandName = 32;
		public static readonly uint LENGTH_szCommandContent = 128;
		public byte bID;
		/// <summary>
		/// The raw string bytes are held here while unpack validates them. TransferData converts
		/// them and then sets these fields to null.
		/// </summary>
		private byte[] szCommandName_ByteArray;
		private byte[] szCommandContent_ByteArray;
		public string szCommandName;
		public string szCommandContent;
		/// <summary>
		/// Runs only after both strings have passed every length and terminator check, so the
		/// public strings never receive partly validated bytes. Each staging array is dropped as
		/// soon as it has been converted.
		/// </summary>
		private void TransferData()
		{
			szCommandName = StringOperator.ToUtf8String(szCommandName_ByteArray);
			szCommandName_ByteArray = null;
			szCommandContent = StringOperator.ToUtf8String(szCommandContent_ByteArray);
			szCommandContent_ByteArray = null;
		}
		/// <summary>
		/// Sets no field and always returns TDR_NO_ERROR.
		/// </summary>
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			return ret;
		}
		/// <summary>
		/// Reads bID, then the name, then the content, returning the first non-success code. On
		/// failure, bID and any values already read keep their new contents. Both string fields
		/// keep their previous text, because TransferData runs only at the end.
		/// </summary>
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			// A cutVer of 0, or one above CURRVERSION, is clamped down. For example, 0 becomes 1
			// and 5 becomes 1, while 1 is left as it is.
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			// With BASEVERSION and CURRVERSION both at 1, the clamp always leaves cutVer at 1, so
			// this comparison sees 1 > 1 as false.
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			ret = srcBuf.readUInt8(ref bID);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			uint szCommandNameSize = 0;
			// The four-byte length prefix gives the total string size, including its terminating
			// zero.
			ret = srcBuf.readUInt32(ref szCommandNameSize);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			// The size is checked against the bytes left in the buffer before any allocation, so a
			// large prefix cannot allocate more than the buffer can supply.
			if (szCommandNameSize > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			// The staging array grows only when the incoming size exceeds its current length. For
			// example, size 20 against the initial length 1 allocates byte[20]. Size 40 exceeds
			// LENGTH_szCommandName (32) and returns TDR_ERR_STR_LEN_TOO_BIG.
			if (szCommandNameSize > szCommandName_ByteArray.GetLength(0))
			{
				if (szCommandNameSize <= LENGTH_szCommandName)
				{
					szCommandName_ByteArray = new byte[szCommandNameSize];
				}
				else
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}
			// A size of 0 passes the growth check, since 0 is not greater than 1, and is rejected
			// here, because even an empty string needs its terminator byte.
			if (1 > szCommandNameSize)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			ret = srcBuf.readCString(ref szCommandName_ByteArray,(int)szCommandNameSize);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			// The last byte of the declared size must be the terminator. Without this check, the
			// conversion could pick up bytes beyond the declared text.
			if (szCommandName_ByteArray[szCommandNameSize-1]!=(byte)0)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			// cstrlen counts the bytes before the first zero, so adding 1 equals the size only
			// when that zero is the final byte. "abc" plus a zero has size 4 and cstrlen 3, which
			// matches. A 5-byte "ab", zero, "c", zero gives 2 + 1 = 3, which is not 5, so it is a
			// conflict.
			int nUtf8StrLen = TdrTypeUtil.cstrlen(szCommandName_ByteArray) + 1;
			if (szCommandNameSize != nUtf8StrLen)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			// The content string goes through the same checks as the name, with the larger
			// 128-byte limit.
			uint szCommandContentSize = 0;
			ret = srcBuf.readUInt32(ref szCommandContentSize);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			if (szCommandContentSize > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			// For example, a content size of 100 allocates byte[100], while 129 returns
			// TDR_ERR_STR_LEN_TOO_BIG even if the buffer holds that many bytes.
			if (szCommandContentSize > szCommandContent_ByteArray.GetLength(0))
			{
				if (szCommandContentSize <= LENGTH_szCommandContent)
				{
					szCommandContent_ByteArray = new byte[szCommandContentSize];
				}
				else
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}
			// As with the name, a zero length is rejected only after the size and growth checks.
			if (1 > szCommandContentSize)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			ret = srcBuf.readCString(ref szCommandContent_ByteArray,(int)szCommandContentSize);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			if (szCommandContent_ByteArray[szCommandContentSize-1]!=(byte)0)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			// Any zero byte inside the content before its final byte makes this length differ from
			// the declared size.
			int nUtf8StrLen2 = TdrTypeUtil.cstrlen(szCommandContent_ByteArray) + 1;
			if (szCommandContentSize != nUtf8StrLen2)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

            // Reached only if every read and check succeeded, so both strings are converted
            // together.
            TransferData();
			return ret;
		}
	}
    /// <summary>
    /// Wire layout in read order: dwGradeID, three length-prefixed strings (title, big title,
    /// icon), then 86 bytes of fixed-width values. With each readUInt32 taking four bytes,
    /// readUInt16 two and readUInt8 one, three one-character strings make the record 4 + 3 × (4 +
    /// 2) + 86 = 108 bytes.
    /// </summary>
    public class TaldanexGladiatorGradeData
    {
        public TaldanexGladiatorGradeData()
        {
            dwGradeID = (uint)(0);
            // One-byte staging arrays let unpack compare against GetLength(0) and grow each array
            // on demand.
            szGradeTilte_ByteArray = new byte[1];
            szBigGradeTilte_ByteArray = new byte[1];
            szIcon_ByteArray = new byte[1];
            dwRankDownLimit = (uint)(0);
            dwRankUpLimit = (uint)(0);
            dwExstendWeekScore = (uint)(0);
            dwExstendScoreCE = (uint)(0);
            dwMatchWinCoefficientB = (uint)(0);
            dwMatchFailCoefficientC = (uint)(0);
            bDungeonMaxHeroCount = (byte)(0);
            dwHpAddSpeed = (uint)(0);
            dwDungeonWinDropID = (uint)(0);
            dwDungeonFailDropID = (uint)(0);
            dwGradeAwardGiftId = (uint)(0);
            // Exactly three slots are allocated here because unpack writes BattleScenes[0..2] by
            // index without allocating. A shorter array assigned here would throw during unpack.
            BattleScenes = new uint[3];
            dwWeekAwardGiftId = (uint)(0);
            dwMonthAwardGiftId = (uint)(0);
            bRobotCnt = (byte)(0);
            dwRobotRateBase = (uint)(0);
            dwRobotRateCE = (uint)(0);
            dwRankUpCnt = (uint)(0);
            dwRankDownCnt = (uint)(0);
            wLowRivalWinRatio = (ushort)(0);
            wLoseChgRatio = (ushort)(0);
            wRobotLevelReduce = (ushort)(0);
            wRobotHeroLevelReduce = (ushort)(0);
            szGradeTilte = string.Empty;
            szBigGradeTilte = string.Empty;
            szIcon = string.Empty;
        }
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        /// <summary>
        /// Each limit counts the terminating zero, allowing at most 31 visible bytes per string.
        /// </summary>
        public static readonly uint LENGTH_szGradeTilte = 32;
        public static readonly uint LENGTH_szBigGradeTilte = 32;
        public static readonly uint LENGTH_szIcon = 32;
        public uint dwGradeID;
        private byte[] szGradeTilte_ByteArray;
        private byte[] szBigGradeTilte_ByteArray;
        private byte[] szIcon_ByteArray;
        public uint dwRankDownLimit;
        public uint dwRankUpLimit;
        public uint dwExstendWeekScore;
        public uint dwExstendScoreCE;
        public uint dwMatchWinCoefficientB;
        public uint dwMatchFailCoefficientC;
        public byte bDungeonMaxHeroCount;
        public uint dwHpAddSpeed;
        public uint dwDungeonWinDropID;
        public uint dwDungeonFailDropID;
        public uint dwGradeAwardGiftId;
        public uint[] BattleScenes;
        public uint dwWeekAwardGiftId;
        public uint dwMonthAwardGiftId;
        public byte bRobotCnt;
        public uint dwRobotRateBase;
        public uint dwRobotRateCE;
        public uint dwRankUpCnt;
        public uint dwRankDownCnt;
        public ushort wLowRivalWinRatio;
        public ushort wLoseChgRatio;
        public ushort wRobotLevelReduce;
        public ushort wRobotHeroLevelReduce;
        public string szGradeTilte;
        public string szBigGradeTilte;
        public string szIcon;
        /// <summary>
        /// Converts all three staged strings only after every field of the record has been read
        /// successfully.
        /// </summary>
        private void TransferData()
        {
            szGradeTilte = StringOperator.ToUtf8String(szGradeTilte_ByteArray);
            szGradeTilte_ByteArray = null;
            szBigGradeTilte = StringOperator.ToUtf8String(szBigGradeTilte_ByteArray);
            szBigGradeTilte_ByteArray = null;
            szIcon = StringOperator.ToUtf8String(szIcon_ByteArray);
            szIcon_ByteArray = null;
        }
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }
        /// <summary>
        /// Fields are read in the same order they are declared. Changing the order of either breaks
        /// the mapping between wire bytes and fields.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            // As in the other records, 0 or a value above CURRVERSION becomes CURRVERSION.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            ret = srcBuf.readUInt32(ref dwGradeID);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            uint szGradeTilteSize = 0;
            ret = srcBuf.readUInt32(ref szGradeTilteSize);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // The remaining-bytes check runs first, so the allocation below never exceeds what the
            // buffer still holds.
            if (szGradeTilteSize > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            // Grows the title buffer only for sizes from 2 up to 32. Size 1 reuses the initial
            // one-byte array, which then holds only the terminator.
            if (szGradeTilteSize > szGradeTilte_ByteArray.GetLength(0))
            {
                if (szGradeTilteSize <= LENGTH_szGradeTilte)
                {
                    szGradeTilte_ByteArray = new byte[szGradeTilteSize];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            // A size of 0 reaches this point because 0 is not larger than the initial length of 1.
            if (1 > szGradeTilteSize)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            ret = srcBuf.readCString(ref szGradeTilte_ByteArray,(int)szGradeTilteSize);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            if (szGradeTilte_ByteArray[szGradeTilteSize-1]!=(byte)0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            // The size must be exactly the text length plus its single trailing zero. For example,
            // size 6 for "hello" plus a zero passes.
            int nUtf8StrLen = TdrTypeUtil.cstrlen(szGradeTilte_ByteArray) + 1;
            if (szGradeTilteSize != nUtf8StrLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            uint szBigGradeTilteSize = 0;
            ret = srcBuf.readUInt32(ref szBigGradeTilteSize);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            if (szBigGradeTilteSize > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            // The big title follows the same size, growth and terminator rules as the title.
            if (szBigGradeTilteSize > szBigGradeTilte_ByteArray.GetLength(0))
            {
                if (szBigGradeTilteSize <= LENGTH_szBigGradeTilte)
                {
                    szBigGradeTilte_ByteArray = new byte[szBigGradeTilteSize];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1 > szBigGradeTilteSize)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            ret = srcBuf.readCString(ref szBigGradeTilte_ByteArray,(int)szBigGradeTilteSize);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            if (szBigGradeTilte_ByteArray[szBigGradeTilteSize-1]!=(byte)0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            int nUtf8StrLen2 = TdrTypeUtil.cstrlen(szBigGradeTilte_ByteArray) + 1;
            if (szBigGradeTilteSize != nUtf8StrLen2)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            uint szIconSize = 0;
            ret = srcBuf.readUInt32(ref szIconSize);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            if (szIconSize > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            // The icon string is the third and last variable-length field, so everything after it
            // is fixed-width.
            if (szIconSize > szIcon_ByteArray.GetLength(0))
            {
                if (szIconSize <= LENGTH_szIcon)
                {
                    szIcon_ByteArray = new byte[szIconSize];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1 > szIconSize)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            ret = srcBuf.readCString(ref szIcon_ByteArray,(int)szIconSize);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            if (szIcon_ByteArray[szIconSize-1]!=(byte)0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            int nUtf8StrLen3 = TdrTypeUtil.cstrlen(szIcon_ByteArray) + 1;
            if (szIconSize != nUtf8StrLen3)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }


            // The offsets of these fixed-width values depend on the three string lengths above, so
            // they can only be read after the strings.
            ret = srcBuf.readUInt32(ref dwRankDownLimit);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref dwRankUpLimit);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref dwExstendWeekScore);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref dwExstendScoreCE);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref dwMatchWinCoefficientB);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref dwMatchFailCoefficientC);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // A single-byte read sits between four-byte reads. The buffer is read sequentially, so
            // the next uint32 starts immediately after this byte.
            ret = srcBuf.readUInt8(ref bDungeonMaxHeroCount);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref dwHpAddSpeed);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref dwDungeonWinDropID);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref dwDungeonFailDropID);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref dwGradeAwardGiftId);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // Reads exactly three four-byte values, 12 bytes, into the slots the constructor
            // created.
            for (int i = 0;i < 3; i++)
            {
                ret = srcBuf.readUInt32(ref BattleScenes[i]);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            ret = srcBuf.readUInt32(ref dwWeekAwardGiftId);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref dwMonthAwardGiftId);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // bRobotCnt is another single byte in the middle of the uint32 sequence.
            ret = srcBuf.readUInt8(ref bRobotCnt);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref dwRobotRateBase);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref dwRobotRateCE);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref dwRankUpCnt);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref dwRankDownCnt);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // The record ends with four two-byte values. A failure here leaves every earlier field
            // already overwritten and the strings unchanged.
            ret = srcBuf.readUInt16(ref wLowRivalWinRatio);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt16(ref wLoseChgRatio);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt16(ref wRobotLevelReduce);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt16(ref wRobotHeroLevelReduce);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // Only this point publishes the three decoded strings.
            TransferData();
            return ret;
        }
    }
    /// <summary>
    /// Wire layout: three uint32 values (12 bytes), followed by exactly 20 nested RobotRate
    /// records, each read by its own unpack.
    /// </summary>
    public class ResGladiatorRobotRandCfg
    {
        public ResGladiatorRobotRandCfg()
        {
            dwID = (uint)(0);
            dwRankPointDownLimit = (uint)(0);
            dwRankPointUpLimit = (uint)(0);
            // All 20 entries are created up front because unpack calls unpack on each slot without
            // allocating. A null slot would throw at that call.
            astRobotRateList = new RobotRate[20];
            for (int i = 0;i < 20; i++)
            {
                astRobotRateList[i] = new RobotRate();
            }
        }
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public uint dwID;
        public uint dwRankPointDownLimit;
        public uint dwRankPointUpLimit;
        public RobotRate[] astRobotRateList;
        /// <summary>
        /// There are no string fields to convert. unpack still calls this as its last step, as in
        /// every record here.
        /// </summary>
        private void TransferData()
        {
        }
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            ret = srcBuf.readUInt32(ref dwID);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref dwRankPointDownLimit);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref dwRankPointUpLimit);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // Each nested record receives the same buffer and the clamped cutVer. On the first
            // failing entry, the loop returns, leaving earlier entries decoded and later ones with
            // their prior contents.
            for (int i = 0;i < 20; i++)
            {
                ret = astRobotRateList[i].unpack(ref srcBuf,cutVer);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            TransferData();
            return ret;
        }
    }
    /// <summary>
    /// Wire layout: three uint32 values, 12 bytes, read as dwID, dwWinPoint and dwAwardGiftId.
    /// </summary>
    public class ResGladiatorWinPointAwardCfg
    {
        public ResGladiatorWinPointAwardCfg()
        {
            dwID = (uint)(0);
            dwWinPoint = (uint)(0);
            dwAwardGiftId = (uint)(0);
        }
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public uint dwID;
        public uint dwWinPoint;
        public uint dwAwardGiftId;
        private void TransferData()
        {
        }
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }
        /// <summary>
        /// Same version clamp and stop-at-first-error sequence as the other records, with no
        /// variable-length fields.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            ret = srcBuf.readUInt32(ref dwID);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref dwWinPoint);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref dwAwardGiftId);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            TransferData();
            return ret;
        }
    }
    /// <summary>
    /// Wire layout: five uint32 values, 20 bytes. Here dwRankUpLimit precedes dwRankDownLimit, the
    /// reverse of TaldanexGladiatorGradeData, so the two must not be copied between records by
    /// position.
    /// </summary>
    public class ResGladiatorRankAwardCfg
    {
        public ResGladiatorRankAwardCfg()
        {
            dwID = (uint)(0);
            dwRankUpLimit = (uint)(0);
            dwRankDownLimit = (uint)(0);
            dwDayAwardGiftId = (uint)(0);
            dwWeekAwardGiftId = (uint)(0);
        }
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public uint dwID;
        public uint dwRankUpLimit;
        public uint dwRankDownLimit;
        public uint dwDayAwardGiftId;
        public uint dwWeekAwardGiftId;
        private void TransferData()
        {
        }
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            ret = srcBuf.readUInt32(ref dwID);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // The read order fixes which wire value lands in each field. Swapping these two reads
            // would exchange the limits silently, with no error code.
            ret = srcBuf.readUInt32(ref dwRankUpLimit);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref dwRankDownLimit);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref dwDayAwardGiftId);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // The final read. A short buffer here leaves the first four fields updated and returns
            // the read error.
            ret = srcBuf.readUInt32(ref dwWeekAwardGiftId);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            TransferData();
            return ret;
        }
    }
    /// <summary>
    /// Wire layout: three uint32 values, 12 bytes, read as dwCount, then the two diamond costs.
    /// </summary>
    public class ResGladiatorRefreshCfg
    {
        public ResGladiatorRefreshCfg()
        {
            dwCount = (uint)(0);
            dwChallengeCosumeDiamond = (uint)(0);
            dwRefreshCosumeDiamond = (uint)(0);
        }
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public uint dwCount;
        public uint dwChallengeCosumeDiamond;
        public uint dwRefreshCosumeDiamond;
        private void TransferData()
        {
        }
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }
        /// <summary>
        /// Reads the three values in order and returns the first non-success code.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            ret = srcBuf.readUInt32(ref dwCount);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref dwChallengeCosumeDiamond);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref dwRefreshCosumeDiamond);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            TransferData();
            return ret;
        }
    }
    /// <summary>
    /// Wire layout: 24 consecutive uint32 values, 96 bytes, in exactly the order the fields are
    /// declared, with no strings or arrays.
    /// </summary>
    public class ResGladiatorConstValueConf
    {
        public ResGladiatorConstValueConf()
        {
            dwId = (uint)(0);
            dwFreeChallengeCount = (uint)(0);
            dwWinCDTime = (uint)(0);
            dwFailCDTime = (uint)(0);
            dwRefreshCount = (uint)(0);
            dwRefreshCDTime = (uint)(0);
            dwLowChallengeCount = (uint)(0);
            dwHighChallengeCount = (uint)(0);
            dwPointInterval = (uint)(0);
            dwInitPoint = (uint)(0);
            dwRobotStartID = (uint)(0);
            dwRobotEndID = (uint)(0);
            dwMinLevel = (uint)(0);
            dwELOUper1 = (uint)(0);
            dwELOUper2 = (uint)(0);
            dwK1 = (uint)(0);
            dwK3 = (uint)(0);
            dwKValue1 = (uint)(0);
            dwKValue2 = (uint)(0);
            dwLoseWinPoint = (uint)(0);
            dwWinWinPoint = (uint)(0);
            dwResetAttendCDPrice = (uint)(0);
            dwMatchRobotMaxELO = (uint)(0);
            dwMaxMultiChallengeCnt = (uint)(0);
        }
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public uint dwId;
        public uint dwFreeChallengeCount;
        public uint dwWinCDTime;
        public uint dwFailCDTime;
        public uint dwRefreshCount;
        public uint dwRefreshCDTime;
        public uint dwLowChallengeCount;
        public uint dwHighChallengeCount;
        public uint dwPointInterval;
        public uint dwInitPoint;
        public uint dwRobotStartID;
        public uint dwRobotEndID;
        public uint dwMinLevel;
        public uint dwELOUper1;
        public uint dwELOUper2;
        public uint dwK1;
        public uint dwK3;
        public uint dwKValue1;
        public uint dwKValue2;
        public uint dwLoseWinPoint;
        public uint dwWinWinPoint;
        public uint dwResetAttendCDPrice;
        public uint dwMatchRobotMaxELO;
        public uint dwMaxMultiChallengeCnt;
        private void TransferData()
        {
        }
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }
        /// <summary>
        /// A buffer holding fewer than 96 bytes fails at the first uint32 that cannot be read,
        /// after filling the fields before it.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // dwId is the first four bytes of the record, and each following read advances four
            // bytes further.
            ret = srcBuf.readUInt32(ref dwId);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref dwFreeChallengeCount);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref dwWinCDTime);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref dwFailCDTime);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref dwRefreshCount);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref dwRefreshCDTime);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref dwLowChallengeCount);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref dwHighChallengeCount);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref dwPointInterval);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref dwInitPoint);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref dwRobotStartID);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref dwRobotEndID);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref dwMinLevel);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // The ELO and K values are read as unsigned 32-bit numbers, like every other field in
            // this record.
            ret = srcBuf.readUInt32(ref dwELOUper1);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref dwELOUper2);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref dwK1);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref dwK3);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref dwKValue1);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref dwKValue2);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref dwLoseWinPoint);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref dwWinWinPoint);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref dwResetAttendCDPrice);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref dwMatchRobotMaxELO);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // The last of the 24 reads, ending 96 bytes after the start of the record.
            ret = srcBuf.readUInt32(ref dwMaxMultiChallengeCnt);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            TransferData();
            return ret;
        }
    }
}

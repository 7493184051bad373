/*
 * Reads three table-row types from a TDR read buffer: a calendar entry with many texts and up to
 * four awards, and two records that pair an id and an active-point value with up to three awards.
 * Each unpack first clamps the requested version, then reads fields in declaration order and
 * returns the first non-success error code from the buffer or from its own checks. Calendar
 * strings arrive as length-prefixed, zero-terminated byte runs that are validated into private
 * byte arrays. Only after every field has been read does TransferData turn those bytes into the
 * public string fields. Award entries are read by handing the same buffer to each ResAward's own
 * unpack.
 */
using Assets.Plugins.Common;
using tsf4g_tdr_csharp;


namespace ResData 
{
/// <summary>
/// Holds one calendar row; unpack fills the fields in exactly the order they are declared here, so
/// moving or inserting a read changes the expected byte layout.
/// </summary>
public class ResCalendar 
{
	public uint dwID;
	public byte bType;
	/// <summary>
	/// Each private byte array is scratch space for unpack; its public string twin only changes
	/// when TransferData runs at the end of a fully successful unpack.
	/// </summary>
	private byte[] szName_ByteArray;
	public string szName;
	public uint dwNpcID;
	private byte[] szIconName_ByteArray;
	public string szIconName;
	public uint dwPlayType;
	public byte bIsDisplay;
	public uint dwDisplayOrder;
	public uint dwRemindOrder;
	private byte[] szOpenDay_ByteArray;
	public string szOpenDay;
	private byte[] szDuration_ByteArray;
	public string szDuration;
	private byte[] szTimeDesc_ByteArray;
	public string szTimeDesc;
	public uint dwForenoticeTime;
	private byte[] szForenoticeText_ByteArray;
	public string szForenoticeText;
	private byte[] szOpeningText_ByteArray;
	public string szOpeningText;
	/// <summary>
	/// Unlike the other texts, this is a fixed 3-byte field read without a length prefix or
	/// terminator check, so it has no LENGTH_ constant.
	/// </summary>
	private byte[] szQuestType_ByteArray;
	public string szQuestType;
	private byte[] szQuestTypeDesc_ByteArray;
	public string szQuestTypeDesc;
	public byte bIsAlawysJump;
	public uint dwMaxTimes;
	public uint dwConsumeHeart;
	public ushort wOnceGetAPoint;
	public ushort wTotalGetAPoint;
	public byte bSpecailShowType;
	public int iSpecailShowParam1;
	public int iSpecailShowParam2;
	public int iSpecailShowParam3;
	private byte[] szNoticeTitle_ByteArray;
	public string szNoticeTitle;
	private byte[] szNoticeText_ByteArray;
	public string szNoticeText;
	private byte[] szDesc_ByteArray;
	public string szDesc;
	public byte bAwardCnt;
	/// <summary>
	/// The array only ever grows, so its Length can exceed bAwardCnt; only the first bAwardCnt
	/// entries come from the latest unpack, and with a count of 0 the single default entry is still
	/// present.
	/// </summary>
	public ResAward[] astAward;
	private byte[] szJumpStr_ByteArray;
	public string szJumpStr;

	/// <summary>
	/// unpack clamps any requested version into the range these two values bound; with both at 1,
	/// every accepted call reads at version 1.
	/// </summary>
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;

	/// <summary>
	/// Each limit counts the terminating zero byte, because the length read from the buffer
	/// includes it; a limit of 32 therefore allows at most 31 content bytes.
	/// </summary>
	public static readonly uint LENGTH_szName = 32;
	public static readonly uint LENGTH_szIconName = 32;
	public static readonly uint LENGTH_szOpenDay = 64;
	public static readonly uint LENGTH_szDuration = 64;
	public static readonly uint LENGTH_szTimeDesc = 128;
	public static readonly uint LENGTH_szForenoticeText = 256;
	public static readonly uint LENGTH_szOpeningText = 256;
	public static readonly uint LENGTH_szQuestTypeDesc = 128;
	public static readonly uint LENGTH_szNoticeTitle = 128;
	public static readonly uint LENGTH_szNoticeText = 128;
	public static readonly uint LENGTH_szDesc = 256;
	public static readonly uint LENGTH_szJumpStr = 32;

	/// <summary>
	/// The 1-byte arrays are placeholders that unpack grows to the incoming length; strings start
	/// empty so they can be read before any unpack, and one default award entry is created up
	/// front.
	/// </summary>
	public ResCalendar()
	{
		szName_ByteArray = new byte[1];
		szIconName_ByteArray = new byte[1];
		szOpenDay_ByteArray = new byte[1];
		szDuration_ByteArray = new byte[1];
		szTimeDesc_ByteArray = new byte[1];
		szForenoticeText_ByteArray = new byte[1];
		szOpeningText_ByteArray = new byte[1];
		szQuestType_ByteArray = new byte[3];
		szQuestTypeDesc_ByteArray = new byte[1];
		szNoticeTitle_ByteArray = new byte[1];
		szNoticeText_ByteArray = new byte[1];
		szDesc_ByteArray = new byte[1];
		astAward = new ResAward[1];
		astAward[0] = new ResAward();
		szJumpStr_ByteArray = new byte[1];
		szName = string.Empty;
		szIconName = string.Empty;
		szOpenDay = string.Empty;
		szDuration = string.Empty;
		szTimeDesc = string.Empty;
		szForenoticeText = string.Empty;
		szOpeningText = string.Empty;
		szQuestType = string.Empty;
		szQuestTypeDesc = string.Empty;
		szNoticeTitle = string.Empty;
		szNoticeText = string.Empty;
		szDesc = string.Empty;
		szJumpStr = string.Empty;
	}

	/// <summary>
	/// Converts every scratch byte array, including the 3-byte szQuestType, to its string with
	/// StringOperator.ToUtf8String and then drops the array reference. Because it is called only at
	/// the end of unpack, a failed unpack leaves all public strings at their earlier values.
	/// </summary>
	void TransferData()
	{
		{
			szName = StringOperator.ToUtf8String(szName_ByteArray);
			szName_ByteArray = null;
		}

		{
			szIconName = StringOperator.ToUtf8String(szIconName_ByteArray);
			szIconName_ByteArray = null;
		}

		{
			szOpenDay = StringOperator.ToUtf8String(szOpenDay_ByteArray);
			szOpenDay_ByteArray = null;
		}

		{
			szDuration = StringOperator.ToUtf8String(szDuration_ByteArray);
			szDuration_ByteArray = null;
		}

		{
			szTimeDesc = StringOperator.ToUtf8String(szTimeDesc_ByteArray);
			szTimeDesc_ByteArray = null;
		}

		{
			szForenoticeText = StringOperator.ToUtf8String(szForenoticeText_ByteArray);
			szForenoticeText_ByteArray = null;
		}

		{
			szOpeningText = StringOperator.ToUtf8String(szOpeningText_ByteArray);
			szOpeningText_ByteArray = null;
		}

		{
			szQuestType = StringOperator.ToUtf8String(szQuestType_ByteArray);
			szQuestType_ByteArray = null;
		}

		{
			szQuestTypeDesc = StringOperator.ToUtf8String(szQuestTypeDesc_ByteArray);
			szQuestTypeDesc_ByteArray = null;
		}

		{
			szNoticeTitle = StringOperator.ToUtf8String(szNoticeTitle_ByteArray);
			szNoticeTitle_ByteArray = null;
		}

		{
			szNoticeText = StringOperator.ToUtf8String(szNoticeText_ByteArray);
			szNoticeText_ByteArray = null;
		}

		{
			szDesc = StringOperator.ToUtf8String(szDesc_ByteArray);
			szDesc_ByteArray = null;
		}

		{
			szJumpStr = StringOperator.ToUtf8String(szJumpStr_ByteArray);
			szJumpStr_ByteArray = null;
		}
	}

	/// <summary>
	/// Returns success and changes no field; all setup happens in the constructor.
	/// </summary>
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		return ret;
	}

	/// <summary>
	/// On any error it returns at once, so numeric fields read before the failure already hold new
	/// values while strings and later fields keep their earlier contents.
	/// </summary>
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,uint cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

		// A cutVer of 0 or above CURRVERSION is replaced by CURRVERSION; for example, a request
		// for version 5 or version 0 becomes version 1.
		if (0 == cutVer || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}

		// A version below BASEVERSION is rejected before any byte is consumed from the buffer.
		if (BASEVERSION > cutVer) 
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		ret = srcBuf.readUInt32(ref dwID);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
			return ret;
		}

        ret = srcBuf.readUInt8(ref bType);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

		{
			// The 32-bit prefix is the string's byte count including its terminator; for a
			// 3-character name the prefix is 4.
			uint srcREFER = 0;
			ret = srcBuf.readUInt32(ref srcREFER);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			// Rejects a prefix larger than the bytes left, before any array is allocated, so a
			// corrupt length cannot cause a large allocation or a read past the end.
			if (srcREFER > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}

			// The array is reallocated to exactly the prefix only when it must grow and the prefix
			// fits LENGTH_szName; a prefix over the limit fails here, while a smaller one reuses
			// the existing larger array.
			if (srcREFER > szName_ByteArray.GetLength(0))
			{
				if (srcREFER <= LENGTH_szName)
				{
					szName_ByteArray = new byte[ srcREFER];
				}
				else
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}

			// A zero prefix passes the growth check above and is caught here, since even an empty
			// string needs its terminator byte.
			if(1 > srcREFER)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

			ret = srcBuf.readCString(ref szName_ByteArray, (int)srcREFER);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) 
			{
				return ret;
			}

			// The last byte read must be the terminator; a prefix of 4 followed by four letters
			// fails here.
			if (0 != szName_ByteArray[srcREFER - 1]) 
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			// cstrlen counts bytes up to the first zero, so adding one must give the prefix back;
			// content with an early zero, such as prefix 4 with two letters and two zeros, gives 3
			// and is rejected.
			int iStrLen = TdrTypeUtil.cstrlen(szName_ByteArray) + 1;
			if (srcREFER != iStrLen) 
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
		}

		ret = srcBuf.readUInt32(ref dwNpcID);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
			return ret;
		}

		{
			// Same prefix, bounds, growth and terminator steps as szName, capped at
			// LENGTH_szIconName.
			uint srcREFER = 0;
			ret = srcBuf.readUInt32(ref srcREFER);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			if (srcREFER > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}

			if (srcREFER > szIconName_ByteArray.GetLength(0))
			{
				if (srcREFER <= LENGTH_szIconName)
				{
					szIconName_ByteArray = new byte[ srcREFER];
				}
				else
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}

			if(1 > srcREFER)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

			ret = srcBuf.readCString(ref szIconName_ByteArray, (int)srcREFER);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) 
			{
				return ret;
			}

			if (0 != szIconName_ByteArray[srcREFER - 1]) 
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			int iStrLen = TdrTypeUtil.cstrlen(szIconName_ByteArray) + 1;
			if (srcREFER != iStrLen) 
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
		}

		ret = srcBuf.readUInt32(ref dwPlayType);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
			return ret;
		}

		ret = srcBuf.readUInt8(ref bIsDisplay);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
			return ret;
		}

		ret = srcBuf.readUInt32(ref dwDisplayOrder);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
			return ret;
		}

		ret = srcBuf.readUInt32(ref dwRemindOrder);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
			return ret;
		}

		{
			// Same string steps, capped at LENGTH_szOpenDay (64 bytes with terminator).
			uint srcREFER = 0;
			ret = srcBuf.readUInt32(ref srcREFER);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			if (srcREFER > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}

			if (srcREFER > szOpenDay_ByteArray.GetLength(0))
			{
				if (srcREFER <= LENGTH_szOpenDay)
				{
					szOpenDay_ByteArray = new byte[ srcREFER];
				}
				else
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}

			if(1 > srcREFER)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

			ret = srcBuf.readCString(ref szOpenDay_ByteArray, (int)srcREFER);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) 
			{
				return ret;
			}

			if (0 != szOpenDay_ByteArray[srcREFER - 1]) 
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			int iStrLen = TdrTypeUtil.cstrlen(szOpenDay_ByteArray) + 1;
			if (srcREFER != iStrLen) 
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
		}

		{
			// Same string steps, capped at LENGTH_szDuration.
			uint srcREFER = 0;
			ret = srcBuf.readUInt32(ref srcREFER);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			if (srcREFER > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}

			if (srcREFER > szDuration_ByteArray.GetLength(0))
			{
				if (srcREFER <= LENGTH_szDuration)
				{
					szDuration_ByteArray = new byte[ srcREFER];
				}
				else
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}

			if(1 > srcREFER)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

			ret = srcBuf.readCString(ref szDuration_ByteArray, (int)srcREFER);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) 
			{
				return ret;
			}

			if (0 != szDuration_ByteArray[srcREFER - 1]) 
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			int iStrLen = TdrTypeUtil.cstrlen(szDuration_ByteArray) + 1;
			if (srcREFER != iStrLen) 
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
		}

		{
			// Same string steps, capped at LENGTH_szTimeDesc (128).
			uint srcREFER = 0;
			ret = srcBuf.readUInt32(ref srcREFER);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			if (srcREFER > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}

			if (srcREFER > szTimeDesc_ByteArray.GetLength(0))
			{
				if (srcREFER <= LENGTH_szTimeDesc)
				{
					szTimeDesc_ByteArray = new byte[ srcREFER];
				}
				else
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}

			if(1 > srcREFER)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

			ret = srcBuf.readCString(ref szTimeDesc_ByteArray, (int)srcREFER);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) 
			{
				return ret;
			}

			if (0 != szTimeDesc_ByteArray[srcREFER - 1]) 
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			int iStrLen = TdrTypeUtil.cstrlen(szTimeDesc_ByteArray) + 1;
			if (srcREFER != iStrLen) 
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
		}

		ret = srcBuf.readUInt32(ref dwForenoticeTime);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
			return ret;
		}

		{
			// Same string steps, capped at LENGTH_szForenoticeText (256).
			uint srcREFER = 0;
			ret = srcBuf.readUInt32(ref srcREFER);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			if (srcREFER > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}

			if (srcREFER > szForenoticeText_ByteArray.GetLength(0))
			{
				if (srcREFER <= LENGTH_szForenoticeText)
				{
					szForenoticeText_ByteArray = new byte[ srcREFER];
				}
				else
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}

			if(1 > srcREFER)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

			ret = srcBuf.readCString(ref szForenoticeText_ByteArray, (int)srcREFER);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) 
			{
				return ret;
			}

			if (0 != szForenoticeText_ByteArray[srcREFER - 1]) 
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			int iStrLen = TdrTypeUtil.cstrlen(szForenoticeText_ByteArray) + 1;
			if (srcREFER != iStrLen) 
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
		}

		{
			// Same string steps, capped at LENGTH_szOpeningText.
			uint srcREFER = 0;
			ret = srcBuf.readUInt32(ref srcREFER);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			if (srcREFER > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}

			if (srcREFER > szOpeningText_ByteArray.GetLength(0))
			{
				if (srcREFER <= LENGTH_szOpeningText)
				{
					szOpeningText_ByteArray = new byte[ srcREFER];
				}
				else
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}

			if(1 > srcREFER)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

			ret = srcBuf.readCString(ref szOpeningText_ByteArray, (int)srcREFER);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) 
			{
				return ret;
			}

			if (0 != szOpeningText_ByteArray[srcREFER - 1]) 
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			int iStrLen = TdrTypeUtil.cstrlen(szOpeningText_ByteArray) + 1;
			if (srcREFER != iStrLen) 
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
		}
		
		// Reads exactly three single bytes straight into the array created by the constructor,
		// with no prefix, size or terminator check; the loop bound must match that array's size of
		// 3.
		for (int i = 0; i< 3; ++i)
		{
			ret = srcBuf.readUInt8(ref szQuestType_ByteArray[i]);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
		}
		{
			// Same prefixed string steps as szName, capped at LENGTH_szQuestTypeDesc.
			uint srcREFER = 0;
			ret = srcBuf.readUInt32(ref srcREFER);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			if (srcREFER > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}

			if (srcREFER > szQuestTypeDesc_ByteArray.GetLength(0))
			{
				if (srcREFER <= LENGTH_szQuestTypeDesc)
				{
					szQuestTypeDesc_ByteArray = new byte[ srcREFER];
				}
				else
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}

			if(1 > srcREFER)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

			ret = srcBuf.readCString(ref szQuestTypeDesc_ByteArray, (int)srcREFER);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) 
			{
				return ret;
			}

			if (0 != szQuestTypeDesc_ByteArray[srcREFER - 1]) 
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			int iStrLen = TdrTypeUtil.cstrlen(szQuestTypeDesc_ByteArray) + 1;
			if (srcREFER != iStrLen) 
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
		}

        // The following scalars are read back to back with no range checks; each read's width must
        // match the field type (8, 32, 16 or signed 32 bits).
        ret = srcBuf.readUInt8(ref bIsAlawysJump);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
		ret = srcBuf.readUInt32(ref dwMaxTimes);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
			return ret;
		}

		ret = srcBuf.readUInt32(ref dwConsumeHeart);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
			return ret;
		}

		ret = srcBuf.readUInt16(ref wOnceGetAPoint);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
			return ret;
		}

		ret = srcBuf.readUInt16(ref wTotalGetAPoint);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
			return ret;
		}

        ret = srcBuf.readUInt8(ref bSpecailShowType);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
		ret = srcBuf.readInt32(ref iSpecailShowParam1);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
			return ret;
		}

		ret = srcBuf.readInt32(ref iSpecailShowParam2);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
			return ret;
		}

		ret = srcBuf.readInt32(ref iSpecailShowParam3);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
			return ret;
		}

		{
			// Same string steps, capped at LENGTH_szNoticeTitle.
			uint srcREFER = 0;
			ret = srcBuf.readUInt32(ref srcREFER);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			if (srcREFER > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}

			if (srcREFER > szNoticeTitle_ByteArray.GetLength(0))
			{
				if (srcREFER <= LENGTH_szNoticeTitle)
				{
					szNoticeTitle_ByteArray = new byte[ srcREFER];
				}
				else
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}

			if(1 > srcREFER)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

			ret = srcBuf.readCString(ref szNoticeTitle_ByteArray, (int)srcREFER);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) 
			{
				return ret;
			}

			if (0 != szNoticeTitle_ByteArray[srcREFER - 1]) 
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			int iStrLen = TdrTypeUtil.cstrlen(szNoticeTitle_ByteArray) + 1;
			if (srcREFER != iStrLen) 
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
		}

		{
			// Same string steps, capped at LENGTH_szNoticeText.
			uint srcREFER = 0;
			ret = srcBuf.readUInt32(ref srcREFER);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			if (srcREFER > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}

			if (srcREFER > szNoticeText_ByteArray.GetLength(0))
			{
				if (srcREFER <= LENGTH_szNoticeText)
				{
					szNoticeText_ByteArray = new byte[ srcREFER];
				}
				else
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}

			if(1 > srcREFER)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

			ret = srcBuf.readCString(ref szNoticeText_ByteArray, (int)srcREFER);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) 
			{
				return ret;
			}

			if (0 != szNoticeText_ByteArray[srcREFER - 1]) 
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			int iStrLen = TdrTypeUtil.cstrlen(szNoticeText_ByteArray) + 1;
			if (srcREFER != iStrLen) 
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
		}

		{
			// Same string steps, capped at LENGTH_szDesc (256).
			uint srcREFER = 0;
			ret = srcBuf.readUInt32(ref srcREFER);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			if (srcREFER > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}

			if (srcREFER > szDesc_ByteArray.GetLength(0))
			{
				if (srcREFER <= LENGTH_szDesc)
				{
					szDesc_ByteArray = new byte[ srcREFER];
				}
				else
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}

			if(1 > srcREFER)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

			ret = srcBuf.readCString(ref szDesc_ByteArray, (int)srcREFER);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) 
			{
				return ret;
			}

			if (0 != szDesc_ByteArray[srcREFER - 1]) 
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			int iStrLen = TdrTypeUtil.cstrlen(szDesc_ByteArray) + 1;
			if (srcREFER != iStrLen) 
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
		}

		ret = srcBuf.readUInt8(ref bAwardCnt);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
			return ret;
		}

		// Counts above 4 are rejected before any award bytes are consumed; for example, a count of
		// 5 returns TDR_ERR_REFER_SURPASS_COUNT.
		if (4 < bAwardCnt) 
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}

		// Grows the array only when the count exceeds its length, filling every slot with a fresh
		// ResAward; with the initial length 1 and a count of 3 this creates three new entries,
		// otherwise existing entries are reused and overwritten.
		if (astAward.Length < bAwardCnt)
		{
			astAward = new ResAward[bAwardCnt];
			for (int i = 0; i< bAwardCnt; ++i)
			{
				astAward[i] = new ResAward();
			}
		}
		for (int i = 0; i < bAwardCnt; ++i) 
		{
			// The buffer is passed by ref so each award continues where the previous one stopped,
			// and the clamped cutVer is passed on to each entry.
			ret = astAward[i].unpack(ref srcBuf,cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) 
			{
				return ret;
			}
		}
		{
			// The jump string comes after the awards, so it is only reached if every award
			// unpacked successfully; it is capped at LENGTH_szJumpStr.
			uint srcREFER = 0;
			ret = srcBuf.readUInt32(ref srcREFER);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			if (srcREFER > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}

			if (srcREFER > szJumpStr_ByteArray.GetLength(0))
			{
				if (srcREFER <= LENGTH_szJumpStr)
				{
					szJumpStr_ByteArray = new byte[ srcREFER];
				}
				else
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}

			if(1 > srcREFER)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

			ret = srcBuf.readCString(ref szJumpStr_ByteArray, (int)srcREFER);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) 
			{
				return ret;
			}

			if (0 != szJumpStr_ByteArray[srcREFER - 1]) 
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			int iStrLen = TdrTypeUtil.cstrlen(szJumpStr_ByteArray) + 1;
			if (srcREFER != iStrLen) 
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
		}

        // Runs only after every field, award and string has passed its checks, which is what keeps
        // the public strings from reflecting a half-read row.
        TransferData();
		return ret;
	}
}

/// <summary>
/// Holds an id, an active-point value and up to three awards; it has no string fields, so its
/// TransferData has nothing to convert.
/// </summary>
public class ResAPAward 
{
	public uint dwID;
	public uint dwActivePoint;
	public byte bAwardCnt;
	public ResAward[] astAward;

	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;

	/// <summary>
	/// Starts with one default award entry so astAward is never null before unpack.
	/// </summary>
	public ResAPAward()
	{
		astAward = new ResAward[1];
		astAward[0] = new ResAward();
	}

	void TransferData()
	{
	}

	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		return ret;
	}

	/// <summary>
	/// Reads the id, the active-point value, the count and then the awards in that order, with the
	/// same version clamping as ResCalendar.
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
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
			return ret;
		}

		ret = srcBuf.readUInt32(ref dwActivePoint);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
			return ret;
		}

		ret = srcBuf.readUInt8(ref bAwardCnt);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
			return ret;
		}

		// This record allows at most 3 awards; a count of 4 is rejected before any award is read.
		if (3 < bAwardCnt) 
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}

		// Same grow-only reallocation as in ResCalendar; a smaller count keeps the longer array,
		// so readers must rely on bAwardCnt.
		if (astAward.Length < bAwardCnt)
		{
			astAward = new ResAward[bAwardCnt];
			for (int i = 0; i< bAwardCnt; ++i)
			{
				astAward[i] = new ResAward();
			}
		}
		for (int i = 0; i < bAwardCnt; ++i) 
		{
			// Each award reads from the same buffer in turn; the first failing entry stops the
			// loop and its error is returned.
			ret = astAward[i].unpack(ref srcBuf,cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) 
			{
				return ret;
			}
		}

        // Empty here, but kept at the end so success follows the same path as in ResCalendar.
        TransferData();
		return ret;
	}
}

/// <summary>
/// Same field types, read order, version handling and three-award limit as ResAPAward, so the two
/// records are laid out identically in the buffer.
/// </summary>
public class ResAPExchange 
{
	public uint dwID;
	public uint dwActivePoint;
	public byte bAwardCnt;
	public ResAward[] astAward;

	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;

	/// <summary>
	/// One default award entry keeps astAward non-null before the first unpack.
	/// </summary>
	public ResAPExchange()
	{
		astAward = new ResAward[1];
		astAward[0] = new ResAward();
	}

	void TransferData()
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
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
			return ret;
		}

		ret = srcBuf.readUInt32(ref dwActivePoint);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
			return ret;
		}

		ret = srcBuf.readUInt8(ref bAwardCnt);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
			return ret;
		}

		// Counts above 3 fail before any award is read, leaving the buffer positioned just after
		// the count byte.
		if (3 < bAwardCnt) 
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}

		// The array is reallocated only when it has to grow; otherwise existing ResAward objects
		// are reused and overwritten.
		if (astAward.Length < bAwardCnt)
		{
			astAward = new ResAward[bAwardCnt];
			for (int i = 0; i< bAwardCnt; ++i)
			{
				astAward[i] = new ResAward();
			}
		}
		for (int i = 0; i < bAwardCnt; ++i) 
		{
			ret = astAward[i].unpack(ref srcBuf,cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) 
			{
				return ret;
			}
		}
        // Reached only after every award unpacked; ret then still holds the success value from the
        // last read.
        TransferData();
		return ret;
	}
}


}

/*
 * Decodes battle and robot configuration records from a TdrReadBuf into plain objects, one class
 * per record type. Each constructor preallocates its fixed-length arrays and a one-byte staging
 * buffer per string, then unpack reads fields in a fixed wire order and stops at the first
 * non-success code from the buffer or from its own checks. Strings arrive as a uint length
 * followed by that many bytes ending in a zero byte. After every read succeeds, TransferData turns
 * each staging buffer into its string field and drops the buffer. BinBattleBubbleCfg delegates to
 * five BinBattleBubbleItem instances and passes along its clamped version.
 */
using tsf4g_tdr_csharp;

namespace ResData
{
/// <summary>
/// Holds one AI event and behaviour rule. unpack reads 60 bytes of fixed integers (two uints, three
/// ints, five ints, two ints, three ints) and then one length-prefixed string.
/// </summary>
public class BinBattleAiCfg
{
	public uint dwUniqueID;
	public uint dwId;
	public int iEventType;
	public int iEventCampId;
	public int iEventHeroConfigId;
	public int[] EventTypeParamList;
	public int iProbability;
	public int iBehaviorType;
	public int[] BehaviorTypeParamList;
	/// <summary>
	/// Cap on the length prefix accepted for szStringPath, counting the terminating zero; a prefix
	/// of 129 or more yields TDR_ERR_STR_LEN_TOO_BIG.
	/// </summary>
	public static readonly uint LENGTH_szStringPath = 128;
	/// <summary>
	/// Staging buffer that unpack fills with the raw string bytes. It exists only between
	/// construction and TransferData, which sets it to null.
	/// </summary>
	private byte[] szStringPath_ByteArray;
	public string szStringPath;
	/// <summary>
	/// Version bounds used by unpack to clamp and check cutVer; with both at 1, the effective
	/// version is always 1.
	/// </summary>
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	
	public BinBattleAiCfg()
	{
		// Lengths 5 and 3 must match the loop counts in unpack, which writes into these arrays by
		// index without resizing them.
		this.EventTypeParamList = new int[5];
		this.BehaviorTypeParamList = new int[3];
		// Starts at one byte, so unpack only allocates when a string prefix exceeds 1; a prefix of
		// exactly 1 (just the terminator) reuses this array.
		this.szStringPath_ByteArray = new byte[1];
		this.szStringPath = string.Empty;
	}
	
	/// <summary>
	/// Runs only as the last step of a fully successful unpack. The bytes go through
	/// StringOperator.ToUtf8String, and nulling the staging array leaves the string field as the
	/// only copy of the text.
	/// </summary>
	private void TransferData()
	{
	this.szStringPath = Assets.Plugins.Common.StringOperator.ToUtf8String(this.szStringPath_ByteArray);
	this.szStringPath_ByteArray = null;
	}
	
	/// <summary>
	/// Does no work and reports success; field defaults come from the constructor instead.
	/// </summary>
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		return ret;
	}
	
	/// <summary>
	/// The order of reads below, not the order of field declarations, defines the wire layout. On
	/// any error the method returns at once: fields read so far keep their new values, later ones
	/// keep old values, and TransferData is skipped, so szStringPath keeps its earlier value
	/// (string.Empty on a fresh object).
	/// </summary>
	public TdrError.ErrorType unpack( ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		// A cutVer of 0 or above CURRVERSION is clamped down; for example, 0 or 5 both become 1,
		// and 1 stays 1.
		if ((cutVer == 0) || (CURRVERSION < cutVer))
		{
			cutVer = CURRVERSION;
		}
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		ret = srcBuf.readUInt32(ref this.dwUniqueID);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		ret = srcBuf.readUInt32(ref this.dwId);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		ret = srcBuf.readInt32(ref this.iEventType);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		ret = srcBuf.readInt32(ref this.iEventCampId);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		ret = srcBuf.readInt32(ref this.iEventHeroConfigId);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		// Exactly five ints are read whatever their content; the count must agree with the array
		// size set in the constructor.
		for (int i1 = 0; i1 < 5; i1++)
		{
			ret = srcBuf.readInt32(ref this.EventTypeParamList[i1]);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
		}
		ret = srcBuf.readInt32(ref this.iProbability);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		ret = srcBuf.readInt32(ref this.iBehaviorType);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		for (int i2 = 0; i2 < 3; i2++)
		{
			ret = srcBuf.readInt32(ref this.BehaviorTypeParamList[i2]);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
		}
		{
			// String decode: a uint length that counts the trailing zero byte, followed by that
			// many bytes.
			uint ctrl_szStringPath = 0;
			ret = srcBuf.readUInt32(ref ctrl_szStringPath);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			// Rejects a prefix larger than the unread remainder before allocating anything; for
			// example, prefix 40 with 30 bytes left gives TDR_ERR_SHORT_BUF_FOR_READ.
			if (ctrl_szStringPath > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			// Grows the staging buffer to exactly the prefix size, but only within the cap. For
			// example, prefix 20 allocates 20 bytes, while prefix 200 with 300 bytes left fails
			// with TDR_ERR_STR_LEN_TOO_BIG.
			if (ctrl_szStringPath > this.szStringPath_ByteArray.GetLength(0))
			{
				if (ctrl_szStringPath <= LENGTH_szStringPath)
				{
					this.szStringPath_ByteArray = new byte[ctrl_szStringPath];
				}
				else
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}
			// A zero prefix passes both checks above, because 0 is not greater than either bound,
			// and is rejected here since even an empty string needs its terminator byte. This
			// check also keeps the index ctrl - 1 below from wrapping.
			if (1 > ctrl_szStringPath)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			ret = srcBuf.readCString( ref this.szStringPath_ByteArray,(int)ctrl_szStringPath);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			// The byte at the last position of the prefix length must be the terminator.
			if (this.szStringPath_ByteArray[ctrl_szStringPath - 1] != '\0')
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			// Also rejects an embedded zero, taking cstrlen as the count of bytes before the first
			// zero. For prefix 6, the bytes h,e,l,l,o,0 give 5 + 1 = 6 and pass, while h,e,0,l,o,0
			// give 2 + 1 = 3 and fail with TDR_ERR_STR_LEN_CONFLICT.
			int cstrlen_szStringPath = TdrTypeUtil.cstrlen(this.szStringPath_ByteArray) + 1;
			if (ctrl_szStringPath != cstrlen_szStringPath)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
		}
		// Reached only when every read and check has passed.
		this.TransferData();
		return ret;
	}
}

/// <summary>
/// One bubble option: an int followed by a length-prefixed string capped at 256 bytes, checked by
/// the same string rules as BinBattleAiCfg.
/// </summary>
public class BinBattleBubbleItem
{
	public int iProbability;
	public static readonly uint LENGTH_szContent = 256;
	private byte[] szContent_ByteArray;
	public string szContent;
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	
	public BinBattleBubbleItem()
	{
		this.szContent_ByteArray = new byte[1];
		this.szContent = string.Empty;
	}
	
	private void TransferData()
	{
	this.szContent = Assets.Plugins.Common.StringOperator.ToUtf8String(this.szContent_ByteArray);
	this.szContent_ByteArray = null;
	}
	
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		return ret;
	}
	
	/// <summary>
	/// Called by BinBattleBubbleCfg.unpack once per slot with an already clamped cutVer; clamping
	/// again leaves that value unchanged.
	/// </summary>
	public TdrError.ErrorType unpack( ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		if ((cutVer == 0) || (CURRVERSION < cutVer))
		{
			cutVer = CURRVERSION;
		}
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		ret = srcBuf.readInt32(ref this.iProbability);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		{
			uint ctrl_szContent = 0;
			ret = srcBuf.readUInt32(ref ctrl_szContent);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			// Same check order as the other strings: remaining size first, then the 256 cap, then
			// the nonzero check.
			if (ctrl_szContent > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if (ctrl_szContent > this.szContent_ByteArray.GetLength(0))
			{
				if (ctrl_szContent <= LENGTH_szContent)
				{
					this.szContent_ByteArray = new byte[ctrl_szContent];
				}
				else
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}
			if (1 > ctrl_szContent)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			ret = srcBuf.readCString( ref this.szContent_ByteArray,(int)ctrl_szContent);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			if (this.szContent_ByteArray[ctrl_szContent - 1] != '\0')
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			// The length prefix must equal the text length plus its terminator, so "hi" arrives as
			// prefix 3.
			int cstrlen_szContent = TdrTypeUtil.cstrlen(this.szContent_ByteArray) + 1;
			if (ctrl_szContent != cstrlen_szContent)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
		}
		this.TransferData();
		return ret;
	}
}

/// <summary>
/// Bubble group holding exactly five items; after the three leading integers, each item's int and
/// string are read from the stream in turn.
/// </summary>
public class BinBattleBubbleCfg
{
	public uint dwId;
	public int iTime;
	public int iType;
	public BinBattleBubbleItem[] astBubbleItemList;
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	
	public BinBattleBubbleCfg()
	{
		// Every slot is filled here because unpack calls into each element without a null check; a
		// shorter array or a null entry would break decoding.
		this.astBubbleItemList = new BinBattleBubbleItem[5];for (int i1 = 0; i1 < 5; i1++) this.astBubbleItemList[i1] = new BinBattleBubbleItem();
	}
	
	/// <summary>
	/// Empty because this record holds no strings of its own; the items convert their own strings
	/// during their unpack.
	/// </summary>
	private void TransferData()
	{
	}
	
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		return ret;
	}
	
	public TdrError.ErrorType unpack( ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		if ((cutVer == 0) || (CURRVERSION < cutVer))
		{
			cutVer = CURRVERSION;
		}
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		ret = srcBuf.readUInt32(ref this.dwId);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		ret = srcBuf.readInt32(ref this.iTime);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		ret = srcBuf.readInt32(ref this.iType);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		// Items are decoded in slot order. If item 2 fails, items 0 and 1 hold new data, item 2
		// may be partly filled, and items 3 and 4 keep their previous contents.
		for (int i1 = 0; i1 < 5; i1++)
		{
			ret = this.astBubbleItemList[i1].unpack(ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
		}
		this.TransferData();
		return ret;
	}
}

/// <summary>
/// Robot profile: a uint, a nickname string capped at 128 bytes, four uints and two ushorts.
/// </summary>
public class BinRobotCommonAttrCfg
{
	public uint dwRobotID;
	public static readonly uint LENGTH_szNickName = 128;
	private byte[] szNickName_ByteArray;
	public uint dwLevel;
	public uint dwHeadIcon;
	public uint dwModelID;
	public uint dwFightID;
	public ushort wGradePoint;
	public ushort wEloPoint;
	/// <summary>
	/// Declared after the numeric fields but read second in unpack, right after dwRobotID; moving
	/// this declaration does not change the wire order.
	/// </summary>
	public string szNickName;
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	
	public BinRobotCommonAttrCfg()
	{
		this.szNickName_ByteArray = new byte[1];
		this.szNickName = string.Empty;
	}
	
	private void TransferData()
	{
	this.szNickName = Assets.Plugins.Common.StringOperator.ToUtf8String(this.szNickName_ByteArray);
	this.szNickName_ByteArray = null;
	}
	
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		return ret;
	}
	
	/// <summary>
	/// Read layout is 4 bytes of ID, a 4-byte length plus the nickname bytes, 16 bytes of uints,
	/// then 4 bytes of ushorts; for example, nickname "bot" (prefix 4) makes the record 32 bytes.
	/// </summary>
	public TdrError.ErrorType unpack( ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		if ((cutVer == 0) || (CURRVERSION < cutVer))
		{
			cutVer = CURRVERSION;
		}
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		ret = srcBuf.readUInt32(ref this.dwRobotID);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		{
			uint ctrl_szNickName = 0;
			ret = srcBuf.readUInt32(ref ctrl_szNickName);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			if (ctrl_szNickName > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if (ctrl_szNickName > this.szNickName_ByteArray.GetLength(0))
			{
				if (ctrl_szNickName <= LENGTH_szNickName)
				{
					this.szNickName_ByteArray = new byte[ctrl_szNickName];
				}
				else
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}
			if (1 > ctrl_szNickName)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			ret = srcBuf.readCString( ref this.szNickName_ByteArray,(int)ctrl_szNickName);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			if (this.szNickName_ByteArray[ctrl_szNickName - 1] != '\0')
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int cstrlen_szNickName = TdrTypeUtil.cstrlen(this.szNickName_ByteArray) + 1;
			if (ctrl_szNickName != cstrlen_szNickName)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
		}
		// These reads come after the string block, so a bad nickname stops decoding before the
		// level and the later fields are touched.
		ret = srcBuf.readUInt32(ref this.dwLevel);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		ret = srcBuf.readUInt32(ref this.dwHeadIcon);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		ret = srcBuf.readUInt32(ref this.dwModelID);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		ret = srcBuf.readUInt32(ref this.dwFightID);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		ret = srcBuf.readUInt16(ref this.wGradePoint);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		ret = srcBuf.readUInt16(ref this.wEloPoint);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		this.TransferData();
		return ret;
	}
}

/// <summary>
/// Camera rule record with no strings: three single bytes and two tables of seven ushorts, 31 bytes
/// read in total.
/// </summary>
public class BinBattleSkillCameraRuleCfg
{
	public byte bRuleId;
	public byte bSelfSkillCameraType;
	public ushort[] SelfSkillCameraProbability;
	public byte bEnemySkillCameraType;
	public ushort[] EnemySkillCameraProbability;
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	
	public BinBattleSkillCameraRuleCfg()
	{
		// Seven entries each, matching the seven-iteration loops in unpack.
		this.SelfSkillCameraProbability = new ushort[7];
		this.EnemySkillCameraProbability = new ushort[7];
	}
	
	private void TransferData()
	{
	}
	
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		return ret;
	}
	
	public TdrError.ErrorType unpack( ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		if ((cutVer == 0) || (CURRVERSION < cutVer))
		{
			cutVer = CURRVERSION;
		}
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		ret = srcBuf.readUInt8(ref this.bRuleId);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		ret = srcBuf.readUInt8(ref this.bSelfSkillCameraType);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		// The self table is read between the two type bytes, so bEnemySkillCameraType sits at
		// offset 16 of the record.
		for (int i1 = 0; i1 < 7; i1++)
		{
			ret = srcBuf.readUInt16(ref this.SelfSkillCameraProbability[i1]);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
		}
		ret = srcBuf.readUInt8(ref this.bEnemySkillCameraType);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		for (int i2 = 0; i2 < 7; i2++)
		{
			ret = srcBuf.readUInt16(ref this.EnemySkillCameraProbability[i2]);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
		}
		this.TransferData();
		return ret;
	}
}

/// <summary>
/// Fixed-size record with no strings: six 4-byte scalars and then five ints, 44 bytes in total.
/// </summary>
public class BinBattleAutoChooseCfg
{
	public uint dwId;
	public uint dwSubId;
	public int iType;
	public int iSubType;
	public uint dwSuccessId;
	public uint dwFailedId;
	public int[] ParamList;
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	
	public BinBattleAutoChooseCfg()
	{
		this.ParamList = new int[5];
	}
	
	private void TransferData()
	{
	}
	
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		return ret;
	}
	
	public TdrError.ErrorType unpack( ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		if ((cutVer == 0) || (CURRVERSION < cutVer))
		{
			cutVer = CURRVERSION;
		}
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		ret = srcBuf.readUInt32(ref this.dwId);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		ret = srcBuf.readUInt32(ref this.dwSubId);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		ret = srcBuf.readInt32(ref this.iType);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		ret = srcBuf.readInt32(ref this.iSubType);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		ret = srcBuf.readUInt32(ref this.dwSuccessId);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		ret = srcBuf.readUInt32(ref this.dwFailedId);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		// Five parameters, matching the array size set in the constructor.
		for (int i1 = 0; i1 < 5; i1++)
		{
			ret = srcBuf.readInt32(ref this.ParamList[i1]);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
		}
		this.TransferData();
		return ret;
	}
}

/// <summary>
/// szAttrID has no length prefix: it is read as exactly 26 single bytes, followed by 26 uints, so
/// each record is 4 + 26 + 104 = 134 bytes.
/// </summary>
public class TaldanexHeroFightPowerComputeCfg
{
	public uint dwTotalLevel;
	private byte[] szAttrID_ByteArray;
	public uint[] AttrValue;
	public string szAttrID;
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	
	public TaldanexHeroFightPowerComputeCfg()
	{
		// Unlike the other staging buffers, this one is sized to the full 26 bytes up front, since
		// unpack writes into it by index and never reallocates it.
		this.szAttrID_ByteArray = new byte[26];
		this.AttrValue = new uint[26];
		this.szAttrID = string.Empty;
	}
	
	private void TransferData()
	{
	// Passes all 26 bytes, exactly as read, to the converter.
	this.szAttrID = Assets.Plugins.Common.StringOperator.ToUtf8String(this.szAttrID_ByteArray);
	this.szAttrID_ByteArray = null;
	}
	
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		return ret;
	}
	
	public TdrError.ErrorType unpack( ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		if ((cutVer == 0) || (CURRVERSION < cutVer))
		{
			cutVer = CURRVERSION;
		}
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		ret = srcBuf.readUInt32(ref this.dwTotalLevel);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		// Reads byte by byte into the fixed array; a short buffer fails partway and leaves the
		// earlier bytes written.
		for (int i1 = 0; i1 < 26; i1++)
		{
			ret = srcBuf.readUInt8(ref this.szAttrID_ByteArray[i1]);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
		}
		// AttrValue entries follow all 26 ID bytes rather than being interleaved with them, so
		// element i sits at offset 30 + 4*i.
		for (int i2 = 0; i2 < 26; i2++)
		{
			ret = srcBuf.readUInt32(ref this.AttrValue[i2]);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
		}
		this.TransferData();
		return ret;
	}
}

/// <summary>
/// Guide text record: two uints, then three length-prefixed strings with caps of 32, 128 and 512,
/// read in the order button name, title, content.
/// </summary>
public class BinBattleGuideCfg
{
	public uint dwID;
	public uint dwHeroID;
	public static readonly uint LENGTH_szBtnName = 32;
	private byte[] szBtnName_ByteArray;
	public static readonly uint LENGTH_szTitle = 128;
	private byte[] szTitle_ByteArray;
	public static readonly uint LENGTH_szContent = 512;
	private byte[] szContent_ByteArray;
	public string szBtnName;
	public string szTitle;
	public string szContent;
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	
	public BinBattleGuideCfg()
	{
		this.szBtnName_ByteArray = new byte[1];
		this.szTitle_ByteArray = new byte[1];
		this.szContent_ByteArray = new byte[1];
		this.szBtnName = string.Empty;
		this.szTitle = string.Empty;
		this.szContent = string.Empty;
	}
	
	/// <summary>
	/// Converts all three strings only after all three reads succeed, so a failure in the content
	/// string leaves every string field at its earlier value.
	/// </summary>
	private void TransferData()
	{
	this.szBtnName = Assets.Plugins.Common.StringOperator.ToUtf8String(this.szBtnName_ByteArray);
	this.szBtnName_ByteArray = null;
	this.szTitle = Assets.Plugins.Common.StringOperator.ToUtf8String(this.szTitle_ByteArray);
	this.szTitle_ByteArray = null;
	this.szContent = Assets.Plugins.Common.StringOperator.ToUtf8String(this.szContent_ByteArray);
	this.szContent_ByteArray = null;
	}
	
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		return ret;
	}
	
	/// <summary>
	/// Each string block repeats the same checks with its own cap; for example, a title prefix of
	/// 129 fails with TDR_ERR_STR_LEN_TOO_BIG even if the buffer holds enough bytes.
	/// </summary>
	public TdrError.ErrorType unpack( ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		if ((cutVer == 0) || (CURRVERSION < cutVer))
		{
			cutVer = CURRVERSION;
		}
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		ret = srcBuf.readUInt32(ref this.dwID);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		ret = srcBuf.readUInt32(ref this.dwHeroID);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		{
			// Button name is capped at 32 bytes including the terminator, so at most 31 bytes of
			// text.
			uint ctrl_szBtnName = 0;
			ret = srcBuf.readUInt32(ref ctrl_szBtnName);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			if (ctrl_szBtnName > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if (ctrl_szBtnName > this.szBtnName_ByteArray.GetLength(0))
			{
				if (ctrl_szBtnName <= LENGTH_szBtnName)
				{
					this.szBtnName_ByteArray = new byte[ctrl_szBtnName];
				}
				else
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}
			if (1 > ctrl_szBtnName)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			ret = srcBuf.readCString( ref this.szBtnName_ByteArray,(int)ctrl_szBtnName);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			if (this.szBtnName_ByteArray[ctrl_szBtnName - 1] != '\0')
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int cstrlen_szBtnName = TdrTypeUtil.cstrlen(this.szBtnName_ByteArray) + 1;
			if (ctrl_szBtnName != cstrlen_szBtnName)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
		}
		{
			// Title block; reading starts right after the button name's bytes.
			uint ctrl_szTitle = 0;
			ret = srcBuf.readUInt32(ref ctrl_szTitle);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			if (ctrl_szTitle > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if (ctrl_szTitle > this.szTitle_ByteArray.GetLength(0))
			{
				if (ctrl_szTitle <= LENGTH_szTitle)
				{
					this.szTitle_ByteArray = new byte[ctrl_szTitle];
				}
				else
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}
			if (1 > ctrl_szTitle)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			ret = srcBuf.readCString( ref this.szTitle_ByteArray,(int)ctrl_szTitle);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			if (this.szTitle_ByteArray[ctrl_szTitle - 1] != '\0')
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int cstrlen_szTitle = TdrTypeUtil.cstrlen(this.szTitle_ByteArray) + 1;
			if (ctrl_szTitle != cstrlen_szTitle)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
		}
		{
			// Content block, with the largest cap of 512 bytes.
			uint ctrl_szContent = 0;
			ret = srcBuf.readUInt32(ref ctrl_szContent);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			if (ctrl_szContent > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if (ctrl_szContent > this.szContent_ByteArray.GetLength(0))
			{
				if (ctrl_szContent <= LENGTH_szContent)
				{
					this.szContent_ByteArray = new byte[ctrl_szContent];
				}
				else
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}
			if (1 > ctrl_szContent)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			ret = srcBuf.readCString( ref this.szContent_ByteArray,(int)ctrl_szContent);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			if (this.szContent_ByteArray[ctrl_szContent - 1] != '\0')
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int cstrlen_szContent = TdrTypeUtil.cstrlen(this.szContent_ByteArray) + 1;
			if (ctrl_szContent != cstrlen_szContent)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
		}
		this.TransferData();
		return ret;
	}
}

/// <summary>
/// Four numeric fields read as one byte followed by three uints, 13 bytes in total.
/// </summary>
public class ResAutoPlayDungeonHashCfg
{
	public byte bID;
	public uint dwPlayType;
	public uint dwOrgDungeonID;
	public uint dwAutoPlayDungeonID;
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	
	/// <summary>
	/// Nothing to preallocate, since the record has no arrays or strings.
	/// </summary>
	public ResAutoPlayDungeonHashCfg()
	{
	}
	
	private void TransferData()
	{
	}
	
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		return ret;
	}
	
	public TdrError.ErrorType unpack( ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		if ((cutVer == 0) || (CURRVERSION < cutVer))
		{
			cutVer = CURRVERSION;
		}
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		// bID is read as a single byte, so dwPlayType starts at offset 1 of the record.
		ret = srcBuf.readUInt8(ref this.bID);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		ret = srcBuf.readUInt32(ref this.dwPlayType);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		ret = srcBuf.readUInt32(ref this.dwOrgDungeonID);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		ret = srcBuf.readUInt32(ref this.dwAutoPlayDungeonID);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		// Calls the empty TransferData, matching the finishing step of the other record types.
		this.TransferData();
		return ret;
	}
}
}

/*
 * Decodes binary configuration records from a tsf4g_tdr_csharp.TdrReadBuf into objects with public
 * fields, one class per record layout. A caller creates an instance, whose constructor
 * pre-allocates placeholders, then calls unpack with the buffer and a version. unpack reads each
 * field in declaration order and passes nested records (ResCond, ResAward,
 * ResPandoraContractExchangeAward) to their own unpack with the same buffer and version, so the
 * read position advances through them in sequence. On the first failure it stops and returns that
 * error code. Only after every field succeeds does TransferData run, which turns the raw string
 * bytes into the public string fields.
 */
namespace ResData
{
/// <summary>
/// Weekly union task record, read in this order: ID, three length-prefixed strings, unlock
/// condition, hall level, finish condition, jump type, then NPC, award and prerequisite IDs.
/// </summary>
public class ResUnionWeekTask
{
	public  uint dwID;
	/// <summary>
	/// Raw bytes of szIcon as read, including the terminating zero. TransferData sets this to null
	/// once the string has been decoded.
	/// </summary>
	private byte[] szIcon_ByteArray;
	// / szIcon
	private byte[] szTitle_ByteArray;
	// / szTitle
	private byte[] szDesc_ByteArray;
	// / szDesc
	public  ResCond stUnlockCond;
	public  ushort wFinishHallLevel;
	public  ResCond stFinishCond;
	public  ushort wJumpType;
	public  uint dwNPCID;
	public  uint dwAwardID;
	public  uint dwPreID;
	/// <summary>
	/// These strings stay empty until an unpack succeeds completely; a failed unpack leaves them
	/// with their previous values.
	/// </summary>
	public string szIcon;
	public string szTitle;
	public string szDesc;
	public ResUnionWeekTask()
	{
		// One-byte placeholders give the length checks in unpack an array to measure. Any longer
		// incoming string replaces a placeholder with an array of exactly the declared length.
		szIcon_ByteArray  = new byte[1];
		szTitle_ByteArray  = new byte[1];
		szDesc_ByteArray  = new byte[1];
		// The nested conditions exist before unpack runs, so their own unpack can fill them in
		// place.
		stUnlockCond  = new ResCond();
		stFinishCond  = new ResCond();
		this.szIcon = string.Empty;
		this.szTitle = string.Empty;
		this.szDesc = string.Empty;
	}
	
	/// <summary>
	/// Base and current version are both 1, so unpack clamps every cutVer to 1 and the too-small
	/// check below it is never reached.
	/// </summary>
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	/// <summary>
	/// Caps on each string's byte length, counting the terminating zero. For example, szIcon
	/// accepts a prefix of at most 256, which leaves at most 255 text bytes.
	/// </summary>
	public static readonly uint LENGTH_szIcon = 256;
	public static readonly uint LENGTH_szTitle = 32;
	public static readonly uint LENGTH_szDesc = 512;
	/// <summary>
	/// Called only as the last step of a successful unpack. Each byte buffer is decoded with
	/// StringOperator.ToUtf8String into its public string, and then the buffer reference is
	/// dropped.
	/// </summary>
	private void TransferData()
	{
		szIcon = Assets.Plugins.Common.StringOperator.ToUtf8String(szIcon_ByteArray);
		szIcon_ByteArray = null;
		szTitle = Assets.Plugins.Common.StringOperator.ToUtf8String(szTitle_ByteArray);
		szTitle_ByteArray = null;
		szDesc = Assets.Plugins.Common.StringOperator.ToUtf8String(szDesc_ByteArray);
		szDesc_ByteArray = null;
	}
	
	
	/// <summary>
	/// Returns success without touching any field; all setup happens in the constructor.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType construct()
	{
		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		return ret;
	}
	
	/// <summary>
	/// Reads this record starting at srcBuf's current position. It returns TDR_NO_ERROR or the
	/// first error met; fields read before a failure keep their new values.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
	{
		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		
		// A cutVer of 0 means the current version, and anything above it is clamped down. For
		// example, 0 becomes 1 and 7 becomes 1. The clamped value is then passed to the nested
		// unpacks.
		if (cutVer == 0 || CURRVERSION < cutVer)
			cutVer = CURRVERSION;
			
		if (BASEVERSION > cutVer)
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			
		// The do/while(false) runs once. Any break leaves it with ret holding the error and skips
		// TransferData.
		do
		{
			ret = srcBuf.readUInt32(ref dwID);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) break;
			
			{
				// szIcon is stored as a uint32 byte count followed by exactly that many bytes, the
				// last of which must be zero.
				uint szIcon_NetOrderStrLen = 0;	// / 网络序字符串长度
	
				// / 读取实际字符串占用字节数
				ret = srcBuf.readUInt32(ref szIcon_NetOrderStrLen);
				if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) break;
	
				// / 越界检查
				if (szIcon_NetOrderStrLen > srcBuf.getLeftSize())
				{
					ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
					break;
				}
				
				// / 调整缓冲区大小
				if (szIcon_NetOrderStrLen > szIcon_ByteArray.GetLength(0))
				{
					// A prefix of 300 with 300 bytes left passes the bounds check but exceeds 256,
					// so it fails with TDR_ERR_STR_LEN_TOO_BIG.
					if (szIcon_NetOrderStrLen <= LENGTH_szIcon)
					{
						szIcon_ByteArray = new byte[szIcon_NetOrderStrLen];
					}
					else
					{
						ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
						break;
					}
				}
	
				// / 判断\0
				if (1 > szIcon_NetOrderStrLen)
				{
					ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
					break;
				}
	
				// Copies exactly the declared number of bytes into the start of the buffer.
				ret = srcBuf.readCString(ref szIcon_ByteArray, (int)szIcon_NetOrderStrLen);
				if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) break;
	
				// / 最后一个字符必须是\0
				if (0 != szIcon_ByteArray[szIcon_NetOrderStrLen - 1])
				{
					ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
					break;
				}
	
				// cstrlen counts bytes up to the first zero, and the +1 adds the terminator. For
				// "abc" with prefix 4: 3+1=4, which matches. For bytes 'a','b',0,0 with prefix 4:
				// 2+1=3, which does not match, so embedded zeros are rejected.
				int szIcon_HostOrderStrLen	= tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szIcon_ByteArray) + 1;
	
				if (szIcon_NetOrderStrLen != szIcon_HostOrderStrLen)
				{
					ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
					break;
				}
				
				
			}
			{
				// szTitle goes through the same checks as szIcon, with a cap of 32 bytes including
				// the zero.
				uint szTitle_NetOrderStrLen = 0;	// / 网络序字符串长度
	
				// / 读取实际字符串占用字节数
				ret = srcBuf.readUInt32(ref szTitle_NetOrderStrLen);
				if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) break;
	
				// / 越界检查
				if (szTitle_NetOrderStrLen > srcBuf.getLeftSize())
				{
					ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
					break;
				}
				
				// / 调整缓冲区大小
				if (szTitle_NetOrderStrLen > szTitle_ByteArray.GetLength(0))
				{
					// A title prefix of 33 fails here even when enough bytes remain.
					if (szTitle_NetOrderStrLen <= LENGTH_szTitle)
					{
						szTitle_ByteArray = new byte[szTitle_NetOrderStrLen];
					}
					else
					{
						ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
						break;
					}
				}
	
				// / 判断\0
				if (1 > szTitle_NetOrderStrLen)
				{
					ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
					break;
				}
	
				ret = srcBuf.readCString(ref szTitle_ByteArray, (int)szTitle_NetOrderStrLen);
				if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) break;
	
				// / 最后一个字符必须是\0
				if (0 != szTitle_ByteArray[szTitle_NetOrderStrLen - 1])
				{
					ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
					break;
				}
	
				int szTitle_HostOrderStrLen	= tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szTitle_ByteArray) + 1;
	
				if (szTitle_NetOrderStrLen != szTitle_HostOrderStrLen)
				{
					ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
					break;
				}
				
				
			}
			{
				// szDesc goes through the same checks, with a cap of 512 bytes including the zero.
				uint szDesc_NetOrderStrLen = 0;	// / 网络序字符串长度
	
				// / 读取实际字符串占用字节数
				ret = srcBuf.readUInt32(ref szDesc_NetOrderStrLen);
				if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) break;
	
				// / 越界检查
				if (szDesc_NetOrderStrLen > srcBuf.getLeftSize())
				{
					ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
					break;
				}
				
				// / 调整缓冲区大小
				if (szDesc_NetOrderStrLen > szDesc_ByteArray.GetLength(0))
				{
					if (szDesc_NetOrderStrLen <= LENGTH_szDesc)
					{
						szDesc_ByteArray = new byte[szDesc_NetOrderStrLen];
					}
					else
					{
						ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
						break;
					}
				}
	
				// / 判断\0
				if (1 > szDesc_NetOrderStrLen)
				{
					ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
					break;
				}
	
				ret = srcBuf.readCString(ref szDesc_ByteArray, (int)szDesc_NetOrderStrLen);
				if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) break;
	
				// / 最后一个字符必须是\0
				if (0 != szDesc_ByteArray[szDesc_NetOrderStrLen - 1])
				{
					ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
					break;
				}
	
				int szDesc_HostOrderStrLen	= tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szDesc_ByteArray) + 1;
	
				if (szDesc_NetOrderStrLen != szDesc_HostOrderStrLen)
				{
					ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
					break;
				}
				
				
			}
			// The nested condition reads from the same srcBuf, so its size determines where
			// wFinishHallLevel starts.
			ret = stUnlockCond.unpack(ref srcBuf, cutVer);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) break;
			
			// Two-byte field placed between the two conditions. Moving any read in this sequence
			// would misalign every field after it.
			ret = srcBuf.readUInt16(ref wFinishHallLevel);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) break;
			
			ret = stFinishCond.unpack(ref srcBuf, cutVer);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) break;
			
			ret = srcBuf.readUInt16(ref wJumpType);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) break;
			
			ret = srcBuf.readUInt32(ref dwNPCID);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) break;
			
			ret = srcBuf.readUInt32(ref dwAwardID);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) break;
			
			ret = srcBuf.readUInt32(ref dwPreID);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) break;
			
			// Reached only after every read above has succeeded.
			TransferData();
			
		} while(false);
		
		return ret;
	}
}
}
namespace ResData
{
/// <summary>
/// Award tier record: ID, building level, an award count, then that many ResAward entries, at most
/// 3.
/// </summary>
public class ResUnionWeekTaskAward
{
	public  uint dwID;
	public  uint dwUnionBuildingLevel;
	/// <summary>
	/// Tells how many leading entries of astAward were filled by the last unpack. The array itself
	/// can be longer.
	/// </summary>
	public  byte bAwardCnt;
	public  ResAward[] astAward;
	public ResUnionWeekTaskAward()
	{
		// Starts with one ready element, so a count of 0 or 1 needs no new allocation.
		astAward  = new ResAward[1];
		astAward[0] =new ResAward();
	}
	
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	private void TransferData()
	{
	}
	
	
	public tsf4g_tdr_csharp.TdrError.ErrorType construct()
	{
		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		return ret;
	}
	
	public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
	{
		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		
		if (cutVer == 0 || CURRVERSION < cutVer)
			cutVer = CURRVERSION;
			
		if (BASEVERSION > cutVer)
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			
		do
		{
			ret = srcBuf.readUInt32(ref dwID);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) break;
			
			ret = srcBuf.readUInt32(ref dwUnionBuildingLevel);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) break;
			
			// The count is a single byte, read before any award.
			ret = srcBuf.readUInt8(ref bAwardCnt);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) break;
			
			// Only counts up to 3 are accepted. A count of 4 fails with
			// TDR_ERR_REFER_SURPASS_COUNT before any award is read.
			if (3 < bAwardCnt)
			{
				ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				break;
			}
			
			// The array is replaced only when it is too short, and then by an array of exactly
			// bAwardCnt fresh elements. For example, count 3 with length 1 gives a new 3-element
			// array, while count 0 keeps the old array and reads no awards.
			if (astAward.Length < bAwardCnt)
				{
					astAward = new ResAward[(int)bAwardCnt];
				
					for (int i=0; i<bAwardCnt; i++)
					{
						astAward[i] = new ResAward();
					}
				}
			
			// Each award is unpacked in index order from the same buffer, so each one begins where
			// the previous one ended.
			for (int i=0; i<bAwardCnt; ++i)
			{
				ret = astAward[i].unpack(ref srcBuf, cutVer);
				// Returns at once instead of breaking. The caller sees the same error code, and
				// TransferData is skipped either way.
				if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
					return ret;
			}
			TransferData();
			
		} while(false);
		
		return ret;
	}
}
}
namespace ResData
{
/// <summary>
/// Task constants record: seven uint32 values read back to back, 28 bytes in all, with no strings
/// or nested records.
/// </summary>
public class ResTaskConst
{
	public  uint dwID;
	public  uint dwRefreshTime;
	public  uint dwPersonalMailID;
	public  uint dwPersonalMailMaxCount;
	public  uint dwUnionMailID;
	public  uint dwUnionMailMaxCount;
	public  uint dwGuideAchvFinishID;
	
	public ResTaskConst()
	{
	}
	
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	private void TransferData()
	{
	}
	
	
	public tsf4g_tdr_csharp.TdrError.ErrorType construct()
	{
		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		return ret;
	}
	
	public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
	{
		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		
		if (cutVer == 0 || CURRVERSION < cutVer)
			cutVer = CURRVERSION;
			
		if (BASEVERSION > cutVer)
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			
		do
		{
			// The read order matches the field declaration order; each value takes the next 4
			// bytes.
			ret = srcBuf.readUInt32(ref dwID);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) break;
			
			ret = srcBuf.readUInt32(ref dwRefreshTime);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) break;
			
			ret = srcBuf.readUInt32(ref dwPersonalMailID);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) break;
			
			ret = srcBuf.readUInt32(ref dwPersonalMailMaxCount);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) break;
			
			ret = srcBuf.readUInt32(ref dwUnionMailID);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) break;
			
			ret = srcBuf.readUInt32(ref dwUnionMailMaxCount);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) break;
			
			ret = srcBuf.readUInt32(ref dwGuideAchvFinishID);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) break;
			
			TransferData();
			
		} while(false);
		
		return ret;
	}
}
}
namespace ResData
{
/// <summary>
/// Pairs an ID with a value, both read as signed 32-bit integers.
/// </summary>
public class ResActivityQuestConstValueConf
{
	public  int iID;
	public  int iValue;
	
	public ResActivityQuestConstValueConf()
	{
	}
	
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	private void TransferData()
	{
	}
	
	
	public tsf4g_tdr_csharp.TdrError.ErrorType construct()
	{
		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		return ret;
	}
	
	public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
	{
		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		
		if (cutVer == 0 || CURRVERSION < cutVer)
			cutVer = CURRVERSION;
			
		if (BASEVERSION > cutVer)
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			
		do
		{
			// Read with readInt32, so negative values come through as-is rather than as large
			// unsigned numbers.
			ret = srcBuf.readInt32(ref iID);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) break;
			
			ret = srcBuf.readInt32(ref iValue);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) break;
			
			TransferData();
			
		} while(false);
		
		return ret;
	}
}
}
namespace ResData
{
/// <summary>
/// Exchange rule record: a one-byte flag, a uint32, a nested ResAward, and another uint32, in that
/// order.
/// </summary>
public class ResPandoraContractExchangeAward
{
	/// <summary>
	/// Read as a raw byte; unpack does not limit it to 0 or 1.
	/// </summary>
	public  byte bIsEffective;
	public  uint dwUnitAttrNum;
	public  ResAward stAward;
	public  uint dwAwardCritNum;
	
	public ResPandoraContractExchangeAward()
	{
		stAward  = new ResAward();
	}
	
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	private void TransferData()
	{
	}
	
	
	public tsf4g_tdr_csharp.TdrError.ErrorType construct()
	{
		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		return ret;
	}
	
	public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
	{
		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		
		if (cutVer == 0 || CURRVERSION < cutVer)
			cutVer = CURRVERSION;
			
		if (BASEVERSION > cutVer)
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			
		do
		{
			ret = srcBuf.readUInt8(ref bIsEffective);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) break;
			
			ret = srcBuf.readUInt32(ref dwUnitAttrNum);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) break;
			
			// The nested award sits between the two counts, so its encoded size decides where
			// dwAwardCritNum is read from.
			ret = stAward.unpack(ref srcBuf, cutVer);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) break;
			
			ret = srcBuf.readUInt32(ref dwAwardCritNum);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) break;
			
			TransferData();
			
		} while(false);
		
		return ret;
	}
}
}
namespace ResData
{
/// <summary>
/// Attribute configuration that embeds two full exchange rules, each of which in turn embeds a
/// ResAward, followed by seven scalar fields.
/// </summary>
public class ResPandoraContractAttrConf
{
	public  uint dwAttrID;
	public  ResPandoraContractExchangeAward stPriorExchangeRule;
	public  ResPandoraContractExchangeAward stOtherExchangeRule;
	public  byte bIsCritEffective;
	public  uint dwCritUnitAttrNum;
	public  uint dwCritAwardNum;
	public  uint dwRankScoreRatio;
	public  uint dwMaxAttrValue;
	public  uint dwInitAttrValue;
	
	public ResPandoraContractAttrConf()
	{
		// Both rules are built up front so unpack can fill them in place.
		stPriorExchangeRule  = new ResPandoraContractExchangeAward();
		stOtherExchangeRule  = new ResPandoraContractExchangeAward();
	}
	
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	private void TransferData()
	{
	}
	
	
	public tsf4g_tdr_csharp.TdrError.ErrorType construct()
	{
		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		return ret;
	}
	
	public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
	{
		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		
		if (cutVer == 0 || CURRVERSION < cutVer)
			cutVer = CURRVERSION;
			
		if (BASEVERSION > cutVer)
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			
		do
		{
			ret = srcBuf.readUInt32(ref dwAttrID);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) break;
			
			// The prior rule is read first and the other rule second. Both have the same layout,
			// so swapping these calls would fill each field with the other rule's data without any
			// error.
			ret = stPriorExchangeRule.unpack(ref srcBuf, cutVer);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) break;
			
			ret = stOtherExchangeRule.unpack(ref srcBuf, cutVer);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) break;
			
			// A one-byte flag, read with the same single-byte reader as bIsEffective.
			ret = srcBuf.readUInt8(ref bIsCritEffective);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) break;
			
			ret = srcBuf.readUInt32(ref dwCritUnitAttrNum);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) break;
			
			ret = srcBuf.readUInt32(ref dwCritAwardNum);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) break;
			
			ret = srcBuf.readUInt32(ref dwRankScoreRatio);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) break;
			
			ret = srcBuf.readUInt32(ref dwMaxAttrValue);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) break;
			
			ret = srcBuf.readUInt32(ref dwInitAttrValue);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) break;
			
			TransferData();
			
		} while(false);
		
		return ret;
	}
}
}
namespace ResData
{
/// <summary>
/// Main award record: four uint32 values read in declaration order, 16 bytes in all.
/// </summary>
public class ResUnionWeekTaskMainAward
{
	public  uint dwID;
	public  uint dwType;
	public  uint dwCount;
	public  uint dwAwardID;
	
	public ResUnionWeekTaskMainAward()
	{
	}
	
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	private void TransferData()
	{
	}
	
	
	public tsf4g_tdr_csharp.TdrError.ErrorType construct()
	{
		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		return ret;
	}
	
	public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
	{
		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		
		if (cutVer == 0 || CURRVERSION < cutVer)
			cutVer = CURRVERSION;
			
		if (BASEVERSION > cutVer)
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			
		do
		{
			ret = srcBuf.readUInt32(ref dwID);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) break;
			
			ret = srcBuf.readUInt32(ref dwType);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) break;
			
			ret = srcBuf.readUInt32(ref dwCount);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) break;
			
			ret = srcBuf.readUInt32(ref dwAwardID);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) break;
			
			TransferData();
			
		} while(false);
		
		return ret;
	}
}
}
namespace ResData
{
/// <summary>
/// Weekly offline arena quest record: ID, type, three strings, prerequisite ID, up to 2 unlock
/// conditions, a finish condition, up to 3 awards, and a trailing jump string.
/// </summary>
public class ResOfflineArenaWeekQuest
{
	public  uint dwID;
	public  uint dwType;
	private byte[] szTitle_ByteArray;
	// / szTitle
	private byte[] szDesc_ByteArray;
	// / szDesc
	private byte[] szIconName_ByteArray;
	// / szIconName
	public  uint dwPreID;
	/// <summary>
	/// Number of filled unlock conditions. Together with bAwardCnt, it says how much of each array
	/// holds data from the last unpack.
	/// </summary>
	public  byte bUnlockCondCnt;
	public  ResCond[] astUnlockCond;
	public  ResCond stFinishCond;
	public  byte bAwardCnt;
	public  ResAward[] astAward;
	private byte[] szJumpStr_ByteArray;
	// / szJumpStr
	public string szTitle;
	public string szDesc;
	public string szIconName;
	public string szJumpStr;
	/// <summary>
	/// Each string gets a one-byte buffer and each array gets one ready element. This lets unpack
	/// compare lengths and reuse storage for small inputs.
	/// </summary>
	public ResOfflineArenaWeekQuest()
	{
		szTitle_ByteArray  = new byte[1];
		szDesc_ByteArray  = new byte[1];
		szIconName_ByteArray  = new byte[1];
		astUnlockCond  = new ResCond[1];
		astUnlockCond[0] =new ResCond();
		stFinishCond  = new ResCond();
		astAward  = new ResAward[1];
		astAward[0] =new ResAward();
		szJumpStr_ByteArray  = new byte[1];
		this.szTitle = string.Empty;
		this.szDesc = string.Empty;
		this.szIconName = string.Empty;
		this.szJumpStr = string.Empty;
	}
	
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	/// <summary>
	/// Caps including the terminating zero: 32 bytes for title, icon name and jump string, and 512
	/// for the description.
	/// </summary>
	public static readonly uint LENGTH_szTitle = 32;
	public static readonly uint LENGTH_szDesc = 512;
	public static readonly uint LENGTH_szIconName = 32;
	public static readonly uint LENGTH_szJumpStr = 32;
	private void TransferData()
	{
		szTitle = Assets.Plugins.Common.StringOperator.ToUtf8String(szTitle_ByteArray);
		szTitle_ByteArray = null;
		szDesc = Assets.Plugins.Common.StringOperator.ToUtf8String(szDesc_ByteArray);
		szDesc_ByteArray = null;
		szIconName = Assets.Plugins.Common.StringOperator.ToUtf8String(szIconName_ByteArray);
		szIconName_ByteArray = null;
		szJumpStr = Assets.Plugins.Common.StringOperator.ToUtf8String(szJumpStr_ByteArray);
		szJumpStr_ByteArray = null;
	}
	
	
	public tsf4g_tdr_csharp.TdrError.ErrorType construct()
	{
		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		return ret;
	}
	
	public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
	{
		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		
		if (cutVer == 0 || CURRVERSION < cutVer)
			cutVer = CURRVERSION;
			
		if (BASEVERSION > cutVer)
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			
		do
		{
			ret = srcBuf.readUInt32(ref dwID);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) break;
			
			ret = srcBuf.readUInt32(ref dwType);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) break;
			
			{
				// The title is read with the length prefix, bounds, cap, zero-terminator and
				// embedded-zero checks described for the other strings.
				uint szTitle_NetOrderStrLen = 0;	// / 网络序字符串长度
	
				// / 读取实际字符串占用字节数
				ret = srcBuf.readUInt32(ref szTitle_NetOrderStrLen);
				if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) break;
	
				// / 越界检查
				if (szTitle_NetOrderStrLen > srcBuf.getLeftSize())
				{
					ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
					break;
				}
				
				// / 调整缓冲区大小
				if (szTitle_NetOrderStrLen > szTitle_ByteArray.GetLength(0))
				{
					if (szTitle_NetOrderStrLen <= LENGTH_szTitle)
					{
						szTitle_ByteArray = new byte[szTitle_NetOrderStrLen];
					}
					else
					{
						ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
						break;
					}
				}
	
				// / 判断\0
				if (1 > szTitle_NetOrderStrLen)
				{
					ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
					break;
				}
	
				ret = srcBuf.readCString(ref szTitle_ByteArray, (int)szTitle_NetOrderStrLen);
				if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) break;
	
				// / 最后一个字符必须是\0
				if (0 != szTitle_ByteArray[szTitle_NetOrderStrLen - 1])
				{
					ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
					break;
				}
	
				int szTitle_HostOrderStrLen	= tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szTitle_ByteArray) + 1;
	
				if (szTitle_NetOrderStrLen != szTitle_HostOrderStrLen)
				{
					ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
					break;
				}
				
				
			}
			{
				// The description cap is 512, so a prefix of 513 fails with
				// TDR_ERR_STR_LEN_TOO_BIG.
				uint szDesc_NetOrderStrLen = 0;	// / 网络序字符串长度
	
				// / 读取实际字符串占用字节数
				ret = srcBuf.readUInt32(ref szDesc_NetOrderStrLen);
				if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) break;
	
				// / 越界检查
				if (szDesc_NetOrderStrLen > srcBuf.getLeftSize())
				{
					ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
					break;
				}
				
				// / 调整缓冲区大小
				if (szDesc_NetOrderStrLen > szDesc_ByteArray.GetLength(0))
				{
					if (szDesc_NetOrderStrLen <= LENGTH_szDesc)
					{
						szDesc_ByteArray = new byte[szDesc_NetOrderStrLen];
					}
					else
					{
						ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
						break;
					}
				}
	
				// / 判断\0
				if (1 > szDesc_NetOrderStrLen)
				{
					ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
					break;
				}
	
				ret = srcBuf.readCString(ref szDesc_ByteArray, (int)szDesc_NetOrderStrLen);
				if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) break;
	
				// / 最后一个字符必须是\0
				if (0 != szDesc_ByteArray[szDesc_NetOrderStrLen - 1])
				{
					ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
					break;
				}
	
				int szDesc_HostOrderStrLen	= tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szDesc_ByteArray) + 1;
	
				if (szDesc_NetOrderStrLen != szDesc_HostOrderStrLen)
				{
					ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
					break;
				}
				
				
			}
			{
				// The icon name cap is 32 bytes, the same as the title.
				uint szIconName_NetOrderStrLen = 0;	// / 网络序字符串长度
	
				// / 读取实际字符串占用字节数
				ret = srcBuf.readUInt32(ref szIconName_NetOrderStrLen);
				if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) break;
	
				// / 越界检查
				if (szIconName_NetOrderStrLen > srcBuf.getLeftSize())
				{
					ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
					break;
				}
				
				// / 调整缓冲区大小
				if (szIconName_NetOrderStrLen > szIconName_ByteArray.GetLength(0))
				{
					if (szIconName_NetOrderStrLen <= LENGTH_szIconName)
					{
						szIconName_ByteArray = new byte[szIconName_NetOrderStrLen];
					}
					else
					{
						ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
						break;
					}
				}
	
				// / 判断\0
				if (1 > szIconName_NetOrderStrLen)
				{
					ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
					break;
				}
	
				ret = srcBuf.readCString(ref szIconName_ByteArray, (int)szIconName_NetOrderStrLen);
				if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) break;
	
				// / 最后一个字符必须是\0
				if (0 != szIconName_ByteArray[szIconName_NetOrderStrLen - 1])
				{
					ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
					break;
				}
	
				int szIconName_HostOrderStrLen	= tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szIconName_ByteArray) + 1;
	
				if (szIconName_NetOrderStrLen != szIconName_HostOrderStrLen)
				{
					ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
					break;
				}
				
				
			}
			// The prerequisite ID comes right after the three strings, so its position depends on
			// their declared lengths.
			ret = srcBuf.readUInt32(ref dwPreID);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) break;
			
			// The unlock condition count is one byte, read before any condition.
			ret = srcBuf.readUInt8(ref bUnlockCondCnt);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) break;
			
			// At most 2 unlock conditions are allowed. A count of 3 fails here before any
			// condition is read.
			if (2 < bUnlockCondCnt)
			{
				ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				break;
			}
			
			// Grows the array only when it is too short, to exactly the count, with new ResCond
			// objects.
			if (astUnlockCond.Length < bUnlockCondCnt)
				{
					astUnlockCond = new ResCond[(int)bUnlockCondCnt];
				
					for (int i=0; i<bUnlockCondCnt; i++)
					{
						astUnlockCond[i] = new ResCond();
					}
				}
			
			// Each condition is unpacked in order; a failure returns its error code straight away.
			for (int i=0; i<bUnlockCondCnt; ++i)
			{
				ret = astUnlockCond[i].unpack(ref srcBuf, cutVer);
				if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
					return ret;
			}
			// The finish condition follows the last unlock condition in the buffer.
			ret = stFinishCond.unpack(ref srcBuf, cutVer);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) break;
			
			ret = srcBuf.readUInt8(ref bAwardCnt);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) break;
			
			// At most 3 awards; a count of 4 fails with TDR_ERR_REFER_SURPASS_COUNT.
			if (3 < bAwardCnt)
			{
				ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				break;
			}
			
			// Same grow-only rule as for the unlock conditions. For example, count 2 with length 1
			// gives a new 2-element array.
			if (astAward.Length < bAwardCnt)
				{
					astAward = new ResAward[(int)bAwardCnt];
				
					for (int i=0; i<bAwardCnt; i++)
					{
						astAward[i] = new ResAward();
					}
				}
			
			for (int i=0; i<bAwardCnt; ++i)
			{
				ret = astAward[i].unpack(ref srcBuf, cutVer);
				if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
					return ret;
			}
			{
				// The jump string is the last field, read after all the awards. A wrong award
				// count on the wire shifts where these length bytes are taken from, which usually
				// ends in one of the length errors below.
				uint szJumpStr_NetOrderStrLen = 0;	// / 网络序字符串长度
	
				// / 读取实际字符串占用字节数
				ret = srcBuf.readUInt32(ref szJumpStr_NetOrderStrLen);
				if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) break;
	
				// / 越界检查
				if (szJumpStr_NetOrderStrLen > srcBuf.getLeftSize())
				{
					ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
					break;
				}
				
				// / 调整缓冲区大小
				if (szJumpStr_NetOrderStrLen > szJumpStr_ByteArray.GetLength(0))
				{
					// A jump string prefix above 32 fails here.
					if (szJumpStr_NetOrderStrLen <= LENGTH_szJumpStr)
					{
						szJumpStr_ByteArray = new byte[szJumpStr_NetOrderStrLen];
					}
					else
					{
						ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
						break;
					}
				}
	
				// / 判断\0
				if (1 > szJumpStr_NetOrderStrLen)
				{
					ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
					break;
				}
	
				ret = srcBuf.readCString(ref szJumpStr_ByteArray, (int)szJumpStr_NetOrderStrLen);
				if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) break;
	
				// / 最后一个字符必须是\0
				if (0 != szJumpStr_ByteArray[szJumpStr_NetOrderStrLen - 1])
				{
					ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
					break;
				}
	
				int szJumpStr_HostOrderStrLen	= tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szJumpStr_ByteArray) + 1;
	
				if (szJumpStr_NetOrderStrLen != szJumpStr_HostOrderStrLen)
				{
					ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
					break;
				}
				
				
			}
			// Decodes all four strings only after the jump string, the final field, has passed
			// every check.
			TransferData();
			
		} while(false);
		
		// Returns TDR_NO_ERROR or the first error met. On error, the public strings keep their
		// earlier values while scalars and nested records may already hold new ones.
		return ret;
	}
}
}

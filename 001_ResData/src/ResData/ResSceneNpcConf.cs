/*
 * Decodes a scene NPC configuration record, together with up to five nested talk entries, from a
 * TDR read buffer. ResSceneNpcConf.unpack reads its integers and three length-prefixed,
 * zero-terminated strings in wire order. It then reads a talk count and that many
 * ResSceneNpcTalkConfig records, each decoded by its own unpack from the same buffer with the same
 * clamped version. Every unpack stops at the first failing read or check and returns its error
 * code. Each class converts its byte arrays to public strings through TransferData only after all
 * its own reads succeed.
 */
using Assets.Plugins.Common;
using tsf4g_tdr_csharp;


namespace ResData
{
/// <summary>
/// A talk entry consists of three length-prefixed strings and nothing else.
/// </summary>
public class ResSceneNpcTalkConfig
{
	/// <summary>
	/// Each byte array starts at length 1 and is replaced in unpack only when a declared count is
	/// larger; the strings start empty until an unpack succeeds.
	/// </summary>
	public ResSceneNpcTalkConfig()
	{
		szVoiceBank_ByteArray = new byte[1];
		szVoiceEvent_ByteArray = new byte[1];
		szWords_ByteArray = new byte[1];
		szVoiceBank = string.Empty;
		szVoiceEvent = string.Empty;
		szWords = string.Empty;
	}
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	/// <summary>
	/// The voice bank and voice event strings allow up to 256 bytes each, but the words string
	/// allows only 128; every limit includes the terminating zero.
	/// </summary>
	public static readonly uint LENGTH_szVoiceBank = 256;
	public static readonly uint LENGTH_szVoiceEvent = 256;
	public static readonly uint LENGTH_szWords = 128;
	private byte[] szVoiceBank_ByteArray;
	private byte[] szVoiceEvent_ByteArray;
	private byte[] szWords_ByteArray;
	public string szVoiceBank;
	public string szVoiceEvent;
	public string szWords;
	
	/// <summary>
	/// Converts each raw array with StringOperator.ToUtf8String and then nulls it; this runs only
	/// as the last step of a successful unpack.
	/// </summary>
	private void TransferData()
	{
		szVoiceBank = Assets.Plugins.Common.StringOperator.ToUtf8String(szVoiceBank_ByteArray);
		szVoiceBank_ByteArray = null;
		szVoiceEvent = Assets.Plugins.Common.StringOperator.ToUtf8String(szVoiceEvent_ByteArray);
		szVoiceEvent_ByteArray = null;
		szWords = Assets.Plugins.Common.StringOperator.ToUtf8String(szWords_ByteArray);
		szWords_ByteArray = null;
	}
	
	/// <summary>
	/// Returns TDR_NO_ERROR without changing anything.
	/// </summary>
	public TdrError.ErrorType construct()
	{
	    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
	    return iRet;
	}


	/// <summary>
	/// Reads the three strings back to back from srcBuf. If the second or third string fails, the
	/// earlier bytes stay only in their private arrays, and the public strings remain empty.
	/// </summary>
	public TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		
		// A cutVer of 0 or above CURRVERSION becomes CURRVERSION, so any input ends as 1.
		if (cutVer == 0 || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		
		// Each string follows the same steps: a 32-bit count, which must fit in the bytes left,
		// stay within the limit when the array grows, and be at least 1, followed by the bytes
		// themselves.
		uint iSzVoiceBankBytes = 0;
		iRet = srcBuf.readUInt32(ref iSzVoiceBankBytes);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
        }

		if (iSzVoiceBankBytes > srcBuf.getLeftSize())
		{
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}

		if (iSzVoiceBankBytes > szVoiceBank_ByteArray.GetLength(0))
		{
			if (iSzVoiceBankBytes <= LENGTH_szVoiceBank)
			{
				szVoiceBank_ByteArray = new byte[iSzVoiceBankBytes];
			}
			else
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
		}
		
		// A count of 0 is refused because there would be no room for the terminating zero.
		if (1 > iSzVoiceBankBytes)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}

		iRet = srcBuf.readCString(ref szVoiceBank_ByteArray, (int)iSzVoiceBankBytes);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		// The final declared byte must be zero, and cstrlen plus one must equal the count. For
		// example, a count of 4 passes only when cstrlen reports 3.
		if (0 != szVoiceBank_ByteArray[iSzVoiceBankBytes - 1])
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		int iCstrLenSzVoiceBank = (int)tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szVoiceBank_ByteArray) +1;
		if (iSzVoiceBankBytes != iCstrLenSzVoiceBank)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}

		// szVoiceEvent is read with identical checks under its own 256-byte limit.
		uint iSzVoiceEventBytes = 0;
		iRet = srcBuf.readUInt32(ref iSzVoiceEventBytes);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
        }

		if (iSzVoiceEventBytes > srcBuf.getLeftSize())
		{
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}

		if (iSzVoiceEventBytes > szVoiceEvent_ByteArray.GetLength(0))
		{
			if (iSzVoiceEventBytes <= LENGTH_szVoiceEvent)
			{
				szVoiceEvent_ByteArray = new byte[iSzVoiceEventBytes];
			}
			else
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
		}
		
		if (1 > iSzVoiceEventBytes)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}

		iRet = srcBuf.readCString(ref szVoiceEvent_ByteArray, (int)iSzVoiceEventBytes);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		if (0 != szVoiceEvent_ByteArray[iSzVoiceEventBytes - 1])
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		int iCstrLenSzVoiceEvent = (int)tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szVoiceEvent_ByteArray) +1;
		if (iSzVoiceEventBytes != iCstrLenSzVoiceEvent)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}

		// szWords has a smaller limit, so a count of 129 returns TDR_ERR_STR_LEN_TOO_BIG here even
		// though the voice fields would accept it.
		uint iSzWordsBytes = 0;
		iRet = srcBuf.readUInt32(ref iSzWordsBytes);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
        }

		if (iSzWordsBytes > srcBuf.getLeftSize())
		{
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}

		if (iSzWordsBytes > szWords_ByteArray.GetLength(0))
		{
			if (iSzWordsBytes <= LENGTH_szWords)
			{
				szWords_ByteArray = new byte[iSzWordsBytes];
			}
			else
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
		}
		
		if (1 > iSzWordsBytes)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}

		iRet = srcBuf.readCString(ref szWords_ByteArray, (int)iSzWordsBytes);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		if (0 != szWords_ByteArray[iSzWordsBytes - 1])
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		int iCstrLenSzWords = (int)tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szWords_ByteArray) +1;
		if (iSzWordsBytes != iCstrLenSzWords)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		// The strings are converted only after all three have been read and validated.
		TransferData();
		return iRet;
	}

}
}

namespace ResData
{
    
/// <summary>
/// An NPC placed in a scene: integer settings, three short strings, five trigger IDs and a counted
/// list of talk entries.
/// </summary>
public class ResSceneNpcConf
{
	/// <summary>
	/// TriggerID starts as five zeros, the exact number unpack reads. astNpcTalk starts with one
	/// default entry, which unpack keeps whenever the talk count is 0 or 1.
	/// </summary>
	public ResSceneNpcConf()
	{
		szName_ByteArray = new byte[1];
		szFuncName_ByteArray = new byte[1];
		szFuncIcon_ByteArray = new byte[1];
		TriggerID = new uint[5];
		astNpcTalk = new ResSceneNpcTalkConfig[1];
		for (int i = 0; i < 1; i++)
		{
			astNpcTalk[i] = new ResSceneNpcTalkConfig();
		}
		szName = string.Empty;
		szFuncName = string.Empty;
		szFuncIcon = string.Empty;
	}
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	/// <summary>
	/// The name, function name and function icon strings each allow up to 32 bytes, terminator
	/// included.
	/// </summary>
	public static readonly uint LENGTH_szName = 32;
	public static readonly uint LENGTH_szFuncName = 32;
	public static readonly uint LENGTH_szFuncIcon = 32;
	public uint dwID;
	public uint dwModeID;
	public uint dwTriggeredModeID;
	public byte bNpcType;
	private byte[] szName_ByteArray;
	private byte[] szFuncName_ByteArray;
	public uint dwFuncType;
	private byte[] szFuncIcon_ByteArray;
	public byte bIsLocalTriggerFunc;
	public ushort wInteractiveDistance;
	public byte bIsHideHeadUI;
	/// <summary>
	/// This array always holds five entries; the wire data carries no count for it.
	/// </summary>
	public uint[] TriggerID;
	public uint dwSpecialTriggerID;
	public uint dwTalkRange;
	/// <summary>
	/// This count gives the number of decoded entries in astNpcTalk, and the array may be longer
	/// than the count.
	/// </summary>
	public byte bNpcTalkCount;
	public ResSceneNpcTalkConfig[] astNpcTalk;
	public string szName;
	public string szFuncName;
	public string szFuncIcon;
	
	/// <summary>
	/// Converts and nulls the three name and icon arrays, but not the talk entries, which convert
	/// their own strings inside their own unpack.
	/// </summary>
	private void TransferData()
	{
		szName = Assets.Plugins.Common.StringOperator.ToUtf8String(szName_ByteArray);
		szName_ByteArray = null;
		szFuncName = Assets.Plugins.Common.StringOperator.ToUtf8String(szFuncName_ByteArray);
		szFuncName_ByteArray = null;
		szFuncIcon = Assets.Plugins.Common.StringOperator.ToUtf8String(szFuncIcon_ByteArray);
		szFuncIcon_ByteArray = null;
	}
	
	public TdrError.ErrorType construct()
	{
	    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
	    return iRet;
	}


	/// <summary>
	/// Reads fields in their exact wire order, then the nested talk entries. Any failure returns
	/// immediately, leaving fields read so far updated and this record's strings still empty.
	/// </summary>
	public TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		
		// A cutVer of 0 or above CURRVERSION is clamped to 1, and this clamped value is also
		// passed to every talk entry.
		if (cutVer == 0 || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		
		iRet = srcBuf.readUInt32(ref dwID);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
        }


		iRet = srcBuf.readUInt32(ref dwModeID);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
        }


		iRet = srcBuf.readUInt32(ref dwTriggeredModeID);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
        }


		iRet = srcBuf.readUInt8(ref bNpcType);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
        }

		// Each of the three strings uses the same count, capacity, minimum and terminator checks,
		// with a 32-byte limit. dwFuncType sits between the second and third strings.
		uint iSzNameBytes = 0;
		iRet = srcBuf.readUInt32(ref iSzNameBytes);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
        }

		if (iSzNameBytes > srcBuf.getLeftSize())
		{
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}

		if (iSzNameBytes > szName_ByteArray.GetLength(0))
		{
			if (iSzNameBytes <= LENGTH_szName)
			{
				szName_ByteArray = new byte[iSzNameBytes];
			}
			else
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
		}
		
		if (1 > iSzNameBytes)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}

		iRet = srcBuf.readCString(ref szName_ByteArray, (int)iSzNameBytes);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		if (0 != szName_ByteArray[iSzNameBytes - 1])
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		int iCstrLenSzName = (int)tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szName_ByteArray) +1;
		if (iSzNameBytes != iCstrLenSzName)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}

		uint iSzFuncNameBytes = 0;
		iRet = srcBuf.readUInt32(ref iSzFuncNameBytes);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
        }

		if (iSzFuncNameBytes > srcBuf.getLeftSize())
		{
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}

		if (iSzFuncNameBytes > szFuncName_ByteArray.GetLength(0))
		{
			if (iSzFuncNameBytes <= LENGTH_szFuncName)
			{
				szFuncName_ByteArray = new byte[iSzFuncNameBytes];
			}
			else
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
		}
		
		if (1 > iSzFuncNameBytes)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}

		iRet = srcBuf.readCString(ref szFuncName_ByteArray, (int)iSzFuncNameBytes);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		if (0 != szFuncName_ByteArray[iSzFuncNameBytes - 1])
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		int iCstrLenSzFuncName = (int)tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szFuncName_ByteArray) +1;
		if (iSzFuncNameBytes != iCstrLenSzFuncName)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}


		iRet = srcBuf.readUInt32(ref dwFuncType);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
        }

		uint iSzFuncIconBytes = 0;
		iRet = srcBuf.readUInt32(ref iSzFuncIconBytes);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
        }

		if (iSzFuncIconBytes > srcBuf.getLeftSize())
		{
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}

		if (iSzFuncIconBytes > szFuncIcon_ByteArray.GetLength(0))
		{
			if (iSzFuncIconBytes <= LENGTH_szFuncIcon)
			{
				szFuncIcon_ByteArray = new byte[iSzFuncIconBytes];
			}
			else
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
		}
		
		if (1 > iSzFuncIconBytes)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}

		iRet = srcBuf.readCString(ref szFuncIcon_ByteArray, (int)iSzFuncIconBytes);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		if (0 != szFuncIcon_ByteArray[iSzFuncIconBytes - 1])
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		int iCstrLenSzFuncIcon = (int)tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szFuncIcon_ByteArray) +1;
		if (iSzFuncIconBytes != iCstrLenSzFuncIcon)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}


		iRet = srcBuf.readUInt8(ref bIsLocalTriggerFunc);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
        }


		iRet = srcBuf.readUInt16(ref wInteractiveDistance);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
        }


		iRet = srcBuf.readUInt8(ref bIsHideHeadUI);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
        }

		// Reads exactly five 32-bit values, 20 bytes in all, into the fixed array.
		for (int i = 0; i < 5; i++)
		{
			iRet = srcBuf.readUInt32(ref TriggerID[i]);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		}


		iRet = srcBuf.readUInt32(ref dwSpecialTriggerID);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
        }


		iRet = srcBuf.readUInt32(ref dwTalkRange);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
        }


		iRet = srcBuf.readUInt8(ref bNpcTalkCount);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
        }

		// A talk count above 5 is rejected with TDR_ERR_REFER_SURPASS_COUNT before any entry is
		// read or allocated.
		if (5 < bNpcTalkCount)
		{
		    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}


		// The array is replaced only when it is too short, and then it is sized exactly to the
		// count; a count of 3 yields three fresh entries. For a count of 0, astNpcTalk[0] is an
		// unread default entry, so loops must be bounded by bNpcTalkCount rather than by the array
		// length.
		if (astNpcTalk.Length < bNpcTalkCount)
		{
			astNpcTalk = new ResSceneNpcTalkConfig[bNpcTalkCount];
			for (int i = 0; i < bNpcTalkCount; i++)
			{
				astNpcTalk[i] = new ResSceneNpcTalkConfig();
			}
		}

		// Entries read from the shared srcBuf in sequence, so each one starts where the previous
		// one ended. A failure in entry 2 returns with entries 0 and 1 already decoded.
		for (int i = 0; i < bNpcTalkCount; i++)
		{
			iRet = astNpcTalk[i].unpack(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		}
		// Runs only after all talk entries have been decoded successfully.
		TransferData();
		return iRet;
	}

}
}

/*
 * Decodes one battle dungeon configuration record from a TDR read buffer into public fields.
 * unpack reads the fields in a fixed wire order and stops at the first failed read or check,
 * returning that error code. Each string arrives as a 32-bit byte count followed by that many
 * bytes ending in a zero byte, and those bytes are collected into a private byte array. Only after
 * every read succeeds does TransferData turn the byte arrays into the public strings and drop the
 * arrays. A failed unpack therefore leaves the strings at their constructor values.
 */
using Assets.Plugins.Common;
using tsf4g_tdr_csharp;


namespace ResData
{
public class ResBattleDungeonConf
{
	/// <summary>
	/// Each byte array starts at length 1 so that unpack can compare a declared count against its
	/// current length; unpack replaces an array only when a declared count is larger. The strings
	/// start empty so they have a value until an unpack succeeds.
	/// </summary>
	public ResBattleDungeonConf()
	{
		szDungeonMainTypeDesc_ByteArray = new byte[1];
		szDungeonSubTypeDesc_ByteArray = new byte[1];
		szDisplayAwardInfo_ByteArray = new byte[1];
		szDungeonDescription_ByteArray = new byte[1];
		szDungeonBackground_ByteArray = new byte[1];
		szDungeonMainTypeDesc = string.Empty;
		szDungeonSubTypeDesc = string.Empty;
		szDisplayAwardInfo = string.Empty;
		szDungeonDescription = string.Empty;
		szDungeonBackground = string.Empty;
	}
	/// <summary>
	/// unpack uses these version bounds to clamp the caller's cutVer; both are 1 here.
	/// </summary>
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	/// <summary>
	/// These are the largest byte counts, terminating zero included, that unpack accepts for each
	/// string. A larger count fails with TDR_ERR_STR_LEN_TOO_BIG. For example,
	/// szDungeonMainTypeDesc allows 64 bytes, and because the last byte must be zero, at most 63
	/// other bytes.
	/// </summary>
	public static readonly uint LENGTH_szDungeonMainTypeDesc = 64;
	public static readonly uint LENGTH_szDungeonSubTypeDesc = 64;
	public static readonly uint LENGTH_szDisplayAwardInfo = 64;
	public static readonly uint LENGTH_szDungeonDescription = 1280;
	public static readonly uint LENGTH_szDungeonBackground = 1280;
	public uint dwID;
	public int iRegionID;
	public int iOpenCondition;
	public int iOpenConditionParam;
	public int iDungeonMainType;
	/// <summary>
	/// This array and the other private _ByteArray fields hold raw string bytes exactly as read
	/// from the buffer; TransferData converts each one and then sets it to null.
	/// </summary>
	private byte[] szDungeonMainTypeDesc_ByteArray;
	public int iDungeonSubType;
	private byte[] szDungeonSubTypeDesc_ByteArray;
	public int iDungeonCat;
	private byte[] szDisplayAwardInfo_ByteArray;
	private byte[] szDungeonDescription_ByteArray;
	private byte[] szDungeonBackground_ByteArray;
	public int iOpenCycle;
	public uint dwStartDaytime;
	public uint dwEndDaytime;
	public int iFightCnt;
	public int iAwardFightCntLimit;
	public int iNoAwardFightCntLimit;
	public int iFightCntCanBuyLimit;
	public int iCurrencyType;
	public int iBuyPrice;
	public byte bPlayersCntMinLimit;
	public byte bPlayersCntMaxLimit;
	public ushort wPlayersLevelMinLimit;
	public ushort wPlayersLevelMaxLimit;
	public int iDungeonFinishLimitTime;
	public byte bIsSaveHp;
	public byte bIsEnterApproved;
	public uint dwRandomEventID;
	public byte bIsAuto;
	public uint dwFinishAward;
	public uint dwFinishBroadcast;
	public uint dwFinishTeamLeaderAward;
	public uint dwBornSceneID;
	/// <summary>
	/// unpack reads the position as X, then Z, then Y, which matches the order these fields are
	/// declared in.
	/// </summary>
	public int iBornPosX;
	public int iBornPosZ;
	public int iBornPosY;
	/// <summary>
	/// TransferData fills these strings only at the end of a fully successful unpack; until then
	/// they keep string.Empty.
	/// </summary>
	public string szDungeonMainTypeDesc;
	public string szDungeonSubTypeDesc;
	public string szDisplayAwardInfo;
	public string szDungeonDescription;
	public string szDungeonBackground;
	
	/// <summary>
	/// Converts each raw array with StringOperator.ToUtf8String and then nulls it. unpack calls
	/// this as its final step, so the conversion happens only when every read and check has passed.
	/// </summary>
	private void TransferData()
	{
		szDungeonMainTypeDesc = Assets.Plugins.Common.StringOperator.ToUtf8String(szDungeonMainTypeDesc_ByteArray);
		szDungeonMainTypeDesc_ByteArray = null;
		szDungeonSubTypeDesc = Assets.Plugins.Common.StringOperator.ToUtf8String(szDungeonSubTypeDesc_ByteArray);
		szDungeonSubTypeDesc_ByteArray = null;
		szDisplayAwardInfo = Assets.Plugins.Common.StringOperator.ToUtf8String(szDisplayAwardInfo_ByteArray);
		szDisplayAwardInfo_ByteArray = null;
		szDungeonDescription = Assets.Plugins.Common.StringOperator.ToUtf8String(szDungeonDescription_ByteArray);
		szDungeonDescription_ByteArray = null;
		szDungeonBackground = Assets.Plugins.Common.StringOperator.ToUtf8String(szDungeonBackground_ByteArray);
		szDungeonBackground_ByteArray = null;
	}
	
	/// <summary>
	/// Returns TDR_NO_ERROR without changing any field; the constructor already sets up all the
	/// state.
	/// </summary>
	public TdrError.ErrorType construct()
	{
	    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
	    return iRet;
	}


	/// <summary>
	/// Reads fields in the exact order they sit in srcBuf, so reordering any read below changes the
	/// byte layout this method accepts. Each failing step returns its code at once. Fields read
	/// before the failure keep their new values, and later fields keep their old ones.
	/// </summary>
	public TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		
		// A cutVer of 0 or above CURRVERSION is replaced by CURRVERSION. Because both versions are
		// 1, inputs of 0, 1 or 7 all end as 1.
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


		iRet = srcBuf.readInt32(ref iRegionID);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
        }


		iRet = srcBuf.readInt32(ref iOpenCondition);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
        }


		iRet = srcBuf.readInt32(ref iOpenConditionParam);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
        }


		iRet = srcBuf.readInt32(ref iDungeonMainType);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
        }

		// Each string is decoded with checks in this order: the count must fit in the bytes left,
		// must not exceed its LENGTH_ limit when it outgrows the current array, must be at least
		// 1, and must match a zero-terminated string.
		uint iSzDungeonMainTypeDescBytes = 0;
		iRet = srcBuf.readUInt32(ref iSzDungeonMainTypeDescBytes);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
        }

		// Rejects a count larger than the bytes remaining before any array is allocated, returning
		// TDR_ERR_SHORT_BUF_FOR_READ.
		if (iSzDungeonMainTypeDescBytes > srcBuf.getLeftSize())
		{
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}

		// The array is reallocated to exactly the declared count, never past 64. A count of 1
		// keeps the initial one-byte array, while a count of 65 returns TDR_ERR_STR_LEN_TOO_BIG.
		if (iSzDungeonMainTypeDescBytes > szDungeonMainTypeDesc_ByteArray.GetLength(0))
		{
			if (iSzDungeonMainTypeDescBytes <= LENGTH_szDungeonMainTypeDesc)
			{
				szDungeonMainTypeDesc_ByteArray = new byte[iSzDungeonMainTypeDescBytes];
			}
			else
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
		}
		
		// A count of 0 passes the size checks above but is refused here, because even an empty
		// string needs its terminating zero byte.
		if (1 > iSzDungeonMainTypeDescBytes)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}

		iRet = srcBuf.readCString(ref szDungeonMainTypeDesc_ByteArray, (int)iSzDungeonMainTypeDescBytes);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		// The byte at position count minus one must be zero, and cstrlen of the array plus one
		// must equal the count. For example, a count of 6 passes only when cstrlen reports 5; any
		// mismatch returns TDR_ERR_STR_LEN_CONFLICT.
		if (0 != szDungeonMainTypeDesc_ByteArray[iSzDungeonMainTypeDescBytes - 1])
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		int iCstrLenSzDungeonMainTypeDesc = (int)tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szDungeonMainTypeDesc_ByteArray) +1;
		if (iSzDungeonMainTypeDescBytes != iCstrLenSzDungeonMainTypeDesc)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}


		iRet = srcBuf.readInt32(ref iDungeonSubType);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
        }

		// szDungeonSubTypeDesc goes through the same count, capacity, minimum and terminator
		// checks, with a limit of 64 bytes.
		uint iSzDungeonSubTypeDescBytes = 0;
		iRet = srcBuf.readUInt32(ref iSzDungeonSubTypeDescBytes);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
        }

		if (iSzDungeonSubTypeDescBytes > srcBuf.getLeftSize())
		{
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}

		if (iSzDungeonSubTypeDescBytes > szDungeonSubTypeDesc_ByteArray.GetLength(0))
		{
			if (iSzDungeonSubTypeDescBytes <= LENGTH_szDungeonSubTypeDesc)
			{
				szDungeonSubTypeDesc_ByteArray = new byte[iSzDungeonSubTypeDescBytes];
			}
			else
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
		}
		
		if (1 > iSzDungeonSubTypeDescBytes)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}

		iRet = srcBuf.readCString(ref szDungeonSubTypeDesc_ByteArray, (int)iSzDungeonSubTypeDescBytes);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		if (0 != szDungeonSubTypeDesc_ByteArray[iSzDungeonSubTypeDescBytes - 1])
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		int iCstrLenSzDungeonSubTypeDesc = (int)tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szDungeonSubTypeDesc_ByteArray) +1;
		if (iSzDungeonSubTypeDescBytes != iCstrLenSzDungeonSubTypeDesc)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}


		iRet = srcBuf.readInt32(ref iDungeonCat);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
        }

		// szDisplayAwardInfo directly follows iDungeonCat and uses the same checks, with a limit
		// of 64 bytes.
		uint iSzDisplayAwardInfoBytes = 0;
		iRet = srcBuf.readUInt32(ref iSzDisplayAwardInfoBytes);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
        }

		if (iSzDisplayAwardInfoBytes > srcBuf.getLeftSize())
		{
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}

		if (iSzDisplayAwardInfoBytes > szDisplayAwardInfo_ByteArray.GetLength(0))
		{
			if (iSzDisplayAwardInfoBytes <= LENGTH_szDisplayAwardInfo)
			{
				szDisplayAwardInfo_ByteArray = new byte[iSzDisplayAwardInfoBytes];
			}
			else
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
		}
		
		if (1 > iSzDisplayAwardInfoBytes)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}

		iRet = srcBuf.readCString(ref szDisplayAwardInfo_ByteArray, (int)iSzDisplayAwardInfoBytes);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		if (0 != szDisplayAwardInfo_ByteArray[iSzDisplayAwardInfoBytes - 1])
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		int iCstrLenSzDisplayAwardInfo = (int)tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szDisplayAwardInfo_ByteArray) +1;
		if (iSzDisplayAwardInfoBytes != iCstrLenSzDisplayAwardInfo)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}

		// The description and background strings follow each other with no integer between them;
		// each allows up to 1280 bytes, terminator included.
		uint iSzDungeonDescriptionBytes = 0;
		iRet = srcBuf.readUInt32(ref iSzDungeonDescriptionBytes);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
        }

		if (iSzDungeonDescriptionBytes > srcBuf.getLeftSize())
		{
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}

		if (iSzDungeonDescriptionBytes > szDungeonDescription_ByteArray.GetLength(0))
		{
			if (iSzDungeonDescriptionBytes <= LENGTH_szDungeonDescription)
			{
				szDungeonDescription_ByteArray = new byte[iSzDungeonDescriptionBytes];
			}
			else
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
		}
		
		if (1 > iSzDungeonDescriptionBytes)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}

		iRet = srcBuf.readCString(ref szDungeonDescription_ByteArray, (int)iSzDungeonDescriptionBytes);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		if (0 != szDungeonDescription_ByteArray[iSzDungeonDescriptionBytes - 1])
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		int iCstrLenSzDungeonDescription = (int)tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szDungeonDescription_ByteArray) +1;
		if (iSzDungeonDescriptionBytes != iCstrLenSzDungeonDescription)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}

		uint iSzDungeonBackgroundBytes = 0;
		iRet = srcBuf.readUInt32(ref iSzDungeonBackgroundBytes);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
        }

		if (iSzDungeonBackgroundBytes > srcBuf.getLeftSize())
		{
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}

		if (iSzDungeonBackgroundBytes > szDungeonBackground_ByteArray.GetLength(0))
		{
			if (iSzDungeonBackgroundBytes <= LENGTH_szDungeonBackground)
			{
				szDungeonBackground_ByteArray = new byte[iSzDungeonBackgroundBytes];
			}
			else
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
		}
		
		if (1 > iSzDungeonBackgroundBytes)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}

		iRet = srcBuf.readCString(ref szDungeonBackground_ByteArray, (int)iSzDungeonBackgroundBytes);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		if (0 != szDungeonBackground_ByteArray[iSzDungeonBackgroundBytes - 1])
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		int iCstrLenSzDungeonBackground = (int)tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szDungeonBackground_ByteArray) +1;
		if (iSzDungeonBackgroundBytes != iCstrLenSzDungeonBackground)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}


		// Only fixed-size integers follow from here, so no further length or terminator checks
		// apply.
		iRet = srcBuf.readInt32(ref iOpenCycle);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
        }


		iRet = srcBuf.readUInt32(ref dwStartDaytime);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
        }


		iRet = srcBuf.readUInt32(ref dwEndDaytime);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
        }


		iRet = srcBuf.readInt32(ref iFightCnt);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
        }


		iRet = srcBuf.readInt32(ref iAwardFightCntLimit);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
        }


		iRet = srcBuf.readInt32(ref iNoAwardFightCntLimit);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
        }


		iRet = srcBuf.readInt32(ref iFightCntCanBuyLimit);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
        }


		iRet = srcBuf.readInt32(ref iCurrencyType);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
        }


		iRet = srcBuf.readInt32(ref iBuyPrice);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
        }


		// The player count limits are single bytes and the level limits are 16-bit values, so
		// these reads consume 1 or 2 bytes rather than 4.
		iRet = srcBuf.readUInt8(ref bPlayersCntMinLimit);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
        }


		iRet = srcBuf.readUInt8(ref bPlayersCntMaxLimit);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
        }


		iRet = srcBuf.readUInt16(ref wPlayersLevelMinLimit);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
        }


		iRet = srcBuf.readUInt16(ref wPlayersLevelMaxLimit);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
        }


		iRet = srcBuf.readInt32(ref iDungeonFinishLimitTime);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
        }


		iRet = srcBuf.readUInt8(ref bIsSaveHp);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
        }


		iRet = srcBuf.readUInt8(ref bIsEnterApproved);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
        }


		iRet = srcBuf.readUInt32(ref dwRandomEventID);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
        }


		iRet = srcBuf.readUInt8(ref bIsAuto);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
        }


		iRet = srcBuf.readUInt32(ref dwFinishAward);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
        }


		iRet = srcBuf.readUInt32(ref dwFinishBroadcast);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
        }


		iRet = srcBuf.readUInt32(ref dwFinishTeamLeaderAward);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
        }


		iRet = srcBuf.readUInt32(ref dwBornSceneID);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
        }


		// Z is read before Y; swapping these two reads would load each value into the other axis.
		iRet = srcBuf.readInt32(ref iBornPosX);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
        }


		iRet = srcBuf.readInt32(ref iBornPosZ);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
        }


		iRet = srcBuf.readInt32(ref iBornPosY);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
        }
		// Strings are converted only once the last integer read has succeeded.
		TransferData();
		return iRet;
	}

}
}

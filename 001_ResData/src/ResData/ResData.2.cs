/*
 * Reads six kinds of configuration record from a TdrReadBuf, one class per record, each filled in
 * place by its unpack method. unpack clamps the requested cut version, reads the fields in a fixed
 * wire order and returns the first error code it gets. On success it calls TransferData, which
 * turns each raw string byte buffer into a public string and then drops the buffer. Each string
 * arrives as a UInt32 byte count that includes a terminating zero, followed by those bytes. The
 * count is checked against the bytes left, a per-field limit and the position of the zero.
 * construct does no work.
 */
using System;
using tsf4g_tdr_csharp;
using Assets.Plugins.Common;
using UnityEngine;
namespace ResData
{
/// <summary>
/// Holds an int32 id, a uint32 priority, two drop conditions and a uint32 drop id. It has no
/// strings, so only numbers and nested records are read.
/// </summary>
public class LimitTimeLotteryRuleConf
{
	public int iID;
	public UInt32 dwPriority;
	public ResCond[] astDropCond;
	public UInt32 dwDropID;
	public LimitTimeLotteryRuleConf()
	{
		// The array always holds exactly two ResCond objects, made here so unpack can fill them in
		// place. The wire format carries no count, so unpack reads exactly two.
		astDropCond = new ResCond[(int)2];
		for ( int i=0;i<2;i++ )
		{
				astDropCond[i] = new ResCond();
		}
	}

	private void TransferData()
	{
	}
	/// <summary>
	/// BASEVERSION and CURRVERSION bound the cut version that unpack accepts. With both at 1, every
	/// value passed in ends up as 1.
	/// </summary>
	public  static readonly UInt32 BASEVERSION = 1;
	public  static readonly UInt32 CURRVERSION = 1;
	/// <summary>
	/// Does nothing and always returns TDR_NO_ERROR. All defaults come from the constructor.
	/// </summary>
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		return ret;
	}
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,UInt32 cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

		// A cutVer of 0, or one above CURRVERSION, is clamped to CURRVERSION. For example, 0
		// becomes 1 and 5 becomes 1.
		if( 0 == cutVer || CURRVERSION < cutVer )
		{
			cutVer = CURRVERSION;
		}		
		// Only a clamped value below BASEVERSION is rejected. With both constants at 1, the
		// clamped value is 1 and passes.
		if( BASEVERSION > cutVer)		
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		// Any failed read returns at once. Fields read before it keep their new values and later
		// fields keep their old ones.
		ret = srcBuf.readInt32(ref iID);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
			return ret;
		}
		ret = srcBuf.readUInt32(ref dwPriority);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
			return ret;
		}
		for( int i=0;i<2;i++)
		{
			// Each condition is unpacked with the same clamped cutVer. An error in the first one
			// stops the read before the second.
			ret = astDropCond[i].unpack(ref srcBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
			return ret;
		}
		}
		ret = srcBuf.readUInt32(ref dwDropID);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
			return ret;
		}

		// Runs only after every read has succeeded. It is empty here because this record has no
		// byte buffers to convert.
		TransferData();

		return ret;
	}
}


/// <summary>
/// Holds a hero id followed by a title string and a content string, in that wire order.
/// </summary>
public class LotteryCardShareAGECfg
{
	public int iHeroID;
	/// <summary>
	/// Raw bytes of the title as read, including the terminating zero. They become szTitle only in
	/// TransferData and are then set to null.
	/// </summary>
	private byte[] szTitle_ByteArray;
	private byte[] szContent_ByteArray;
	public string szTitle;
	public string szContent;
	public LotteryCardShareAGECfg()
	{
		// Each buffer starts at one byte, enough for the terminator of an empty string. unpack
		// replaces it when a longer count arrives.
		szTitle_ByteArray = new byte[1];
		szContent_ByteArray = new byte[1];
		szTitle = string.Empty;
		szContent = string.Empty;
	}

	/// <summary>
	/// Converts each buffer with ToUtf8String and then drops it. It runs only as the last step of a
	/// fully successful unpack, so after any earlier error the public strings keep their previous
	/// values.
	/// </summary>
	private void TransferData()
	{
		szTitle = szTitle_ByteArray.ToUtf8String();
		szTitle_ByteArray = null;
		szContent = szContent_ByteArray.ToUtf8String();
		szContent_ByteArray = null;
	}
	public  static readonly UInt32 BASEVERSION = 1;
	public  static readonly UInt32 CURRVERSION = 1;
	/// <summary>
	/// Largest accepted byte count for each string, counting the terminating zero. A count above it
	/// gives TDR_ERR_STR_LEN_TOO_BIG.
	/// </summary>
	public  static readonly UInt32 LENGTH_szTitle = 128;
	public  static readonly UInt32 LENGTH_szContent = 256;
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		return ret;
	}
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,UInt32 cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

		if( 0 == cutVer || CURRVERSION < cutVer )
		{
			cutVer = CURRVERSION;
		}		
		if( BASEVERSION > cutVer)		
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		ret = srcBuf.readInt32(ref iHeroID);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
			return ret;
		}
		// The count includes the terminator. For example, "Hi" is sent as 3 followed by 'H', 'i',
		// 0.
		UInt32 __szTitle_CSTRLEN = 0;
		ret = srcBuf.readUInt32(ref __szTitle_CSTRLEN);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
			return ret;
		}
		// Checks the count against the unread bytes before any allocation. A bad prefix then fails
		// as a short buffer instead of allocating up to the limit and then failing in the read.
		if (__szTitle_CSTRLEN > srcBuf.getLeftSize())
		{
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		// A new buffer of exactly count bytes is made only when the current one is smaller. For
		// example, with the 1-byte start buffer, a count of 20 allocates 20 bytes and a count of
		// 129 is rejected.
		if( __szTitle_CSTRLEN > szTitle_ByteArray.GetLength(0))
		{
			if( __szTitle_CSTRLEN <= LENGTH_szTitle )
			{
				szTitle_ByteArray = new byte[__szTitle_CSTRLEN];
			}
			else
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
		}
		// A count of 0 leaves no room for the terminator and is rejected here. It skips the grow
		// branch above because 0 is never larger than the buffer.
		if( 1 > __szTitle_CSTRLEN )
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}
		// Reads exactly count bytes into the buffer.
		ret = srcBuf.readCString(ref szTitle_ByteArray,(int)(__szTitle_CSTRLEN));
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
			return ret;
		}
		// The last byte read must be the zero terminator.
		if ( szTitle_ByteArray[__szTitle_CSTRLEN - 1] != 0)
		{
		    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		// cstrlen counts the bytes before the first zero, so adding 1 must give the count. For
		// example, count 4 with bytes 'a', 'b', 0, 0 gives 3 and is rejected, so no zero may
		// appear inside the text.
		int __szTitle_strlen = TdrTypeUtil.cstrlen(szTitle_ByteArray) + 1;
		if ( __szTitle_CSTRLEN !=  __szTitle_strlen)
		{
		    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		// The content string goes through the same steps, with a 256-byte limit instead of 128.
		UInt32 __szContent_CSTRLEN = 0;
		ret = srcBuf.readUInt32(ref __szContent_CSTRLEN);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
			return ret;
		}
		if (__szContent_CSTRLEN > srcBuf.getLeftSize())
		{
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		if( __szContent_CSTRLEN > szContent_ByteArray.GetLength(0))
		{
			if( __szContent_CSTRLEN <= LENGTH_szContent )
			{
				szContent_ByteArray = new byte[__szContent_CSTRLEN];
			}
			else
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
		}
		if( 1 > __szContent_CSTRLEN )
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}
		ret = srcBuf.readCString(ref szContent_ByteArray,(int)(__szContent_CSTRLEN));
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
			return ret;
		}
		if ( szContent_ByteArray[__szContent_CSTRLEN - 1] != 0)
		{
		    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		int __szContent_strlen = TdrTypeUtil.cstrlen(szContent_ByteArray) + 1;
		if ( __szContent_CSTRLEN !=  __szContent_strlen)
		{
		    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}

		TransferData();

		return ret;
	}
}


/// <summary>
/// Holds an int32 id, a start time string, an end time string and an int32 iMaxChatNum, in that
/// wire order. Both strings are limited to 64 bytes including the terminator.
/// </summary>
public class ActivityChannelConf
{
	public int iID;
	private byte[] szStartTime_ByteArray;
	private byte[] szEndTime_ByteArray;
	public int iMaxChatNum;
	public string szStartTime;
	public string szEndTime;
	public ActivityChannelConf()
	{
		szStartTime_ByteArray = new byte[1];
		szEndTime_ByteArray = new byte[1];
		szStartTime = string.Empty;
		szEndTime = string.Empty;
	}

	/// <summary>
	/// Runs only after iMaxChatNum has also been read. A failure on that last number leaves both
	/// time strings unconverted.
	/// </summary>
	private void TransferData()
	{
		szStartTime = szStartTime_ByteArray.ToUtf8String();
		szStartTime_ByteArray = null;
		szEndTime = szEndTime_ByteArray.ToUtf8String();
		szEndTime_ByteArray = null;
	}
	public  static readonly UInt32 BASEVERSION = 1;
	public  static readonly UInt32 CURRVERSION = 1;
	/// <summary>
	/// Both limits are 64 bytes, so the longest accepted text is 63 bytes before the terminator.
	/// </summary>
	public  static readonly UInt32 LENGTH_szStartTime = 64;
	public  static readonly UInt32 LENGTH_szEndTime = 64;
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		return ret;
	}
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,UInt32 cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

		// Same clamp as the other records: 0 or anything above 1 becomes 1.
		if( 0 == cutVer || CURRVERSION < cutVer )
		{
			cutVer = CURRVERSION;
		}		
		if( BASEVERSION > cutVer)		
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		ret = srcBuf.readInt32(ref iID);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
			return ret;
		}
		// For example, a 19-byte time text is sent as a count of 20. It fits the 64-byte limit and
		// replaces the 1-byte start buffer with a 20-byte one.
		UInt32 __szStartTime_CSTRLEN = 0;
		ret = srcBuf.readUInt32(ref __szStartTime_CSTRLEN);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
			return ret;
		}
		if (__szStartTime_CSTRLEN > srcBuf.getLeftSize())
		{
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		if( __szStartTime_CSTRLEN > szStartTime_ByteArray.GetLength(0))
		{
			if( __szStartTime_CSTRLEN <= LENGTH_szStartTime )
			{
				szStartTime_ByteArray = new byte[__szStartTime_CSTRLEN];
			}
			else
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
		}
		if( 1 > __szStartTime_CSTRLEN )
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}
		ret = srcBuf.readCString(ref szStartTime_ByteArray,(int)(__szStartTime_CSTRLEN));
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
			return ret;
		}
		// A count of 20 whose twentieth byte is not zero is rejected before cstrlen runs.
		if ( szStartTime_ByteArray[__szStartTime_CSTRLEN - 1] != 0)
		{
		    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		int __szStartTime_strlen = TdrTypeUtil.cstrlen(szStartTime_ByteArray) + 1;
		if ( __szStartTime_CSTRLEN !=  __szStartTime_strlen)
		{
		    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		// The end time follows directly after the start time, with the same checks and limit.
		UInt32 __szEndTime_CSTRLEN = 0;
		ret = srcBuf.readUInt32(ref __szEndTime_CSTRLEN);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
			return ret;
		}
		if (__szEndTime_CSTRLEN > srcBuf.getLeftSize())
		{
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		if( __szEndTime_CSTRLEN > szEndTime_ByteArray.GetLength(0))
		{
			if( __szEndTime_CSTRLEN <= LENGTH_szEndTime )
			{
				szEndTime_ByteArray = new byte[__szEndTime_CSTRLEN];
			}
			else
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
		}
		if( 1 > __szEndTime_CSTRLEN )
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}
		ret = srcBuf.readCString(ref szEndTime_ByteArray,(int)(__szEndTime_CSTRLEN));
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
			return ret;
		}
		if ( szEndTime_ByteArray[__szEndTime_CSTRLEN - 1] != 0)
		{
		    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		int __szEndTime_strlen = TdrTypeUtil.cstrlen(szEndTime_ByteArray) + 1;
		if ( __szEndTime_CSTRLEN !=  __szEndTime_strlen)
		{
		    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		// Read after both strings, so a buffer cut short here still fails the whole record.
		ret = srcBuf.readInt32(ref iMaxChatNum);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
			return ret;
		}

		TransferData();

		return ret;
	}
}


/// <summary>
/// Holds an int32 hero id, an int32 duration and one path string of at most 128 bytes, in that
/// order.
/// </summary>
public class ResLotterySpecialHeroShowCfg
{
	public int iHeroID;
	public int iDuration;
	private byte[] szAGEPath_ByteArray;
	public string szAGEPath;
	public ResLotterySpecialHeroShowCfg()
	{
		szAGEPath_ByteArray = new byte[1];
		szAGEPath = string.Empty;
	}

	/// <summary>
	/// The only string here is szAGEPath, converted after every read has succeeded.
	/// </summary>
	private void TransferData()
	{
		szAGEPath = szAGEPath_ByteArray.ToUtf8String();
		szAGEPath_ByteArray = null;
	}
	public  static readonly UInt32 BASEVERSION = 1;
	public  static readonly UInt32 CURRVERSION = 1;
	public  static readonly UInt32 LENGTH_szAGEPath = 128;
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		return ret;
	}
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,UInt32 cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

		// Same version clamp as the other records.
		if( 0 == cutVer || CURRVERSION < cutVer )
		{
			cutVer = CURRVERSION;
		}		
		if( BASEVERSION > cutVer)		
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		ret = srcBuf.readInt32(ref iHeroID);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
			return ret;
		}
		ret = srcBuf.readInt32(ref iDuration);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
			return ret;
		}
		// The count is read right after the two int32 fields. A count of 1 is valid and gives an
		// empty path, holding only the terminator, which reuses the 1-byte start buffer.
		UInt32 __szAGEPath_CSTRLEN = 0;
		ret = srcBuf.readUInt32(ref __szAGEPath_CSTRLEN);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
			return ret;
		}
		if (__szAGEPath_CSTRLEN > srcBuf.getLeftSize())
		{
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		// A count between 2 and 128 replaces the buffer; anything above 128 fails before any bytes
		// of the path are read.
		if( __szAGEPath_CSTRLEN > szAGEPath_ByteArray.GetLength(0))
		{
			if( __szAGEPath_CSTRLEN <= LENGTH_szAGEPath )
			{
				szAGEPath_ByteArray = new byte[__szAGEPath_CSTRLEN];
			}
			else
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
		}
		if( 1 > __szAGEPath_CSTRLEN )
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}
		ret = srcBuf.readCString(ref szAGEPath_ByteArray,(int)(__szAGEPath_CSTRLEN));
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
			return ret;
		}
		if ( szAGEPath_ByteArray[__szAGEPath_CSTRLEN - 1] != 0)
		{
		    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		// Rejects a path with a zero before its last byte, even if the last byte is also zero.
		int __szAGEPath_strlen = TdrTypeUtil.cstrlen(szAGEPath_ByteArray) + 1;
		if ( __szAGEPath_CSTRLEN !=  __szAGEPath_strlen)
		{
		    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}

		TransferData();

		return ret;
	}
}


/// <summary>
/// Holds a one-byte category id followed by four strings: szTabName, szSprName, szTitle and
/// szContent, in that order.
/// </summary>
public class ResBeStrongerCategoryConf
{
	public byte bCategoryID;
	private byte[] szTabName_ByteArray;
	private byte[] szSprName_ByteArray;
	private byte[] szTitle_ByteArray;
	private byte[] szContent_ByteArray;
	public string szTabName;
	public string szSprName;
	public string szTitle;
	public string szContent;
	public ResBeStrongerCategoryConf()
	{
		szTabName_ByteArray = new byte[1];
		szSprName_ByteArray = new byte[1];
		szTitle_ByteArray = new byte[1];
		szContent_ByteArray = new byte[1];
		szTabName = string.Empty;
		szSprName = string.Empty;
		szTitle = string.Empty;
		szContent = string.Empty;
	}

	/// <summary>
	/// Converts all four buffers in wire order and clears each one. This runs only if all four
	/// strings passed their checks.
	/// </summary>
	private void TransferData()
	{
		szTabName = szTabName_ByteArray.ToUtf8String();
		szTabName_ByteArray = null;
		szSprName = szSprName_ByteArray.ToUtf8String();
		szSprName_ByteArray = null;
		szTitle = szTitle_ByteArray.ToUtf8String();
		szTitle_ByteArray = null;
		szContent = szContent_ByteArray.ToUtf8String();
		szContent_ByteArray = null;
	}
	public  static readonly UInt32 BASEVERSION = 1;
	public  static readonly UInt32 CURRVERSION = 1;
	public  static readonly UInt32 LENGTH_szTabName = 128;
	/// <summary>
	/// szSprName allows only 32 bytes including the terminator, while szTabName and szTitle allow
	/// 128 and szContent allows 256.
	/// </summary>
	public  static readonly UInt32 LENGTH_szSprName = 32;
	public  static readonly UInt32 LENGTH_szTitle = 128;
	public  static readonly UInt32 LENGTH_szContent = 256;
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		return ret;
	}
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,UInt32 cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

		if( 0 == cutVer || CURRVERSION < cutVer )
		{
			cutVer = CURRVERSION;
		}		
		if( BASEVERSION > cutVer)		
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		// The category id is a single byte read with readUInt8, so its range is 0 to 255.
		ret = srcBuf.readUInt8(ref bCategoryID);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
			return ret;
		}
		// Each of the four strings is read with the same steps: count, bytes-left check, grow or
		// reject, zero-count check, read, terminator check and cstrlen match.
		UInt32 __szTabName_CSTRLEN = 0;
		ret = srcBuf.readUInt32(ref __szTabName_CSTRLEN);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
			return ret;
		}
		if (__szTabName_CSTRLEN > srcBuf.getLeftSize())
		{
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		if( __szTabName_CSTRLEN > szTabName_ByteArray.GetLength(0))
		{
			if( __szTabName_CSTRLEN <= LENGTH_szTabName )
			{
				szTabName_ByteArray = new byte[__szTabName_CSTRLEN];
			}
			else
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
		}
		if( 1 > __szTabName_CSTRLEN )
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}
		ret = srcBuf.readCString(ref szTabName_ByteArray,(int)(__szTabName_CSTRLEN));
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
			return ret;
		}
		if ( szTabName_ByteArray[__szTabName_CSTRLEN - 1] != 0)
		{
		    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		int __szTabName_strlen = TdrTypeUtil.cstrlen(szTabName_ByteArray) + 1;
		if ( __szTabName_CSTRLEN !=  __szTabName_strlen)
		{
		    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		UInt32 __szSprName_CSTRLEN = 0;
		ret = srcBuf.readUInt32(ref __szSprName_CSTRLEN);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
			return ret;
		}
		if (__szSprName_CSTRLEN > srcBuf.getLeftSize())
		{
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		// For example, a count of 33 passes the bytes-left check if enough data remains, but is
		// rejected here as larger than 32.
		if( __szSprName_CSTRLEN > szSprName_ByteArray.GetLength(0))
		{
			if( __szSprName_CSTRLEN <= LENGTH_szSprName )
			{
				szSprName_ByteArray = new byte[__szSprName_CSTRLEN];
			}
			else
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
		}
		if( 1 > __szSprName_CSTRLEN )
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}
		ret = srcBuf.readCString(ref szSprName_ByteArray,(int)(__szSprName_CSTRLEN));
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
			return ret;
		}
		if ( szSprName_ByteArray[__szSprName_CSTRLEN - 1] != 0)
		{
		    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		int __szSprName_strlen = TdrTypeUtil.cstrlen(szSprName_ByteArray) + 1;
		if ( __szSprName_CSTRLEN !=  __szSprName_strlen)
		{
		    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		// The title is checked against its own 128-byte limit and is separate from the title field
		// of any other record.
		UInt32 __szTitle_CSTRLEN = 0;
		ret = srcBuf.readUInt32(ref __szTitle_CSTRLEN);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
			return ret;
		}
		if (__szTitle_CSTRLEN > srcBuf.getLeftSize())
		{
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		if( __szTitle_CSTRLEN > szTitle_ByteArray.GetLength(0))
		{
			if( __szTitle_CSTRLEN <= LENGTH_szTitle )
			{
				szTitle_ByteArray = new byte[__szTitle_CSTRLEN];
			}
			else
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
		}
		if( 1 > __szTitle_CSTRLEN )
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}
		ret = srcBuf.readCString(ref szTitle_ByteArray,(int)(__szTitle_CSTRLEN));
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
			return ret;
		}
		if ( szTitle_ByteArray[__szTitle_CSTRLEN - 1] != 0)
		{
		    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		int __szTitle_strlen = TdrTypeUtil.cstrlen(szTitle_ByteArray) + 1;
		if ( __szTitle_CSTRLEN !=  __szTitle_strlen)
		{
		    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		// Content is last, so an error here leaves all four public strings unconverted even though
		// the first three buffers hold valid bytes.
		UInt32 __szContent_CSTRLEN = 0;
		ret = srcBuf.readUInt32(ref __szContent_CSTRLEN);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
			return ret;
		}
		if (__szContent_CSTRLEN > srcBuf.getLeftSize())
		{
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		if( __szContent_CSTRLEN > szContent_ByteArray.GetLength(0))
		{
			if( __szContent_CSTRLEN <= LENGTH_szContent )
			{
				szContent_ByteArray = new byte[__szContent_CSTRLEN];
			}
			else
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
		}
		if( 1 > __szContent_CSTRLEN )
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}
		ret = srcBuf.readCString(ref szContent_ByteArray,(int)(__szContent_CSTRLEN));
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
			return ret;
		}
		if ( szContent_ByteArray[__szContent_CSTRLEN - 1] != 0)
		{
		    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		int __szContent_strlen = TdrTypeUtil.cstrlen(szContent_ByteArray) + 1;
		if ( __szContent_CSTRLEN !=  __szContent_strlen)
		{
		    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}

		// The strings become visible only here, after the last content check.
		TransferData();

		return ret;
	}
}


/// <summary>
/// The wire order is szName, uint32 dwLevel, one-byte bStar, szContent, szJumpStr and one-byte
/// bCategoryID. Strings and numbers alternate, so the string prefixes sit between the numeric
/// fields.
/// </summary>
public class ResBeStrongerItemConf
{
	private byte[] szName_ByteArray;
	public UInt32 dwLevel;
	public byte bStar;
	private byte[] szContent_ByteArray;
	private byte[] szJumpStr_ByteArray;
	public byte bCategoryID;
	public string szName;
	public string szContent;
	public string szJumpStr;
	public ResBeStrongerItemConf()
	{
		szName_ByteArray = new byte[1];
		szContent_ByteArray = new byte[1];
		szJumpStr_ByteArray = new byte[1];
		szName = string.Empty;
		szContent = string.Empty;
		szJumpStr = string.Empty;
	}

	/// <summary>
	/// Converts name, content and jump string, then clears their buffers. This runs only after
	/// bCategoryID, the last field, has been read.
	/// </summary>
	private void TransferData()
	{
		szName = szName_ByteArray.ToUtf8String();
		szName_ByteArray = null;
		szContent = szContent_ByteArray.ToUtf8String();
		szContent_ByteArray = null;
		szJumpStr = szJumpStr_ByteArray.ToUtf8String();
		szJumpStr_ByteArray = null;
	}
	public  static readonly UInt32 BASEVERSION = 1;
	public  static readonly UInt32 CURRVERSION = 1;
	public  static readonly UInt32 LENGTH_szName = 128;
	public  static readonly UInt32 LENGTH_szContent = 256;
	/// <summary>
	/// szJumpStr allows 32 bytes and szName 128, both including the terminator.
	/// </summary>
	public  static readonly UInt32 LENGTH_szJumpStr = 32;
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		return ret;
	}
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,UInt32 cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

		if( 0 == cutVer || CURRVERSION < cutVer )
		{
			cutVer = CURRVERSION;
		}		
		if( BASEVERSION > cutVer)		
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		// The record starts with a string, so the first four bytes read are the name's byte count.
		UInt32 __szName_CSTRLEN = 0;
		ret = srcBuf.readUInt32(ref __szName_CSTRLEN);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
			return ret;
		}
		if (__szName_CSTRLEN > srcBuf.getLeftSize())
		{
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		if( __szName_CSTRLEN > szName_ByteArray.GetLength(0))
		{
			if( __szName_CSTRLEN <= LENGTH_szName )
			{
				szName_ByteArray = new byte[__szName_CSTRLEN];
			}
			else
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
		}
		if( 1 > __szName_CSTRLEN )
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}
		ret = srcBuf.readCString(ref szName_ByteArray,(int)(__szName_CSTRLEN));
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
			return ret;
		}
		if ( szName_ByteArray[__szName_CSTRLEN - 1] != 0)
		{
		    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		int __szName_strlen = TdrTypeUtil.cstrlen(szName_ByteArray) + 1;
		if ( __szName_CSTRLEN !=  __szName_strlen)
		{
		    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		// dwLevel comes after the whole name, so a name error means dwLevel is never read.
		ret = srcBuf.readUInt32(ref dwLevel);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
			return ret;
		}
		// bStar is a single byte, 0 to 255.
		ret = srcBuf.readUInt8(ref bStar);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
			return ret;
		}
		UInt32 __szContent_CSTRLEN = 0;
		ret = srcBuf.readUInt32(ref __szContent_CSTRLEN);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
			return ret;
		}
		if (__szContent_CSTRLEN > srcBuf.getLeftSize())
		{
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		if( __szContent_CSTRLEN > szContent_ByteArray.GetLength(0))
		{
			if( __szContent_CSTRLEN <= LENGTH_szContent )
			{
				szContent_ByteArray = new byte[__szContent_CSTRLEN];
			}
			else
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
		}
		if( 1 > __szContent_CSTRLEN )
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}
		ret = srcBuf.readCString(ref szContent_ByteArray,(int)(__szContent_CSTRLEN));
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
			return ret;
		}
		if ( szContent_ByteArray[__szContent_CSTRLEN - 1] != 0)
		{
		    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		int __szContent_strlen = TdrTypeUtil.cstrlen(szContent_ByteArray) + 1;
		if ( __szContent_CSTRLEN !=  __szContent_strlen)
		{
		    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		UInt32 __szJumpStr_CSTRLEN = 0;
		ret = srcBuf.readUInt32(ref __szJumpStr_CSTRLEN);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
			return ret;
		}
		if (__szJumpStr_CSTRLEN > srcBuf.getLeftSize())
		{
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		// A jump string count of 33 or more is rejected here, before any of its bytes are read.
		if( __szJumpStr_CSTRLEN > szJumpStr_ByteArray.GetLength(0))
		{
			if( __szJumpStr_CSTRLEN <= LENGTH_szJumpStr )
			{
				szJumpStr_ByteArray = new byte[__szJumpStr_CSTRLEN];
			}
			else
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
		}
		if( 1 > __szJumpStr_CSTRLEN )
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}
		ret = srcBuf.readCString(ref szJumpStr_ByteArray,(int)(__szJumpStr_CSTRLEN));
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
			return ret;
		}
		if ( szJumpStr_ByteArray[__szJumpStr_CSTRLEN - 1] != 0)
		{
		    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		int __szJumpStr_strlen = TdrTypeUtil.cstrlen(szJumpStr_ByteArray) + 1;
		if ( __szJumpStr_CSTRLEN !=  __szJumpStr_strlen)
		{
		    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		// The last field read. If it fails, the strings stay unconverted and the numeric fields
		// read earlier keep their new values.
		ret = srcBuf.readUInt8(ref bCategoryID);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
			return ret;
		}

		TransferData();

		return ret;
	}
}

}

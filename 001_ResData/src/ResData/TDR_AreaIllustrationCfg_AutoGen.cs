/*
 * Decodes several configuration records from a TdrReadBuf, each class reading its fields in
 * declaration order through its own unpack. Every unpack first normalizes cutVer, then reads field
 * by field and returns the first error code it gets; fields read before that point keep their new
 * values. String fields arrive as a uint32 length prefix followed by that many bytes, which are
 * checked for size and termination. Only after a whole record succeeds does TransferData turn the
 * byte buffers into the public strings and drop the buffers. CollectPracticePlaceConf delegates
 * four nested entries to ResAreaIllustrationHeroID.unpack.
 */
using tsf4g_tdr_csharp;

namespace ResData
{
public class CollectHeroShareConf
{
	public uint dwID;
	/// <summary>
	/// Raw bytes of szHeroIDStr between reading and TransferData; starts at one byte and is
	/// replaced by a larger array only when a length prefix needs it.
	/// </summary>
	private byte[] szHeroIDStr_ByteArray;
	private byte[] szImagePath_ByteArray;
	private byte[] szMaskPath_ByteArray;
	/// <summary>
	/// Public decoded value; stays string.Empty until an unpack call completes without error.
	/// </summary>
	public string szHeroIDStr;
	public string szImagePath;
	public string szMaskPath;
	
	public CollectHeroShareConf()
	{
		szHeroIDStr_ByteArray = new byte[1];
		szImagePath_ByteArray = new byte[1];
		szMaskPath_ByteArray = new byte[1];
		szHeroIDStr = string.Empty;
		szImagePath = string.Empty;
		szMaskPath = string.Empty;
	}
	
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	/// <summary>
	/// Upper bound on the length prefix, counting the terminating zero byte; a prefix of 257 makes
	/// unpack return TDR_ERR_STR_LEN_TOO_BIG.
	/// </summary>
	public static readonly uint LENGTH_szHeroIDStr = 256;
	public static readonly uint LENGTH_szImagePath = 125;
	public static readonly uint LENGTH_szMaskPath = 125;
	
	/// <summary>
	/// Runs only as the last step of a successful unpack: each byte buffer is decoded with
	/// ToUtf8String into its public string, and then the buffer field is set to null.
	/// </summary>
	private void TransferData()
	{
		szHeroIDStr = Assets.Plugins.Common.StringOperator.ToUtf8String(szHeroIDStr_ByteArray);
		szHeroIDStr_ByteArray = null;
		szImagePath = Assets.Plugins.Common.StringOperator.ToUtf8String(szImagePath_ByteArray);
		szImagePath_ByteArray = null;
		szMaskPath = Assets.Plugins.Common.StringOperator.ToUtf8String(szMaskPath_ByteArray);
		szMaskPath_ByteArray = null;
	}
	
	/// <summary>
	/// Performs no work and always reports success; the fields keep the values the constructor gave
	/// them.
	/// </summary>
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType terr = TdrError.ErrorType.TDR_NO_ERROR;
		
		return terr;
	}
	
	/// <summary>
	/// Reads dwID, then three length-prefixed strings in the order hero id, image path, mask path,
	/// applying the same five checks to each string before moving on.
	/// </summary>
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType terr = TdrError.ErrorType.TDR_NO_ERROR;
		// A cutVer of 0, or one above CURRVERSION, is replaced by CURRVERSION; for example 5
		// becomes 1. The normalized value is what nested unpack calls receive.
		if (0 == cutVer || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		terr = srcBuf.readUInt32(ref dwID);
		if (TdrError.ErrorType.TDR_NO_ERROR != terr)
		{
			return terr;
		}
		
		uint szHeroIDStr_Len = 0;
		// The prefix is the number of bytes that follow for this string, including its terminating
		// zero.
		terr = srcBuf.readUInt32(ref szHeroIDStr_Len);
		if (TdrError.ErrorType.TDR_NO_ERROR != terr)
		{
			return terr;
		}
		
		// Rejects a prefix larger than what remains in the buffer before anything is allocated or
		// read.
		if (szHeroIDStr_Len > srcBuf.getLeftSize())
		{
		    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		
		// Allocates a new array only when the prefix exceeds the current buffer and is within
		// LENGTH_szHeroIDStr; for example, a prefix of 12 against the initial one-byte array
		// allocates 12 bytes. A prefix of 1 reuses the existing one-byte buffer.
		if (szHeroIDStr_Len > szHeroIDStr_ByteArray.GetLength(0))
		{
			if (szHeroIDStr_Len <= LENGTH_szHeroIDStr)
			{
				szHeroIDStr_ByteArray = new byte[szHeroIDStr_Len];
			}
			else
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
		}

		// A prefix of 0 passes the size checks above, because it is never larger than the buffer,
		// so it is rejected here; even an empty string needs one byte for its terminator.
		if (1 > szHeroIDStr_Len)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}
		
		// Copies exactly szHeroIDStr_Len bytes from the source into the buffer.
		terr = srcBuf.readCString(ref szHeroIDStr_ByteArray, (int)szHeroIDStr_Len);
		if (TdrError.ErrorType.TDR_NO_ERROR != terr)
		{
			return terr;
		}
		
        // The final byte counted by the prefix must be zero.
        if (szHeroIDStr_ByteArray[szHeroIDStr_Len - 1] != '\0')
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        
        // The prefix must equal the value TdrTypeUtil.cstrlen gives for the buffer plus one. For
        // example, a prefix of 4 is accepted only when cstrlen reports 3; any other result returns
        // TDR_ERR_STR_LEN_CONFLICT.
        int szHeroIDStr_Len_Netsize = TdrTypeUtil.cstrlen(szHeroIDStr_ByteArray) + 1;
		if (szHeroIDStr_Len != szHeroIDStr_Len_Netsize)
		{
		    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		

		// Image path: the same prefix, bounds, allocation, terminator and length checks as the
		// hero id, with a limit of 125.
		uint szImagePath_Len = 0;
		terr = srcBuf.readUInt32(ref szImagePath_Len);
		if (TdrError.ErrorType.TDR_NO_ERROR != terr)
		{
			return terr;
		}
		
		if (szImagePath_Len > srcBuf.getLeftSize())
		{
		    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		
		if (szImagePath_Len > szImagePath_ByteArray.GetLength(0))
		{
			if (szImagePath_Len <= LENGTH_szImagePath)
			{
				szImagePath_ByteArray = new byte[szImagePath_Len];
			}
			else
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
		}

		if (1 > szImagePath_Len)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}
		
		terr = srcBuf.readCString(ref szImagePath_ByteArray, (int)szImagePath_Len);
		if (TdrError.ErrorType.TDR_NO_ERROR != terr)
		{
			return terr;
		}
		
        if (szImagePath_ByteArray[szImagePath_Len - 1] != '\0')
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        
        int szImagePath_Len_Netsize = TdrTypeUtil.cstrlen(szImagePath_ByteArray) + 1;
		if (szImagePath_Len != szImagePath_Len_Netsize)
		{
		    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		

		// Mask path: the same checks again, with a limit of 125.
		uint szMaskPath_Len = 0;
		terr = srcBuf.readUInt32(ref szMaskPath_Len);
		if (TdrError.ErrorType.TDR_NO_ERROR != terr)
		{
			return terr;
		}
		
		if (szMaskPath_Len > srcBuf.getLeftSize())
		{
		    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		
		if (szMaskPath_Len > szMaskPath_ByteArray.GetLength(0))
		{
			if (szMaskPath_Len <= LENGTH_szMaskPath)
			{
				szMaskPath_ByteArray = new byte[szMaskPath_Len];
			}
			else
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
		}

		if (1 > szMaskPath_Len)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}
		
		terr = srcBuf.readCString(ref szMaskPath_ByteArray, (int)szMaskPath_Len);
		if (TdrError.ErrorType.TDR_NO_ERROR != terr)
		{
			return terr;
		}
		
        if (szMaskPath_ByteArray[szMaskPath_Len - 1] != '\0')
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        
        int szMaskPath_Len_Netsize = TdrTypeUtil.cstrlen(szMaskPath_ByteArray) + 1;
		if (szMaskPath_Len != szMaskPath_Len_Netsize)
		{
		    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		
		// Reached only after all three strings are validated, so a failure in any one of them
		// leaves every public string unchanged.
		TransferData();
		
		return terr;
	}
}






/// <summary>
/// Fixed-size record with no string fields, so its TransferData has nothing to convert.
/// </summary>
public class CollectHeroOffsetConf
{
	public uint dwID;
	public float fOffsetX;
	public float fOffsetY;
	public float fScaleValue;
	public uint dwHasShowImage;
	
	public CollectHeroOffsetConf()
	{
	}
	
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	
	private void TransferData()
	{
	}
	
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType terr = TdrError.ErrorType.TDR_NO_ERROR;
		
		return terr;
	}
	
	/// <summary>
	/// Reads a uint32, three floats and a uint32, in that order, returning the first error code it
	/// gets.
	/// </summary>
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType terr = TdrError.ErrorType.TDR_NO_ERROR;
		if (0 == cutVer || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		terr = srcBuf.readUInt32(ref dwID);
		if (TdrError.ErrorType.TDR_NO_ERROR != terr)
		{
			return terr;
		}
		
		terr = srcBuf.readFloat(ref fOffsetX);
		if (TdrError.ErrorType.TDR_NO_ERROR != terr)
		{
			return terr;
		}
		
		terr = srcBuf.readFloat(ref fOffsetY);
		if (TdrError.ErrorType.TDR_NO_ERROR != terr)
		{
			return terr;
		}
		
		terr = srcBuf.readFloat(ref fScaleValue);
		if (TdrError.ErrorType.TDR_NO_ERROR != terr)
		{
			return terr;
		}
		
		terr = srcBuf.readUInt32(ref dwHasShowImage);
		if (TdrError.ErrorType.TDR_NO_ERROR != terr)
		{
			return terr;
		}
		
		TransferData();
		
		return terr;
	}
}






public class ResHeroChipGetPathData
{
	public uint dwID;
	/// <summary>
	/// The constructor allocates exactly 10 slots, and unpack always reads 10 values; the stream
	/// carries no count prefix.
	/// </summary>
	public uint[] GetPathTypeList;
	
	public ResHeroChipGetPathData()
	{
		GetPathTypeList = new uint[10];
	}
	
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	
	private void TransferData()
	{
	}
	
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType terr = TdrError.ErrorType.TDR_NO_ERROR;
		
		return terr;
	}
	
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType terr = TdrError.ErrorType.TDR_NO_ERROR;
		if (0 == cutVer || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		terr = srcBuf.readUInt32(ref dwID);
		if (TdrError.ErrorType.TDR_NO_ERROR != terr)
		{
			return terr;
		}
		
        // Reads ten consecutive uint32 values into the preallocated array. If a read fails partway
        // through, the earlier slots keep their new values.
        for(int i0 = 0; i0 < 10; ++i0)
        {
		    terr = srcBuf.readUInt32(ref GetPathTypeList[i0]);
		    if (TdrError.ErrorType.TDR_NO_ERROR != terr)
		    {
			    return terr;
		    }
        }
		
		TransferData();
		
		return terr;
	}
}






/// <summary>
/// Holds one uint16 value; CollectPracticePlaceConf keeps four of these and unpacks them in
/// sequence.
/// </summary>
public class ResAreaIllustrationHeroID
{
	public ushort wHeroID;
	
	public ResAreaIllustrationHeroID()
	{
	}
	
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	
	private void TransferData()
	{
	}
	
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType terr = TdrError.ErrorType.TDR_NO_ERROR;
		
		return terr;
	}
	
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType terr = TdrError.ErrorType.TDR_NO_ERROR;
		if (0 == cutVer || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		// Reads two bytes into wHeroID.
		terr = srcBuf.readUInt16(ref wHeroID);
		if (TdrError.ErrorType.TDR_NO_ERROR != terr)
		{
			return terr;
		}
		
		TransferData();
		
		return terr;
	}
}






/// <summary>
/// Reads an id, two length-prefixed strings, a uint32, four nested hero entries and a final uint32,
/// in that order.
/// </summary>
public class CollectPracticePlaceConf
{
	public uint dwID;
	private byte[] szPracticeName_ByteArray;
	private byte[] szPracticeIcon_ByteArray;
	public uint dwPracticePosType;
	/// <summary>
	/// Fixed at four elements, each created in the constructor so that unpack can call into every
	/// slot without a null check.
	/// </summary>
	public ResAreaIllustrationHeroID[] astHeroIDList;
	public uint dwGiftID;
	public string szPracticeName;
	public string szPracticeIcon;
	
	public CollectPracticePlaceConf()
	{
		szPracticeName_ByteArray = new byte[1];
		szPracticeIcon_ByteArray = new byte[1];
		astHeroIDList = new ResAreaIllustrationHeroID[4];
		for (int i = 0; i < 4; ++i)
		{
			astHeroIDList[i] = new ResAreaIllustrationHeroID();
		}
		szPracticeName = string.Empty;
		szPracticeIcon = string.Empty;
	}
	
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	/// <summary>
	/// Both strings are limited to 32 bytes, terminator included.
	/// </summary>
	public static readonly uint LENGTH_szPracticeName = 32;
	public static readonly uint LENGTH_szPracticeIcon = 32;
	
	private void TransferData()
	{
		szPracticeName = Assets.Plugins.Common.StringOperator.ToUtf8String(szPracticeName_ByteArray);
		szPracticeName_ByteArray = null;
		szPracticeIcon = Assets.Plugins.Common.StringOperator.ToUtf8String(szPracticeIcon_ByteArray);
		szPracticeIcon_ByteArray = null;
	}
	
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType terr = TdrError.ErrorType.TDR_NO_ERROR;
		
		return terr;
	}
	
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType terr = TdrError.ErrorType.TDR_NO_ERROR;
		if (0 == cutVer || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		terr = srcBuf.readUInt32(ref dwID);
		if (TdrError.ErrorType.TDR_NO_ERROR != terr)
		{
			return terr;
		}
		
		// Name string: rejected when the prefix exceeds the remaining bytes, exceeds 32, is 0,
		// lacks a trailing zero, or disagrees with cstrlen plus one.
		uint szPracticeName_Len = 0;
		terr = srcBuf.readUInt32(ref szPracticeName_Len);
		if (TdrError.ErrorType.TDR_NO_ERROR != terr)
		{
			return terr;
		}
		
		if (szPracticeName_Len > srcBuf.getLeftSize())
		{
		    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		
		if (szPracticeName_Len > szPracticeName_ByteArray.GetLength(0))
		{
			if (szPracticeName_Len <= LENGTH_szPracticeName)
			{
				szPracticeName_ByteArray = new byte[szPracticeName_Len];
			}
			else
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
		}

		if (1 > szPracticeName_Len)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}
		
		terr = srcBuf.readCString(ref szPracticeName_ByteArray, (int)szPracticeName_Len);
		if (TdrError.ErrorType.TDR_NO_ERROR != terr)
		{
			return terr;
		}
		
        if (szPracticeName_ByteArray[szPracticeName_Len - 1] != '\0')
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        
        int szPracticeName_Len_Netsize = TdrTypeUtil.cstrlen(szPracticeName_ByteArray) + 1;
		if (szPracticeName_Len != szPracticeName_Len_Netsize)
		{
		    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		

		// Icon string: the same sequence of checks as the name, with a limit of 32.
		uint szPracticeIcon_Len = 0;
		terr = srcBuf.readUInt32(ref szPracticeIcon_Len);
		if (TdrError.ErrorType.TDR_NO_ERROR != terr)
		{
			return terr;
		}
		
		if (szPracticeIcon_Len > srcBuf.getLeftSize())
		{
		    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		
		if (szPracticeIcon_Len > szPracticeIcon_ByteArray.GetLength(0))
		{
			if (szPracticeIcon_Len <= LENGTH_szPracticeIcon)
			{
				szPracticeIcon_ByteArray = new byte[szPracticeIcon_Len];
			}
			else
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
		}

		if (1 > szPracticeIcon_Len)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}
		
		terr = srcBuf.readCString(ref szPracticeIcon_ByteArray, (int)szPracticeIcon_Len);
		if (TdrError.ErrorType.TDR_NO_ERROR != terr)
		{
			return terr;
		}
		
        if (szPracticeIcon_ByteArray[szPracticeIcon_Len - 1] != '\0')
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        
        int szPracticeIcon_Len_Netsize = TdrTypeUtil.cstrlen(szPracticeIcon_ByteArray) + 1;
		if (szPracticeIcon_Len != szPracticeIcon_Len_Netsize)
		{
		    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		
		terr = srcBuf.readUInt32(ref dwPracticePosType);
		if (TdrError.ErrorType.TDR_NO_ERROR != terr)
		{
			return terr;
		}
		
        // Passes the already-normalized cutVer to each element and stops at the first element that
        // reports an error.
        for(int i0 = 0; i0 < 4; ++i0)
        {
		    terr = astHeroIDList[i0].unpack(ref srcBuf, cutVer);
		    if (TdrError.ErrorType.TDR_NO_ERROR != terr)
		    {
			    return terr;
		    }
        }
		
		// dwGiftID is the last field in the stream, so it is read only after all four hero entries
		// succeed.
		terr = srcBuf.readUInt32(ref dwGiftID);
		if (TdrError.ErrorType.TDR_NO_ERROR != terr)
		{
			return terr;
		}
		
		// The name and icon strings are set only here, after every field has been read without
		// error.
		TransferData();
		
		return terr;
	}
}






/// <summary>
/// Reads a uint32 followed by one length-prefixed description string of at most 1024 bytes.
/// </summary>
public class CollectPracticePlaceDesConf
{
	public uint dwPracticePlacePosType;
	private byte[] szPracticePlaceDes_ByteArray;
	public string szPracticePlaceDes;
	
	public CollectPracticePlaceDesConf()
	{
		szPracticePlaceDes_ByteArray = new byte[1];
		szPracticePlaceDes = string.Empty;
	}
	
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	public static readonly uint LENGTH_szPracticePlaceDes = 1024;
	
	private void TransferData()
	{
		szPracticePlaceDes = Assets.Plugins.Common.StringOperator.ToUtf8String(szPracticePlaceDes_ByteArray);
		szPracticePlaceDes_ByteArray = null;
	}
	
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType terr = TdrError.ErrorType.TDR_NO_ERROR;
		
		return terr;
	}
	
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType terr = TdrError.ErrorType.TDR_NO_ERROR;
		if (0 == cutVer || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		terr = srcBuf.readUInt32(ref dwPracticePlacePosType);
		if (TdrError.ErrorType.TDR_NO_ERROR != terr)
		{
			return terr;
		}
		
		// The description uses the same prefix, bounds, allocation, terminator and cstrlen checks
		// as the other string fields.
		uint szPracticePlaceDes_Len = 0;
		terr = srcBuf.readUInt32(ref szPracticePlaceDes_Len);
		if (TdrError.ErrorType.TDR_NO_ERROR != terr)
		{
			return terr;
		}
		
		if (szPracticePlaceDes_Len > srcBuf.getLeftSize())
		{
		    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		
		if (szPracticePlaceDes_Len > szPracticePlaceDes_ByteArray.GetLength(0))
		{
			if (szPracticePlaceDes_Len <= LENGTH_szPracticePlaceDes)
			{
				szPracticePlaceDes_ByteArray = new byte[szPracticePlaceDes_Len];
			}
			else
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
		}

		if (1 > szPracticePlaceDes_Len)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}
		
		terr = srcBuf.readCString(ref szPracticePlaceDes_ByteArray, (int)szPracticePlaceDes_Len);
		if (TdrError.ErrorType.TDR_NO_ERROR != terr)
		{
			return terr;
		}
		
        if (szPracticePlaceDes_ByteArray[szPracticePlaceDes_Len - 1] != '\0')
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        
        int szPracticePlaceDes_Len_Netsize = TdrTypeUtil.cstrlen(szPracticePlaceDes_ByteArray) + 1;
		if (szPracticePlaceDes_Len != szPracticePlaceDes_Len_Netsize)
		{
		    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		
		// The public description is decoded only after every check has passed.
		TransferData();
		
		return terr;
	}
}


}

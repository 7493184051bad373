using System;

namespace ResData 
{
/// <summary>
/// Wheel configuration record; unpack reads its fields in declaration order, so reordering fields
/// or reads breaks compatibility with existing resource data.
/// </summary>
public class ResRotariesConf
{
	public uint dwID;
	public byte bRefreshType;
	public byte bRecycleRule;
	public uint dwSuperbProtect;
	public uint dwMaxTurnCnt;
	public uint dwCount;
	public ResRotariesItem[] astItem;
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	
        public ResRotariesConf ()
        {
            // Starts with one preallocated item so a record with zero or one item needs no
            // reallocation during unpack.
            astItem = new ResRotariesItem[1];
            for(int i = 0; i < 1; ++i)
            {
                astItem[i] = new ResRotariesItem();
            }
        }
	
	private void TransferData()
	{
	}
	
    public tsf4g_tdr_csharp.TdrError.ErrorType construct()
    {
        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        return iRet;
    }

    public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
    {
	tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
	// A version of 0 or one newer than this type knows is treated as the current version; only
	// versions below the base version are rejected.
	if (0 == cutVer || CURRVERSION < cutVer) 
	{
		cutVer = CURRVERSION;
	} 
	else if (BASEVERSION > cutVer) 
	{
		return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
	}
	
	
	iRet = srcBuf.readUInt32(ref dwID);
	if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
	{
		return iRet;
	}
	
	iRet = srcBuf.readUInt8(ref bRefreshType);
	if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
	{
		return iRet;
	}
	
	iRet = srcBuf.readUInt8(ref bRecycleRule);
	if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
	{
		return iRet;
	}
	
	iRet = srcBuf.readUInt32(ref dwSuperbProtect);
	if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
	{
		return iRet;
	}
	
	iRet = srcBuf.readUInt32(ref dwMaxTurnCnt);
	if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
	{
		return iRet;
	}
	
	iRet = srcBuf.readUInt32(ref dwCount);
	if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
	{
		return iRet;
	}
	
    // At most 10 items are accepted; a larger count fails before any allocation, so a corrupt
    // count cannot force a huge array.
    if (10 < dwCount)
    {
		return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
    } 
    else if (astItem.Length < dwCount)
    {
		astItem = new ResRotariesItem[(int)dwCount];
		for (int i1 = 0; i1 < dwCount; ++ i1)
		{
			astItem[i1] = new ResRotariesItem();
		}
    }
	// Items are read in sequence from the same buffer, so one failing item aborts the whole record
	// with the buffer partly consumed.
	for (int i1 = 0; i1 < (int)dwCount; ++i1)
	{
		iRet = astItem[i1].unpack(ref srcBuf,cutVer);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
	}
	
	
	TransferData();

	
	return iRet;
    }
}
/// <summary>
/// Purchase cost entry for the wheel, including a length-prefixed jump string.
/// </summary>
public class ResRotariesBuyConf
{
	public uint dwID;
	public byte bRound;
	public uint dwCostType;
	public uint dwCostParam1;
	public uint dwCostParam2;
	private byte[] szJumpStr_ByteArray = new byte[1];
	public static readonly uint LENGTH_szJumpStr = 32;
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	public string szJumpStr = String.Empty;
	
	public ResRotariesBuyConf ()
	{
	}
	
	private void TransferData()
	{
		// The raw bytes are released after conversion, so TransferData runs once per unpack and
		// the byte array is rebuilt by the next unpack.
		szJumpStr = Assets.Plugins.Common.StringOperator.ToUtf8String(szJumpStr_ByteArray);
		
		szJumpStr_ByteArray = null;
		
	}
	
    public tsf4g_tdr_csharp.TdrError.ErrorType construct()
    {
        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        return iRet;
    }

    public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
    {
	tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
	if (0 == cutVer || CURRVERSION < cutVer) 
	{
		cutVer = CURRVERSION;
	} 
	else if (BASEVERSION > cutVer) 
	{
		return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
	}
	
	
	iRet = srcBuf.readUInt32(ref dwID);
	if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
	{
		return iRet;
	}
	
	iRet = srcBuf.readUInt8(ref bRound);
	if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
	{
		return iRet;
	}
	
	iRet = srcBuf.readUInt32(ref dwCostType);
	if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
	{
		return iRet;
	}
	
	iRet = srcBuf.readUInt32(ref dwCostParam1);
	if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
	{
		return iRet;
	}
	
	iRet = srcBuf.readUInt32(ref dwCostParam2);
	if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
	{
		return iRet;
	}
	
	uint szJumpStrSize = 0;
	iRet = srcBuf.readUInt32(ref szJumpStrSize);
	if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
	{
		return iRet;
	}
	// The declared size is checked against the remaining bytes before any buffer is sized or read.
	if (szJumpStrSize > srcBuf.getLeftSize()) 
	{
		return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
	}
    // The buffer grows to the exact declared size, capped at 32 bytes including the terminator.
    if (szJumpStrSize > szJumpStr_ByteArray.GetLength(0))
    {
    	if (szJumpStrSize > LENGTH_szJumpStr)
    	{
    		return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
    	}
    	else
    	{
    		szJumpStr_ByteArray = new byte[(int)szJumpStrSize];
    	}
    }                                  
	// A size of 0 is rejected because even an empty string carries its terminating zero byte.
	if (1 > szJumpStrSize)
	{
		return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
	}
	iRet = srcBuf.readCString(ref szJumpStr_ByteArray, (int)szJumpStrSize);
	if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
	{
		return iRet;
	}
	// The last declared byte must be the terminator, and no earlier zero is allowed: for size 5,
	// cstrlen must return 4.
	if (szJumpStr_ByteArray[szJumpStrSize-1] != 0)
	{
		return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
	}
	int csStrLengthForSzJumpStr =   tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szJumpStr_ByteArray)               + 1;
	if (szJumpStrSize != csStrLengthForSzJumpStr)
	{
		return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
	}
	

	
	TransferData();

	
	return iRet;
    }
}
}

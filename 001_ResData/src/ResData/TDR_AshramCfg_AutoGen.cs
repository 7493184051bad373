/*
 * Reads the level and award configuration records from a TdrReadBuf in declaration order. ResAward
 * sub-records are decoded by calling ResAward.unpack with the same normalized cutVer, and any
 * error code they return is passed straight back. ResAshramAwardsCfg holds exactly four
 * ResAshramAwardInfo entries, each made up of an int32 odds value and a ResAward. None of these
 * records has string fields, so every TransferData is empty.
 */
using tsf4g_tdr_csharp;

namespace ResData
{
public class ResAshramLevelCfg
{
	public uint dwLevel;
	public uint dwLevelUpPoint;
	public uint dwMaxHeart;
	public uint dwHeartTinCapacity;
	public uint dwConvertRate;
	public uint dwUnlockAwardNum;
	/// <summary>
	/// Created in the constructor so that unpack can fill it in place.
	/// </summary>
	public ResAward stLevelAward;
	
	public ResAshramLevelCfg()
	{
		stLevelAward = new ResAward();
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
	/// Reads six uint32 values in declaration order, then the nested award; a failure in the award
	/// is returned after the six integers have already been stored.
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
		
		terr = srcBuf.readUInt32(ref dwLevel);
		if (TdrError.ErrorType.TDR_NO_ERROR != terr)
		{
			return terr;
		}
		
		terr = srcBuf.readUInt32(ref dwLevelUpPoint);
		if (TdrError.ErrorType.TDR_NO_ERROR != terr)
		{
			return terr;
		}
		
		terr = srcBuf.readUInt32(ref dwMaxHeart);
		if (TdrError.ErrorType.TDR_NO_ERROR != terr)
		{
			return terr;
		}
		
		terr = srcBuf.readUInt32(ref dwHeartTinCapacity);
		if (TdrError.ErrorType.TDR_NO_ERROR != terr)
		{
			return terr;
		}
		
		terr = srcBuf.readUInt32(ref dwConvertRate);
		if (TdrError.ErrorType.TDR_NO_ERROR != terr)
		{
			return terr;
		}
		
		terr = srcBuf.readUInt32(ref dwUnlockAwardNum);
		if (TdrError.ErrorType.TDR_NO_ERROR != terr)
		{
			return terr;
		}
		
		terr = stLevelAward.unpack(ref srcBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != terr)
		{
			return terr;
		}
		
		TransferData();
		
		return terr;
	}
}






public class ResAshramAwardInfo
{
	/// <summary>
	/// Signed value, read with readInt32 rather than the unsigned reader the other numeric fields
	/// use.
	/// </summary>
	public int iOdds;
	public ResAward stAward;
	
	public ResAshramAwardInfo()
	{
		stAward = new ResAward();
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
		
		terr = srcBuf.readInt32(ref iOdds);
		if (TdrError.ErrorType.TDR_NO_ERROR != terr)
		{
			return terr;
		}
		
		terr = stAward.unpack(ref srcBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != terr)
		{
			return terr;
		}
		
		TransferData();
		
		return terr;
	}
}






public class ResAshramAwardsCfg
{
	public uint dwID;
	public uint dwHeartAndTinMin;
	public uint dwHeartAndTinMax;
	public uint dwUnlockSlotNum;
	/// <summary>
	/// Fixed at four entries, each created in the constructor, and read without a count prefix.
	/// </summary>
	public ResAshramAwardInfo[] astAwardList;
	
	public ResAshramAwardsCfg()
	{
		astAwardList = new ResAshramAwardInfo[4];
		for (int i = 0; i < 4; ++i)
		{
			astAwardList[i] = new ResAshramAwardInfo();
		}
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
		
		terr = srcBuf.readUInt32(ref dwHeartAndTinMin);
		if (TdrError.ErrorType.TDR_NO_ERROR != terr)
		{
			return terr;
		}
		
		terr = srcBuf.readUInt32(ref dwHeartAndTinMax);
		if (TdrError.ErrorType.TDR_NO_ERROR != terr)
		{
			return terr;
		}
		
		terr = srcBuf.readUInt32(ref dwUnlockSlotNum);
		if (TdrError.ErrorType.TDR_NO_ERROR != terr)
		{
			return terr;
		}
		
        // Unpacks all four entries in order with the normalized cutVer, stopping at the first one
        // that fails.
        for(int i0 = 0; i0 < 4; ++i0)
        {
		    terr = astAwardList[i0].unpack(ref srcBuf, cutVer);
		    if (TdrError.ErrorType.TDR_NO_ERROR != terr)
		    {
			    return terr;
		    }
        }
		
		TransferData();
		
		return terr;
	}
}


}

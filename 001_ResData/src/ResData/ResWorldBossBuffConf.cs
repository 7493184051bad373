/*
 * Decodes one world boss buff record from a TDR read buffer: a 32-bit ID, three single-byte fields
 * (buff type, encourage time, encourage type), an unsigned encourage value, and two signed costs.
 * unpack reads them strictly in that order and returns the code of the first failed read. The
 * record has no strings, so TransferData does no work.
 */
using tsf4g_tdr_csharp;
using ResData;
using Assets.Plugins.Common;

namespace ResData
{
public class ResWorldBossBuffConf
{
	public ResWorldBossBuffConf()
	{
	}
	
	public uint dwID;
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	public byte bBuffType;
	public byte bEncourageTime;
	public byte bEncourageType;
	public uint dwEncourageValue;
	public int iDamondCost;
	public int iGoldCost;
	
	void TransferData()
	{
	}
	
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		return iRet;
	}
	
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		// cutVer of 0 or above 1 is clamped to 1, and 1 is never below BASEVERSION, so the next
		// check cannot fail.
		if(0 == cutVer || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		if(BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		iRet = srcBuf.readUInt32(ref dwID);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		// These three fields are read one byte each, unlike the surrounding 32-bit values, so
		// their order sets the offset of dwEncourageValue.
		iRet = srcBuf.readUInt8(ref bBuffType);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt8(ref bEncourageTime);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt8(ref bEncourageType);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt32(ref dwEncourageValue);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		// Both costs are read as signed 32-bit values.
		iRet = srcBuf.readInt32(ref iDamondCost);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readInt32(ref iGoldCost);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		TransferData();
		return iRet;
	}
}
}

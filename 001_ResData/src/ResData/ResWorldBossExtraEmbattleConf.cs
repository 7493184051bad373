/*
 * Decodes one world boss extra embattle record from a TDR read buffer: an unsigned ID followed by
 * four signed 32-bit values (two extra-times counts, a diamond amount and a coin amount), read in
 * that order. unpack returns the first read error. With no strings, TransferData is empty.
 */
using tsf4g_tdr_csharp;
using ResData;
using Assets.Plugins.Common;

namespace ResData
{
public class ResWorldBossExtraEmbattleConf
{
	public ResWorldBossExtraEmbattleConf()
	{
	}
	
	public uint dwID;
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	public int iExtraTimesA;
	public int iExtraTimesB;
	public int iDiamond;
	public int iCoin;
	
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
		// Because both version constants are 1, every cutVer ends as 1 and passes the BASEVERSION
		// check.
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
		iRet = srcBuf.readInt32(ref iExtraTimesA);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readInt32(ref iExtraTimesB);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readInt32(ref iDiamond);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		// The coin value is the last field. If its read fails, the earlier fields stay filled but
		// the error is still returned.
		iRet = srcBuf.readInt32(ref iCoin);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		TransferData();
		return iRet;
	}
}
}

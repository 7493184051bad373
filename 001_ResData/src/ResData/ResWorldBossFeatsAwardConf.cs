/*
 * Decodes one world boss feats award record from a TDR read buffer: a 16-bit ID, a 16-bit
 * difficulty and a 32-bit feats value, followed by a nested ResAward. The nested record is read by
 * its own unpack, and any error it returns is passed back unchanged.
 */
using tsf4g_tdr_csharp;
using ResData;
using Assets.Plugins.Common;

namespace ResData
{
public class ResWorldBossFeatsAwardConf
{
	public ResWorldBossFeatsAwardConf()
	{
		// The award object is created up front so that unpack can fill it in place.
		stAward = new ResAward();
	}
	
	public ushort wID;
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	public ushort wDifficulty;
	public uint dwFeats;
	public ResAward stAward;
	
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
		if(0 == cutVer || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		if(BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		iRet = srcBuf.readUInt16(ref wID);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt16(ref wDifficulty);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt32(ref dwFeats);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		// The nested record receives the already-clamped cutVer, which is always 1 here.
		iRet = stAward.unpack(ref srcBuf,cutVer);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		TransferData();
		return iRet;
	}
}
}

/*
 * Decodes one world boss battle record from a TDR read buffer: two 16-bit fields (boss ID and
 * level), then a 32-bit battle ID and a signed HP multiple, read in that order. unpack returns the
 * first read error. There are no strings, so TransferData has nothing to convert and is called
 * only to keep the same step order as the other records.
 */
using tsf4g_tdr_csharp;
using ResData;
using Assets.Plugins.Common;

namespace ResData
{
public class ResWorldBossBattleConf
{
	public ResWorldBossBattleConf()
	{
	}
	
	public ushort wBossID;
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	public ushort wBossLevel;
	public uint dwBattleID;
	public int iHpMultiple;
	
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
		// Both version constants are 1, so any cutVer becomes 1 and the too-small branch is never
		// taken.
		if(0 == cutVer || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		if(BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		iRet = srcBuf.readUInt16(ref wBossID);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt16(ref wBossLevel);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt32(ref dwBattleID);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readInt32(ref iHpMultiple);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		TransferData();
		return iRet;
	}
}
}

/*
 * Reads one rebirth record from a TdrReadBuf: six fixed-size numbers in declaration order after
 * cutVer is normalized, returning the first read error. construct and TransferData do nothing,
 * since there are no strings to convert.
 */
using tsf4g_tdr_csharp;
using Assets.Plugins.Common;

namespace ResData
{
public class BinHeroRebirthData
{
	public byte bCurRebirthRank;
	public byte bCostRebirthRank;
	public byte bCostNum;
	public uint dwCostMoney;
	public ushort wLevelUpCostFactor;
	public ushort wLevelUpPlayerLevel;
	public BinHeroRebirthData()
	{
	}
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	private void TransferData()
	{
	}
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		return iRet;
	}
	/// <summary>
	/// With every read successful, this consumes 1 + 1 + 1 + 4 + 2 + 2 = 11 bytes. A failure stops
	/// the read and leaves the later fields as they were.
	/// </summary>
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		// Because both versions are 1, any incoming cutVer ends up as 1 here.
		if (cutVer == 0 || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		iRet = srcBuf.readUInt8(ref bCurRebirthRank);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt8(ref bCostRebirthRank);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt8(ref bCostNum);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt32(ref dwCostMoney);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt16(ref wLevelUpCostFactor);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt16(ref wLevelUpPlayerLevel);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		TransferData();
		return iRet;
	}
}
}

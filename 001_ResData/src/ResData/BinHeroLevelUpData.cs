/*
 * Reads one level-up record from a TdrReadBuf. After normalizing cutVer, unpack reads seven
 * fixed-size numbers in declaration order and returns the first error any read reports. The record
 * has no strings or arrays, so construct and TransferData do nothing.
 */
using tsf4g_tdr_csharp;
using Assets.Plugins.Common;

namespace ResData
{
public class BinHeroLevelUpData
{
	public ushort wID;
	public byte bRebirthRank;
	public byte bLevel;
	public uint dwNeedExp;
	public uint dwDogFoodExp;
	public uint dwDecomposeExp;
	public uint dwDecomposeMoney;
	public BinHeroLevelUpData()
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
	/// With every read successful, this consumes 2 + 1 + 1 + 4 × 4 = 20 bytes. A failed read
	/// returns at once and leaves the later fields unchanged.
	/// </summary>
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		// A cutVer of 0 or above CURRVERSION becomes CURRVERSION, which is 1.
		if (cutVer == 0 || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		iRet = srcBuf.readUInt16(ref wID);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt8(ref bRebirthRank);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt8(ref bLevel);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt32(ref dwNeedExp);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt32(ref dwDogFoodExp);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt32(ref dwDecomposeExp);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt32(ref dwDecomposeMoney);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		// Empty for this record; it is called as the final step, the same as in records that do
		// have strings.
		TransferData();
		return iRet;
	}
}
}

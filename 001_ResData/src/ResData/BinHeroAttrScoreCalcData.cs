/*
 * Holds one record of three byte values. unpack checks the requested cut version, then reads
 * bLower, bUpper and bEvaluate from a TDR read buffer, one byte each and in that order, and
 * returns the first read error it meets.
 */
namespace ResData{
public class BinHeroAttrScoreCalcData
{
	public byte bLower;
	public byte bUpper;
	public byte bEvaluate;
	public BinHeroAttrScoreCalcData()
	{
	}
// 包版本定义
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	private void TransferData()
	{
	}
	public tsf4g_tdr_csharp.TdrError.ErrorType construct()
	{
		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

		return ret;
	}
	public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
	{
		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		// A cutVer of 0, or one above CURRVERSION, is clamped to CURRVERSION, so with both
		// constants at 1 a call with 0, 1 or 7 proceeds as version 1.
		if (cutVer == 0 || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		if (BASEVERSION > cutVer)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		ret = srcBuf.readUInt8(ref bLower);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		ret = srcBuf.readUInt8(ref bUpper);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		ret = srcBuf.readUInt8(ref bEvaluate);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		TransferData();
		return ret;
	}
};
}

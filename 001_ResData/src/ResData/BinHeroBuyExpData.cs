/*
 * Decodes one record of five numeric fields from a TDR read buffer, a uint16 wPlayerLevel followed
 * by four uint32 values in a fixed order, and returns the first read error unchanged.
 */
namespace ResData{
public class BinHeroBuyExpData
{
	public ushort wPlayerLevel;
	public uint dwSingleBuyGetExp;
	public uint dwBasePrice;
	public uint dwAppendPrice;
	public uint dwDayMaxTimesLimit;
	public BinHeroBuyExpData()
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
		if (cutVer == 0 || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		if (BASEVERSION > cutVer)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		// The record is 18 bytes: 2 for wPlayerLevel and 4 for each of the four uint32 fields.
		ret = srcBuf.readUInt16(ref wPlayerLevel);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		ret = srcBuf.readUInt32(ref dwSingleBuyGetExp);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		ret = srcBuf.readUInt32(ref dwBasePrice);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		ret = srcBuf.readUInt32(ref dwAppendPrice);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		ret = srcBuf.readUInt32(ref dwDayMaxTimesLimit);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		// TransferData has nothing to convert here, because every field is numeric and was written
		// directly by its read.
		TransferData();
		return ret;
	}
};
}

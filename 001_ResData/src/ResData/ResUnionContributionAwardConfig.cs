/*
 * Decodes one contribution award record from a TDR read buffer in this order: an ID, a
 * length-prefixed zero-terminated award name of at most 32 bytes, a lower limit, an upper limit
 * and a drop ID. unpack stops at the first failing read or check and returns its code. Only after
 * the last numeric field is read does TransferData convert the name bytes to szAwardName, so a
 * failure leaves the name at its empty initial value.
 */
using tsf4g_tdr_csharp;
using ResData;
using Assets.Plugins.Common;

namespace ResData
{
public class ResUnionContributionAwardConfig
{
	public ResUnionContributionAwardConfig()
	{
		szAwardName_ByteArray = new byte[1];
		szAwardName = string.Empty;
	}
	
	public uint dwID;
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	private byte[] szAwardName_ByteArray;	
	/// <summary>
	/// Cap on the name's length prefix, terminator included; a prefix of 33 returns
	/// TDR_ERR_STR_LEN_TOO_BIG.
	/// </summary>
	public static readonly uint LENGTH_szAwardName = 32;
	public uint dwDownLimit;
	public uint dwUpLimit;
	public uint dwDropID;
	public string szAwardName;
	
	void TransferData()
	{
		szAwardName = StringOperator.ToUtf8String(szAwardName_ByteArray);
		szAwardName_ByteArray = null;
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
		iRet = srcBuf.readUInt32(ref dwID);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		uint dwszAwardName_BufLen = 0;
		iRet = srcBuf.readUInt32(ref dwszAwardName_BufLen);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		// Compares the claimed byte count with what is left in the buffer before any array is
		// sized from it.
		if(dwszAwardName_BufLen > srcBuf.getLeftSize())
		{
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		if(szAwardName_ByteArray.GetLength(0) < dwszAwardName_BufLen)
		{
			if(LENGTH_szAwardName >= dwszAwardName_BufLen)
			{
				szAwardName_ByteArray = new byte[dwszAwardName_BufLen];
			}
			else
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
		}
		// A zero prefix is refused because at least the terminator byte must be present.
		if(1 > dwszAwardName_BufLen)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}
		iRet = srcBuf.readCString(ref szAwardName_ByteArray,(int)dwszAwardName_BufLen);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		if(0 != szAwardName_ByteArray[dwszAwardName_BufLen-1])
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		// Adds one for the terminator: a prefix of 6 is accepted only if the first five bytes are
		// non-zero and the sixth is zero.
		int iszAwardNameActualLen = TdrTypeUtil.cstrlen(szAwardName_ByteArray)+1;
		if(dwszAwardName_BufLen != iszAwardNameActualLen)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		// These fields follow the name's bytes, so their position in the stream shifts with the
		// name's length.
		iRet = srcBuf.readUInt32(ref dwDownLimit);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt32(ref dwUpLimit);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt32(ref dwDropID);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		TransferData();
		return iRet;
	}
}
}

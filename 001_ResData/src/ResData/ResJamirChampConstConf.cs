/*
 * Decodes one constant-table record from a TDR read buffer: an unsigned ID, a signed integer value
 * and a length-prefixed, zero-terminated string of at most 256 bytes. The caller constructs the
 * object and then calls unpack, which reads the fields in wire order and returns the first error
 * code it meets. Only when every read and check passes does it call TransferData to turn the raw
 * bytes into szStringValue.
 */
using tsf4g_tdr_csharp;
using ResData;
using Assets.Plugins.Common;

namespace ResData
{
public class ResJamirChampConstConf
{
	public ResJamirChampConstConf()
	{
		// One-byte starting buffer. A length prefix of exactly 1 reuses it, and a larger prefix up
		// to 256 replaces it with an array of that size.
		szStringValue_ByteArray = new byte[1];
		szStringValue = string.Empty;
	}
	
	public uint dwID;
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	public int iDigitalValue;
	private byte[] szStringValue_ByteArray;	
	public static readonly uint LENGTH_szStringValue = 256;
	public string szStringValue;
	
	void TransferData()
	{
		szStringValue = StringOperator.ToUtf8String(szStringValue_ByteArray);
		szStringValue_ByteArray = null;
	}
	
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		return iRet;
	}
	
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		// Both versions are 1, so a cutVer of 0, 1 or anything larger ends up as 1, and the
		// BASEVERSION check below never rejects it.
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
		iRet = srcBuf.readInt32(ref iDigitalValue);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		uint dwszStringValue_BufLen = 0;
		iRet = srcBuf.readUInt32(ref dwszStringValue_BufLen);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		if(dwszStringValue_BufLen > srcBuf.getLeftSize())
		{
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		if(szStringValue_ByteArray.GetLength(0) < dwszStringValue_BufLen)
		{
			if(LENGTH_szStringValue >= dwszStringValue_BufLen)
			{
				szStringValue_ByteArray = new byte[dwszStringValue_BufLen];
			}
			else
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
		}
		// A prefix of 0 gets past the size checks above and is stopped here, since even an empty
		// string needs its one terminator byte.
		if(1 > dwszStringValue_BufLen)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}
		iRet = srcBuf.readCString(ref szStringValue_ByteArray,(int)dwszStringValue_BufLen);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		// The prefix counts the terminator, so "abc" arrives as length 4 with bytes a, b, c, 0.
		// The last byte must be zero, and cstrlen plus one must equal 4; a zero earlier in the
		// bytes makes the two counts differ.
		if(0 != szStringValue_ByteArray[dwszStringValue_BufLen-1])
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		int iszStringValueActualLen = TdrTypeUtil.cstrlen(szStringValue_ByteArray)+1;
		if(dwszStringValue_BufLen != iszStringValueActualLen)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		TransferData();
		return iRet;
	}
}
}

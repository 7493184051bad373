/*
 * Decodes one world boss constant record from a TDR read buffer: an ID, a signed integer value and
 * a length-prefixed zero-terminated string of at most 256 bytes. unpack reads in that order and
 * returns the first error it meets. Only if all checks pass does TransferData replace the empty
 * szStringValue with the decoded text and release the byte array.
 */
using tsf4g_tdr_csharp;
using ResData;
using Assets.Plugins.Common;

namespace ResData
{
public class ResWorldBossConstConf
{
	public ResWorldBossConstConf()
	{
		// The one-byte placeholder is kept for a prefix of 1 and replaced by an exact-size array
		// for prefixes from 2 to 256.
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
		// All cutVer values end as 1 here because both version constants are 1.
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
		// The size check against the remaining bytes comes before allocation, so a prefix of 200
		// with 50 bytes left fails without allocating.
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
		// Zero is refused because the string must carry at least its terminator.
		if(1 > dwszStringValue_BufLen)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}
		iRet = srcBuf.readCString(ref szStringValue_ByteArray,(int)dwszStringValue_BufLen);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		if(0 != szStringValue_ByteArray[dwszStringValue_BufLen-1])
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		// The terminator must sit exactly at the end: a 5-byte prefix needs four non-zero bytes
		// then a zero, so cstrlen returns 4 and 4 plus 1 matches.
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

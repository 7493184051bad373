/*
 * Decodes one rule record from a TDR read buffer: an ID, then two length-prefixed zero-terminated
 * strings (a title of at most 32 bytes and a rule text of at most 512), then a function type and a
 * rule ID. Each string goes through the same sequence: read the prefix, check it against the bytes
 * left, size the array, reject zero, read, then confirm the terminator position. unpack returns
 * the first error it meets. Only after everything is read does TransferData decode both strings
 * together.
 */
using tsf4g_tdr_csharp;
using ResData;
using Assets.Plugins.Common;

namespace ResData
{
public class ResUnionRuleConfig
{
	public ResUnionRuleConfig()
	{
		// One-byte placeholders; each is swapped for a right-sized array only when its incoming
		// prefix is larger.
		szTitle_ByteArray = new byte[1];
		szRule_ByteArray = new byte[1];
		szTitle = string.Empty;
		szRule = string.Empty;
	}
	
	public uint dwID;
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	private byte[] szTitle_ByteArray;	
	public static readonly uint LENGTH_szTitle = 32;
	private byte[] szRule_ByteArray;	
	/// <summary>
	/// The rule text's cap is separate from the title's, so a 100-byte prefix is accepted for the
	/// rule but returns TDR_ERR_STR_LEN_TOO_BIG for the title.
	/// </summary>
	public static readonly uint LENGTH_szRule = 512;
	public uint dwUnionFuncType;
	public uint dwRuleID;
	public string szTitle;
	public string szRule;
	
	void TransferData()
	{
		szTitle = StringOperator.ToUtf8String(szTitle_ByteArray);
		szTitle_ByteArray = null;
		szRule = StringOperator.ToUtf8String(szRule_ByteArray);
		szRule_ByteArray = null;
	}
	
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		return iRet;
	}
	
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		// Every cutVer collapses to 1 here because both version constants are 1.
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
		uint dwszTitle_BufLen = 0;
		iRet = srcBuf.readUInt32(ref dwszTitle_BufLen);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		if(dwszTitle_BufLen > srcBuf.getLeftSize())
		{
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		// The cap is checked only when the current array is too small. Starting from the one-byte
		// placeholder, any prefix of 2 or more is measured against 32.
		if(szTitle_ByteArray.GetLength(0) < dwszTitle_BufLen)
		{
			if(LENGTH_szTitle >= dwszTitle_BufLen)
			{
				szTitle_ByteArray = new byte[dwszTitle_BufLen];
			}
			else
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
		}
		if(1 > dwszTitle_BufLen)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}
		iRet = srcBuf.readCString(ref szTitle_ByteArray,(int)dwszTitle_BufLen);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		if(0 != szTitle_ByteArray[dwszTitle_BufLen-1])
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		// The prefix must equal the text length plus its terminator. For example, "Hi" must arrive
		// as 3 bytes ending in zero.
		int iszTitleActualLen = TdrTypeUtil.cstrlen(szTitle_ByteArray)+1;
		if(dwszTitle_BufLen != iszTitleActualLen)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		// The rule's prefix is read right after the title's bytes, so a wrong title length shifts
		// every later read.
		uint dwszRule_BufLen = 0;
		iRet = srcBuf.readUInt32(ref dwszRule_BufLen);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		if(dwszRule_BufLen > srcBuf.getLeftSize())
		{
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		if(szRule_ByteArray.GetLength(0) < dwszRule_BufLen)
		{
			if(LENGTH_szRule >= dwszRule_BufLen)
			{
				szRule_ByteArray = new byte[dwszRule_BufLen];
			}
			else
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
		}
		if(1 > dwszRule_BufLen)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}
		iRet = srcBuf.readCString(ref szRule_ByteArray,(int)dwszRule_BufLen);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		if(0 != szRule_ByteArray[dwszRule_BufLen-1])
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		int iszRuleActualLen = TdrTypeUtil.cstrlen(szRule_ByteArray)+1;
		if(dwszRule_BufLen != iszRuleActualLen)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		// These two numbers come last on the wire, after both strings.
		iRet = srcBuf.readUInt32(ref dwUnionFuncType);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt32(ref dwRuleID);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		// Both byte arrays are converted and released together. An earlier error leaves szTitle
		// and szRule at their empty initial values.
		TransferData();
		return iRet;
	}
}
}

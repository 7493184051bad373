/*
 * Decodes one record from a TdrReadBuf: a uint32 dwID, then a length-prefixed, zero-terminated
 * icon string. unpack checks the string length against the remaining buffer, the 32-byte limit and
 * the real terminator position. TransferData then turns the bytes into szIcon.
 */
namespace ResData {
public class ResShopItemIconConf {
	public ResShopItemIconConf() {
		// A one-byte starting buffer; unpack swaps in an array of exactly the prefixed length when
		// that length is larger.
		szIcon_ByteArray = new byte [1];
		szIcon = string.Empty;
	}
	
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	
	public uint      dwID;
	private byte[]   szIcon_ByteArray;
	public string    szIcon;
	public static readonly uint  LENGTH_szIcon = 32;
	
	private void  TransferData() {
		szIcon = Assets.Plugins.Common.StringOperator.ToUtf8String(szIcon_ByteArray);
		szIcon_ByteArray = null;
	}
	
	public  tsf4g_tdr_csharp.TdrError.ErrorType construct() {
		tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		
		return iRet;
	}
	
	public  tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,uint cutVer) {
		tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		// A cutVer of 0 or above CURRVERSION becomes CURRVERSION, so both 0 and 7 end up as 1.
		if(0 == cutVer || CURRVERSION < cutVer) {
			cutVer = CURRVERSION;
		}
		if(BASEVERSION > cutVer) {
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		iRet = srcBuf.readUInt32(ref this.dwID);
		if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
			return iRet;
		}
		uint strLen_szIcon = 0;
		
		// The prefix counts the terminating zero, so a three-character icon arrives as 4 followed
		// by four bytes.
		iRet = srcBuf.readUInt32(ref strLen_szIcon);
		if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
			return iRet;
		}
		
		if(strLen_szIcon > srcBuf.getLeftSize()) {
		 	return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		if(strLen_szIcon > this.szIcon_ByteArray.GetLength(0)) {
		 	if(strLen_szIcon <= LENGTH_szIcon) {
		 		this.szIcon_ByteArray = new byte[strLen_szIcon];
		 	} else {
		 		return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
		 	}
		}
		// Length 0 is rejected here. Lengths above 32 were already rejected as too big, before any
		// allocation.
		if(1 > strLen_szIcon) {
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}
		iRet = srcBuf.readCString(ref this.szIcon_ByteArray, (int)strLen_szIcon);
		if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
			return iRet;
		}
		if(0x00 != this.szIcon_ByteArray[strLen_szIcon-1]) {
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		// cstrlen plus one must equal the prefix, so an inner zero fails: prefix 4 with bytes
		// 'a',0,'b',0 gives 1+1=2 and returns STR_LEN_CONFLICT.
		int realSzIconLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szIcon_ByteArray) + 1;
		if(strLen_szIcon != realSzIconLen) {
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		
		TransferData();
		return iRet;
	}
}
}

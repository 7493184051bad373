/*
 * Decodes one fixed-layout record of five uint32 values, 20 bytes in all, from a TdrReadBuf.
 * unpack reads them in declaration order and returns the first read error. Fields read before the
 * error keep their new values, and later ones keep whatever they held.
 */
namespace ResData {
public class ResUnionMinerMapConf {
	public ResUnionMinerMapConf() {
	}
	
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	
	public uint      dwID;
	public uint      dwValueLimit1;
	public uint      dwValueLimit2;
	public uint      dwMapVersion;
	public uint      dwSquirrelRate;
	
	private void  TransferData() {
	}
	
	/// <summary>
	/// construct leaves every field unchanged and always reports success.
	/// </summary>
	public  tsf4g_tdr_csharp.TdrError.ErrorType construct() {
		tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		
		return iRet;
	}
	
	public  tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,uint cutVer) {
		tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		// A cutVer of 0 or above CURRVERSION is clamped to CURRVERSION, here 1.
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
		
		iRet = srcBuf.readUInt32(ref this.dwValueLimit1);
		if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
			return iRet;
		}
		
		iRet = srcBuf.readUInt32(ref this.dwValueLimit2);
		if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
			return iRet;
		}
		
		iRet = srcBuf.readUInt32(ref this.dwMapVersion);
		if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
			return iRet;
		}
		
		iRet = srcBuf.readUInt32(ref this.dwSquirrelRate);
		if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
			return iRet;
		}
		
		TransferData();
		return iRet;
	}
}
}

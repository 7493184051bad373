/*
 * Decodes one record of two uint32 values, dwID then dwPrice, from a TdrReadBuf. unpack normalises
 * cutVer and reads the fields in that order. It returns the first read error it meets, and any
 * field read before that error stays written.
 */
namespace ResData {
public class ResTrialTowerBuyCntConf {
	public ResTrialTowerBuyCntConf() {
	}
	
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	
	public uint      dwID;
	public uint      dwPrice;
	
	private void  TransferData() {
	}
	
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
		
		iRet = srcBuf.readUInt32(ref this.dwPrice);
		if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
			return iRet;
		}
		
		TransferData();
		return iRet;
	}
}
}

/*
 * Decodes one fixed-layout record from a TdrReadBuf: a uint32 ID, three single-byte fields, then
 * two more uint32 values, 15 bytes in all. unpack reads them strictly in declaration order because
 * the stream carries no field tags. It stops at the first read error, with the fields before it
 * already set.
 */
namespace ResData {
public class ResTrialTowerConstConf {
	public ResTrialTowerConstConf() {
	}
	
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	
	public uint      dwID;
	public byte      bJionTimes;
	public byte      bStagePerLayer;
	public byte      bRecordPerStage;
	public uint      dwVolumeID;
	public uint      dwTwoBattleStartLayer;
	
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
		
		// Each of these three reads takes one byte and yields 0 to 255. Changing any field's width
		// here would shift every later field.
		iRet = srcBuf.readUInt8(ref this.bJionTimes);
		if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
			return iRet;
		}
		
		iRet = srcBuf.readUInt8(ref this.bStagePerLayer);
		if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
			return iRet;
		}
		
		iRet = srcBuf.readUInt8(ref this.bRecordPerStage);
		if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
			return iRet;
		}
		
		iRet = srcBuf.readUInt32(ref this.dwVolumeID);
		if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
			return iRet;
		}
		
		iRet = srcBuf.readUInt32(ref this.dwTwoBattleStartLayer);
		if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
			return iRet;
		}
		
		TransferData();
		return iRet;
	}
}
}

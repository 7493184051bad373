/*
 * Decodes one record from a TdrReadBuf: ID, two byte fields, a uint32 score, a counted list of up
 * to 3 ResAward entries, then dwValue. unpack checks the award count before touching the list. The
 * list is reallocated only when it is too short. Each award decodes itself from the same buffer.
 * Any read error returns at once.
 */
namespace ResData {
public class ResUnionMinerMineralConf {
	public ResUnionMinerMineralConf() {
		// Starts with one default award, so astAward is never null before unpack.
		astAward = new ResAward [1];
		astAward[0] = new ResAward();
	}
	
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	
	public uint      dwID;
	public byte      bWeight;
	public byte      bType;
	public uint      dwScore;
	public byte      bAwardCnt;
	public ResAward[] astAward;
	public uint      dwValue;
	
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
		
		iRet = srcBuf.readUInt8(ref this.bWeight);
		if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
			return iRet;
		}
		
		iRet = srcBuf.readUInt8(ref this.bType);
		if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
			return iRet;
		}
		
		iRet = srcBuf.readUInt32(ref this.dwScore);
		if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
			return iRet;
		}
		
		iRet = srcBuf.readUInt8(ref this.bAwardCnt);
		if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
			return iRet;
		}
		// A count above 3 returns TDR_ERR_REFER_SURPASS_COUNT before any award bytes are consumed.
		if(3 < this.bAwardCnt)  {
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		// A count of 3 against length 1 allocates three fresh ResAward objects. A count of 0 skips
		// the loop below, and the default entry stays untouched.
		if(astAward.Length < this.bAwardCnt) {
			astAward = new ResAward[bAwardCnt];
			for(int i=0; i<this.bAwardCnt; ++i) {
				astAward[i] = new ResAward();
			}
		}
		for(int i=0; i<this.bAwardCnt; ++i) {
			iRet = astAward[i].unpack(ref srcBuf, cutVer);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return iRet;
			}
		}
		
		// dwValue comes after the awards, so its offset depends on bAwardCnt.
		iRet = srcBuf.readUInt32(ref this.dwValue);
		if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
			return iRet;
		}
		
		TransferData();
		return iRet;
	}
}
}

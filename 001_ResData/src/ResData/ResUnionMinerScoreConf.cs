/*
 * Decodes one record from a TdrReadBuf: a uint32 ID, a uint32 dwScoreLine, then a counted list of
 * up to 3 ResAward entries. unpack validates the count, grows astAward only when it is too short,
 * and lets each award decode itself. It stops at the first error.
 */
namespace ResData {
public class ResUnionMinerScoreConf {
	public ResUnionMinerScoreConf() {
		astAward = new ResAward [1];
		astAward[0] = new ResAward();
	}
	
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	
	public uint      dwID;
	public uint      dwScoreLine;
	public byte      bAwardCnt;
	public ResAward[] astAward;
	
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
		
		iRet = srcBuf.readUInt32(ref this.dwScoreLine);
		if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
			return iRet;
		}
		
		iRet = srcBuf.readUInt8(ref this.bAwardCnt);
		if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
			return iRet;
		}
		// A count above 3 returns TDR_ERR_REFER_SURPASS_COUNT.
		if(3 < this.bAwardCnt)  {
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		if(astAward.Length < this.bAwardCnt) {
			astAward = new ResAward[bAwardCnt];
			for(int i=0; i<this.bAwardCnt; ++i) {
				astAward[i] = new ResAward();
			}
		}
		// Only the first bAwardCnt entries are filled. With a reused array of 3 and a count of 1,
		// entries 1 and 2 keep their earlier contents.
		for(int i=0; i<this.bAwardCnt; ++i) {
			iRet = astAward[i].unpack(ref srcBuf, cutVer);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return iRet;
			}
		}
		
		TransferData();
		return iRet;
	}
}
}

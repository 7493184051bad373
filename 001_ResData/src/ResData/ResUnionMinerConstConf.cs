/*
 * Decodes one record from a TdrReadBuf: scalar settings, then a counted list of up to 3 ResAward
 * entries, more scalars, and a counted list of up to 5 uint32 map IDs. unpack reads strictly in
 * wire order and validates each count before reading its list. An array is reallocated only when
 * the count exceeds its current length. A read error stops decoding at once and leaves the earlier
 * fields filled. The offsets of the later fields depend on both counts.
 */
namespace ResData {
public class ResUnionMinerConstConf {
	public ResUnionMinerConstConf() {
		// The defaults give one award and one map slot, so neither array is null before the first
		// unpack.
		astAward = new ResAward [1];
		astAward[0] = new ResAward();
		SurpriseMaps = new uint [1];
	}
	
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	
	public uint      dwID;
	public byte      bJionTimes;
	public byte      bHelpAwardLimit;
	public byte      bAwardCnt;
	/// <summary>
	/// The first bAwardCnt entries hold decoded awards. The array can be longer when an earlier,
	/// larger array is reused.
	/// </summary>
	public ResAward[] astAward;
	public uint      dwPropIDBigger;
	public uint      dwPropIDFaster;
	public uint      dwPropIDBoom;
	public uint      dwStartCountDown;
	public uint      dwOpTimeTolerance;
	public uint      dwAngVelocity;
	public uint      dwGameCostTime;
	public byte      bPurchaseTimes;
	public uint      dwScoreAccumulation;
	public uint      dwFasterTimes;
	public uint      dwBiggerTimes;
	public uint      dwMapCnt;
	public uint      dwSquirrelSpeed;
	public uint      dwSquirrelTimeMin;
	public uint      dwSquirrelTimeMax;
	public uint      dwSquirrelHeightMin;
	public uint      dwSquirrelHeightMax;
	public uint      dwSurpriseMapCnt;
	/// <summary>
	/// The first dwSurpriseMapCnt entries are valid. Entries past that count are left as they were.
	/// </summary>
	public uint[]    SurpriseMaps;
	public uint      dwSweepDropID;
	public uint      dwSurpriseRate;
	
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
		
		iRet = srcBuf.readUInt8(ref this.bJionTimes);
		if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
			return iRet;
		}
		
		iRet = srcBuf.readUInt8(ref this.bHelpAwardLimit);
		if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
			return iRet;
		}
		
		iRet = srcBuf.readUInt8(ref this.bAwardCnt);
		if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
			return iRet;
		}
		// At most 3 awards are accepted. A count of 4 or more returns TDR_ERR_REFER_SURPASS_COUNT
		// before any award bytes are read.
		if(3 < this.bAwardCnt)  {
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		// The array is replaced only when it is too short. For example, a count of 2 against the
		// default length 1 gives a fresh array of two new ResAward objects. A count of 0 or 1
		// reuses the existing entries and overwrites them.
		if(astAward.Length < this.bAwardCnt) {
			astAward = new ResAward[bAwardCnt];
			for(int i=0; i<this.bAwardCnt; ++i) {
				astAward[i] = new ResAward();
			}
		}
		for(int i=0; i<this.bAwardCnt; ++i) {
			// Each award unpacks itself from the same buffer with the clamped cutVer. Its bytes
			// therefore sit between bAwardCnt and dwPropIDBigger on the wire.
			iRet = astAward[i].unpack(ref srcBuf, cutVer);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return iRet;
			}
		}
		
		iRet = srcBuf.readUInt32(ref this.dwPropIDBigger);
		if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
			return iRet;
		}
		
		iRet = srcBuf.readUInt32(ref this.dwPropIDFaster);
		if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
			return iRet;
		}
		
		iRet = srcBuf.readUInt32(ref this.dwPropIDBoom);
		if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
			return iRet;
		}
		
		iRet = srcBuf.readUInt32(ref this.dwStartCountDown);
		if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
			return iRet;
		}
		
		iRet = srcBuf.readUInt32(ref this.dwOpTimeTolerance);
		if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
			return iRet;
		}
		
		iRet = srcBuf.readUInt32(ref this.dwAngVelocity);
		if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
			return iRet;
		}
		
		iRet = srcBuf.readUInt32(ref this.dwGameCostTime);
		if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
			return iRet;
		}
		
		// This single byte sits between uint32 fields. The layout is unaligned, so only the read
		// order fixes each offset.
		iRet = srcBuf.readUInt8(ref this.bPurchaseTimes);
		if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
			return iRet;
		}
		
		iRet = srcBuf.readUInt32(ref this.dwScoreAccumulation);
		if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
			return iRet;
		}
		
		iRet = srcBuf.readUInt32(ref this.dwFasterTimes);
		if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
			return iRet;
		}
		
		iRet = srcBuf.readUInt32(ref this.dwBiggerTimes);
		if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
			return iRet;
		}
		
		iRet = srcBuf.readUInt32(ref this.dwMapCnt);
		if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
			return iRet;
		}
		
		iRet = srcBuf.readUInt32(ref this.dwSquirrelSpeed);
		if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
			return iRet;
		}
		
		iRet = srcBuf.readUInt32(ref this.dwSquirrelTimeMin);
		if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
			return iRet;
		}
		
		iRet = srcBuf.readUInt32(ref this.dwSquirrelTimeMax);
		if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
			return iRet;
		}
		
		iRet = srcBuf.readUInt32(ref this.dwSquirrelHeightMin);
		if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
			return iRet;
		}
		
		iRet = srcBuf.readUInt32(ref this.dwSquirrelHeightMax);
		if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
			return iRet;
		}
		
		iRet = srcBuf.readUInt32(ref this.dwSurpriseMapCnt);
		if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
			return iRet;
		}
		// Up to 5 map IDs are accepted. A count of 6 or more fails with
		// TDR_ERR_REFER_SURPASS_COUNT.
		if(5 < this.dwSurpriseMapCnt)  {
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		// A new array starts zero-filled. A reused longer array keeps older values past the count:
		// after a record with 3 maps, a record with 1 leaves entries 1 and 2 holding the first
		// record's IDs.
		if(SurpriseMaps.Length < this.dwSurpriseMapCnt) {
			SurpriseMaps = new uint[dwSurpriseMapCnt];
		}
		for(int i=0; i<this.dwSurpriseMapCnt; ++i) {
			iRet = srcBuf.readUInt32(ref this.SurpriseMaps[i]);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return iRet;
			}
		}
		
		// These last two fields follow the variable-length map list, so their offsets depend on
		// dwSurpriseMapCnt.
		iRet = srcBuf.readUInt32(ref this.dwSweepDropID);
		if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
			return iRet;
		}
		
		iRet = srcBuf.readUInt32(ref this.dwSurpriseRate);
		if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
			return iRet;
		}
		
		TransferData();
		return iRet;
	}
}
}

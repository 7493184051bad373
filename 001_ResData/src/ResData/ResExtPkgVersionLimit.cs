/*
 * Decodes a game-play type byte and a counted list of at most two ResPkgVersionInfo entries,
 * passing each entry to ResPkgVersionInfo.unpack with the same clamped cut version. Only the first
 * bPkgVersionLimitCount array slots hold data from the latest decode.
 */
using System;
using tsf4g_tdr_csharp;
namespace ResData {
	public class ResExtPkgVersionLimit {
		public byte bGamePlayType;
		public byte bPkgVersionLimitCount;
		public ResPkgVersionInfo[] astPkgVersions;
		public static readonly UInt32 BASEVERSION = 1;
		public static readonly UInt32 CURRVERSION = 1;
		public ResExtPkgVersionLimit()
		{
			// One preallocated entry lets a count of 0 or 1 reuse it without allocating.
			astPkgVersions = new ResPkgVersionInfo[1];
			astPkgVersions[0] = new ResPkgVersionInfo();
		}
		private void TransferData()
		{

		}
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			return ret;
		}
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,UInt32 cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if ((cutVer==0 || CURRVERSION<cutVer)){
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			ret = srcBuf.readUInt8(ref this.bGamePlayType);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {return ret;}
			ret = srcBuf.readUInt8(ref this.bPkgVersionLimitCount);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {return ret;}
			// A count above 2 is refused before any allocation.
			if(2 < this.bPkgVersionLimitCount) {
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// The array is replaced only when it is too short: with the initial length of 1, a
			// count of 2 creates a new array of two fresh entries.
			if(astPkgVersions.Length < this.bPkgVersionLimitCount) {
				astPkgVersions = new ResPkgVersionInfo[this.bPkgVersionLimitCount];
				for (int oi=0; oi<this.bPkgVersionLimitCount; oi++){
					astPkgVersions[oi] = new ResPkgVersionInfo();
				}
			}
			// The first entry that fails stops the loop, and its error is returned.
			for (int oi=0; oi<this.bPkgVersionLimitCount; oi++){
				ret = astPkgVersions[oi].unpack(ref srcBuf, cutVer);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR) {return ret;}
			}
			this.TransferData();
			return ret;
		}

	}
}

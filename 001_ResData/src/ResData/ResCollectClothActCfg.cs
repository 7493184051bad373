/*
 * Decodes a fixed record of five UInt32 values and one byte from a TdrReadBuf, returning the first
 * read error; with no strings or arrays, TransferData has nothing to convert.
 */
using System;
using tsf4g_tdr_csharp;
namespace ResData {
	public class ResCollectClothActCfg {
		public UInt32 dwClothPropID;
		public UInt32 dwWeigth;
		public byte bStarSignID;
		public UInt32 dwComposePropID;
		public UInt32 dwComposeNeedNum;
		public UInt32 dwDecomposePropNum;
		public static readonly UInt32 BASEVERSION = 1;
		public static readonly UInt32 CURRVERSION = 1;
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
			// A cutVer of 0, or one above CURRVERSION, is treated as version 1.
			if ((cutVer==0 || CURRVERSION<cutVer)){
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			ret = srcBuf.readUInt32(ref this.dwClothPropID);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {return ret;}
			ret = srcBuf.readUInt32(ref this.dwWeigth);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {return ret;}
			// A single byte read between 32-bit fields; its place in the read sequence must match
			// the order in which the record was written.
			ret = srcBuf.readUInt8(ref this.bStarSignID);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {return ret;}
			ret = srcBuf.readUInt32(ref this.dwComposePropID);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {return ret;}
			ret = srcBuf.readUInt32(ref this.dwComposeNeedNum);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {return ret;}
			ret = srcBuf.readUInt32(ref this.dwDecomposePropNum);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {return ret;}
			// Called only after all six reads succeed; an early error return leaves the fields
			// already read overwritten.
			this.TransferData();
			return ret;
		}

	}
}

/*
 * Decodes a three-field record, a UInt32 system ID, a lock-status byte and a UInt32 shop ID, from
 * a TdrReadBuf in that order, returning the first read error.
 */
using System;
using tsf4g_tdr_csharp;
namespace ResData {
	public class ResSystemLock {
		public UInt32 dwSystemID;
		public byte bLockStatus;
		public UInt32 dwBindShopID;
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
			// A cut version of 0, or one above CURRVERSION, is clamped to 1.
			if ((cutVer==0 || CURRVERSION<cutVer)){
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			ret = srcBuf.readUInt32(ref this.dwSystemID);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {return ret;}
			ret = srcBuf.readUInt8(ref this.bLockStatus);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {return ret;}
			ret = srcBuf.readUInt32(ref this.dwBindShopID);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {return ret;}
			// TransferData has nothing to convert for these numeric fields.
			this.TransferData();
			return ret;
		}

	}
}

/*
 * Decodes one package-version entry: a type byte, a zero-terminated version string of at most 32
 * bytes including its terminator, and three signed 32-bit parameters, in that order. The string
 * goes through length, bounds and terminator checks, and TransferData converts it to
 * szLimitVersion only after all reads succeed. ResExtPkgVersionLimit calls unpack once for each
 * listed entry.
 */
using System;
using tsf4g_tdr_csharp;
namespace ResData {
	public class ResPkgVersionInfo {
		public byte bPkgType;
		private byte[] szLimitVersion_ByteArray;
		public static readonly UInt32 BASEVERSION = 1;
		public static readonly UInt32 CURRVERSION = 1;
		/// <summary>
		/// Cap on the declared string length including the zero byte, allowing at most 31 content
		/// bytes; a declared length of 33 returns TDR_ERR_STR_LEN_TOO_BIG.
		/// </summary>
		public static readonly UInt32 LENGTH_szLimitVersion = 32;
		public int iParam1;
		public int iParam2;
		public int iParam3;
		public string szLimitVersion;
		public ResPkgVersionInfo()
		{
			szLimitVersion_ByteArray = new byte[1];
			szLimitVersion = string.Empty;
		}
		private void TransferData()
		{
			szLimitVersion = Assets.Plugins.Common.StringOperator.ToUtf8String(szLimitVersion_ByteArray);
			szLimitVersion_ByteArray = null;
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
			ret = srcBuf.readUInt8(ref this.bPkgType);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {return ret;}
			UInt32 szLimitVersion_Len = 0;
			ret = srcBuf.readUInt32(ref szLimitVersion_Len);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {return ret;}
			// Rejects a length larger than the unread bytes before allocating an array.
			if (szLimitVersion_Len > srcBuf.getLeftSize()) {
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			// The array only grows; a shorter string reuses the current array.
			if (szLimitVersion_Len > szLimitVersion_ByteArray.GetLength(0)) {
				if (szLimitVersion_Len <= LENGTH_szLimitVersion) {
					szLimitVersion_ByteArray = new byte[szLimitVersion_Len];
				}
				else {
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}
			// Needed because a zero length would make Len-1 wrap around in the terminator check
			// below.
			if (1 > szLimitVersion_Len) {
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			ret = srcBuf.readCString(ref this.szLimitVersion_ByteArray, (int)szLimitVersion_Len);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			if (this.szLimitVersion_ByteArray[szLimitVersion_Len-1] != 0) {
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			// The declared length must be the measured string length plus one, so a zero byte
			// before the end counts as a conflict.
			int szLimitVersion_real_len =TdrTypeUtil.cstrlen(this.szLimitVersion_ByteArray) + 1;
			if (szLimitVersion_Len != szLimitVersion_real_len) {
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			} 
			  
			// Signed reads, unlike the unsigned fields before them.
			ret = srcBuf.readInt32(ref this.iParam1);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {return ret;}
			ret = srcBuf.readInt32(ref this.iParam2);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {return ret;}
			ret = srcBuf.readInt32(ref this.iParam3);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {return ret;}
			this.TransferData();
			return ret;
		}

	}
}

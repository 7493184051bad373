/*
 * Decodes one binary record of five text fields and two 32-bit numbers from a TdrReadBuf into
 * public fields. unpack reads the fields in a fixed wire order, each string as a UInt32 length
 * followed by that many bytes ending in a zero byte, and stops at the first error code. Strings
 * land first in private byte arrays, and TransferData turns them into the public string fields
 * only after every field has passed its checks. construct does no work and always reports success.
 */
using System;
using tsf4g_tdr_csharp;
namespace ResData {
	public class NewYearDesireConfig {
		public UInt32 dwID;
		/// <summary>
		/// Raw bytes of each string as read off the wire; each is one byte long at construction and
		/// is replaced by a larger array only when a declared length exceeds its current size.
		/// </summary>
		private byte[] szDateStr_ByteArray;
		private byte[] szLunarStr_ByteArray;
		private byte[] szAppropriateStr_ByteArray;
		private byte[] szUnAppropriateStr_ByteArray;
		public UInt32 dwTitleNum;
		private byte[] szCurrDay_ByteArray;
		public static readonly UInt32 BASEVERSION = 1;
		public static readonly UInt32 CURRVERSION = 1;
		/// <summary>
		/// Upper bound on a declared string length, counting the terminating zero, so each text
		/// holds at most 255 content bytes.
		/// </summary>
		public static readonly UInt32 LENGTH_szDateStr = 256;
		public static readonly UInt32 LENGTH_szLunarStr = 256;
		public static readonly UInt32 LENGTH_szAppropriateStr = 256;
		public static readonly UInt32 LENGTH_szUnAppropriateStr = 256;
		public static readonly UInt32 LENGTH_szCurrDay = 256;
		/// <summary>
		/// Decoded text; stays the empty string set by the constructor if unpack returns an error
		/// before TransferData runs.
		/// </summary>
		public string szDateStr;
		public string szLunarStr;
		public string szAppropriateStr;
		public string szUnAppropriateStr;
		public string szCurrDay;
		/// <summary>
		/// Starts each raw array at one byte and each string empty, so unpack allocates a
		/// right-sized array for any string longer than one byte.
		/// </summary>
		public NewYearDesireConfig()
		{
			szDateStr_ByteArray = new byte[1];
			szLunarStr_ByteArray = new byte[1];
			szAppropriateStr_ByteArray = new byte[1];
			szUnAppropriateStr_ByteArray = new byte[1];
			szCurrDay_ByteArray = new byte[1];
			szDateStr = string.Empty;
			szLunarStr = string.Empty;
			szAppropriateStr = string.Empty;
			szUnAppropriateStr = string.Empty;
			szCurrDay = string.Empty;
		}
		/// <summary>
		/// Converts each raw array to a string with the UTF-8 helper, then drops the array
		/// reference.
		/// </summary>
		private void TransferData()
		{
			szDateStr = Assets.Plugins.Common.StringOperator.ToUtf8String(szDateStr_ByteArray);
			szDateStr_ByteArray = null;
			szLunarStr = Assets.Plugins.Common.StringOperator.ToUtf8String(szLunarStr_ByteArray);
			szLunarStr_ByteArray = null;
			szAppropriateStr = Assets.Plugins.Common.StringOperator.ToUtf8String(szAppropriateStr_ByteArray);
			szAppropriateStr_ByteArray = null;
			szUnAppropriateStr = Assets.Plugins.Common.StringOperator.ToUtf8String(szUnAppropriateStr_ByteArray);
			szUnAppropriateStr_ByteArray = null;
			szCurrDay = Assets.Plugins.Common.StringOperator.ToUtf8String(szCurrDay_ByteArray);
			szCurrDay_ByteArray = null;
		}
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			return ret;
		}
		/// <summary>
		/// Returns TDR_NO_ERROR after reading every field, or the first failing error code; numeric
		/// fields read before a failure keep their new values.
		/// </summary>
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,UInt32 cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			// Clamps the requested cut version: 0, or anything above CURRVERSION, becomes
			// CURRVERSION, so a caller passing 0 or 7 decodes as version 1.
			if ((cutVer==0 || CURRVERSION<cutVer)){
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			// Wire order is fixed as dwID, four strings, dwTitleNum, then szCurrDay; reordering
			// these reads changes the format being decoded.
			ret = srcBuf.readUInt32(ref this.dwID);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {return ret;}
			// Length prefix of the date string, which counts the trailing zero byte.
			UInt32 szDateStr_Len = 0;
			ret = srcBuf.readUInt32(ref szDateStr_Len);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {return ret;}
			// Checked before any allocation, so a length larger than the bytes still unread is
			// rejected without creating an array.
			if (szDateStr_Len > srcBuf.getLeftSize()) {
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			// The array only grows, and never past LENGTH_szDateStr: a declared length of 300
			// returns TDR_ERR_STR_LEN_TOO_BIG, while 12 allocates 12 bytes.
			if (szDateStr_Len > szDateStr_ByteArray.GetLength(0)) {
				if (szDateStr_Len <= LENGTH_szDateStr) {
					szDateStr_ByteArray = new byte[szDateStr_Len];
				}
				else {
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}
			// A zero length passes the growth check above but must be rejected here, since the
			// terminator test below indexes Len-1, which would wrap around as an unsigned value.
			if (1 > szDateStr_Len) {
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			ret = srcBuf.readCString(ref this.szDateStr_ByteArray, (int)szDateStr_Len);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			// The last declared byte must be the zero terminator.
			if (this.szDateStr_ByteArray[szDateStr_Len-1] != 0) {
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			// The declared length must equal the measured C string length plus its terminator:
			// bytes a, b, c, 0 declared as 4 pass, while a zero byte earlier in the array makes
			// the sum smaller and gives TDR_ERR_STR_LEN_CONFLICT.
			int szDateStr_real_len =TdrTypeUtil.cstrlen(this.szDateStr_ByteArray) + 1;
			if (szDateStr_Len != szDateStr_real_len) {
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			} 
			  
			// The remaining strings repeat the same prefix, bounds, terminator and length-match
			// checks, each against its own 256-byte cap.
			UInt32 szLunarStr_Len = 0;
			ret = srcBuf.readUInt32(ref szLunarStr_Len);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {return ret;}
			if (szLunarStr_Len > srcBuf.getLeftSize()) {
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if (szLunarStr_Len > szLunarStr_ByteArray.GetLength(0)) {
				if (szLunarStr_Len <= LENGTH_szLunarStr) {
					szLunarStr_ByteArray = new byte[szLunarStr_Len];
				}
				else {
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}
			if (1 > szLunarStr_Len) {
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			ret = srcBuf.readCString(ref this.szLunarStr_ByteArray, (int)szLunarStr_Len);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			if (this.szLunarStr_ByteArray[szLunarStr_Len-1] != 0) {
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int szLunarStr_real_len =TdrTypeUtil.cstrlen(this.szLunarStr_ByteArray) + 1;
			if (szLunarStr_Len != szLunarStr_real_len) {
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			} 
			  
			UInt32 szAppropriateStr_Len = 0;
			ret = srcBuf.readUInt32(ref szAppropriateStr_Len);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {return ret;}
			if (szAppropriateStr_Len > srcBuf.getLeftSize()) {
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if (szAppropriateStr_Len > szAppropriateStr_ByteArray.GetLength(0)) {
				if (szAppropriateStr_Len <= LENGTH_szAppropriateStr) {
					szAppropriateStr_ByteArray = new byte[szAppropriateStr_Len];
				}
				else {
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}
			if (1 > szAppropriateStr_Len) {
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			ret = srcBuf.readCString(ref this.szAppropriateStr_ByteArray, (int)szAppropriateStr_Len);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			if (this.szAppropriateStr_ByteArray[szAppropriateStr_Len-1] != 0) {
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int szAppropriateStr_real_len =TdrTypeUtil.cstrlen(this.szAppropriateStr_ByteArray) + 1;
			if (szAppropriateStr_Len != szAppropriateStr_real_len) {
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			} 
			  
			UInt32 szUnAppropriateStr_Len = 0;
			ret = srcBuf.readUInt32(ref szUnAppropriateStr_Len);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {return ret;}
			if (szUnAppropriateStr_Len > srcBuf.getLeftSize()) {
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if (szUnAppropriateStr_Len > szUnAppropriateStr_ByteArray.GetLength(0)) {
				if (szUnAppropriateStr_Len <= LENGTH_szUnAppropriateStr) {
					szUnAppropriateStr_ByteArray = new byte[szUnAppropriateStr_Len];
				}
				else {
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}
			if (1 > szUnAppropriateStr_Len) {
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			ret = srcBuf.readCString(ref this.szUnAppropriateStr_ByteArray, (int)szUnAppropriateStr_Len);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			if (this.szUnAppropriateStr_ByteArray[szUnAppropriateStr_Len-1] != 0) {
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int szUnAppropriateStr_real_len =TdrTypeUtil.cstrlen(this.szUnAppropriateStr_ByteArray) + 1;
			if (szUnAppropriateStr_Len != szUnAppropriateStr_real_len) {
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			} 
			  
			// dwTitleNum sits between the fourth and fifth strings on the wire.
			ret = srcBuf.readUInt32(ref this.dwTitleNum);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {return ret;}
			UInt32 szCurrDay_Len = 0;
			ret = srcBuf.readUInt32(ref szCurrDay_Len);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {return ret;}
			if (szCurrDay_Len > srcBuf.getLeftSize()) {
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if (szCurrDay_Len > szCurrDay_ByteArray.GetLength(0)) {
				if (szCurrDay_Len <= LENGTH_szCurrDay) {
					szCurrDay_ByteArray = new byte[szCurrDay_Len];
				}
				else {
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}
			if (1 > szCurrDay_Len) {
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			ret = srcBuf.readCString(ref this.szCurrDay_ByteArray, (int)szCurrDay_Len);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			if (this.szCurrDay_ByteArray[szCurrDay_Len-1] != 0) {
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int szCurrDay_real_len =TdrTypeUtil.cstrlen(this.szCurrDay_ByteArray) + 1;
			if (szCurrDay_Len != szCurrDay_real_len) {
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			} 
			  
			// Reached only when every read and check succeeded, so the public strings never hold a
			// partly decoded record.
			this.TransferData();
			return ret;
		}

	}
}

/*
 * Decodes one configuration record from a TDR read buffer into public fields, in the order the
 * fields are declared. The four text fields are length-prefixed, zero-terminated byte strings.
 * They are checked against per-field caps and read into private buffers, and TransferData turns
 * those buffers into strings only after the whole record has been read. On the first failed read
 * or check, unpack returns that error, and the string fields keep their previous text.
 */
namespace ResData {
using tsf4g_tdr_csharp;

public class LimitTimeLotteryShowConf {
	/// <summary>
	/// Each buffer starts at length 1 so that unpack can query its size before the first read.
	/// </summary>
	public LimitTimeLotteryShowConf() {
		szStartTime_ByteArray = new byte[1];
		szEndTime_ByteArray = new byte[1];
		szStarPicturePath_ByteArray = new byte[1];
		szThemeTxt_ByteArray = new byte[1];
		
		szStartTime = string.Empty;
		szEndTime = string.Empty;
		szStarPicturePath = string.Empty;
		szThemeTxt = string.Empty;
		
	}
	/// <summary>
	/// Both versions are 1. The LENGTH values cap each string's declared byte count, including its
	/// trailing zero.
	/// </summary>
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	public static readonly uint LENGTH_szStartTime = 64;
	public static readonly uint LENGTH_szEndTime = 64;
	public static readonly uint LENGTH_szStarPicturePath = 64;
	public static readonly uint LENGTH_szThemeTxt = 32;

	/// <summary>
	/// Decodes each buffer as UTF-8 into its string and then sets the buffer to null, leaving the
	/// strings as the only copy of the text.
	/// </summary>
	private void TransferData() {
		szStartTime = Assets.Plugins.Common.StringOperator.ToUtf8String(szStartTime_ByteArray);
		szStartTime_ByteArray = null;
		szEndTime = Assets.Plugins.Common.StringOperator.ToUtf8String(szEndTime_ByteArray);
		szEndTime_ByteArray = null;
		szStarPicturePath = Assets.Plugins.Common.StringOperator.ToUtf8String(szStarPicturePath_ByteArray);
		szStarPicturePath_ByteArray = null;
		szThemeTxt = Assets.Plugins.Common.StringOperator.ToUtf8String(szThemeTxt_ByteArray);
		szThemeTxt_ByteArray = null;
	}

	/// <summary>
	/// The declaration order matches the order in which unpack reads the fields.
	/// </summary>
	public int iID;
	public uint dwShowHeroID;
	private byte[] szStartTime_ByteArray;
	public string szStartTime;
	private byte[] szEndTime_ByteArray;
	public string szEndTime;
	public uint dwLotteryRuleID;
	public byte bAdditionType;
	public byte bSignType;
	private byte[] szStarPicturePath_ByteArray;
	public string szStarPicturePath;
	private byte[] szThemeTxt_ByteArray;
	public string szThemeTxt;
	/// <summary>
	/// Returns success without touching any field.
	/// </summary>
	public TdrError.ErrorType construct() {
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		
		return ret;
	}
	/// <summary>
	/// srcBuf is passed by ref, and its read position advances as each field is consumed.
	/// </summary>
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) {
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		// A cutVer of 0, or one above 1, is treated as 1 before the base-version check.
		if (0 == cutVer || CURRVERSION < cutVer)
			cutVer = CURRVERSION;
		if (BASEVERSION > cutVer) {
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		ret = srcBuf.readInt32(ref iID);

		if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
			return ret;
		}

		ret = srcBuf.readUInt32(ref dwShowHeroID);

		if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
			return ret;
		}

		// The declared length counts the terminator, so a 19-character time arrives as a length of
		// 20.
		uint szStartTime_ByteArray_Len = 0;
		ret = srcBuf.readUInt32(ref szStartTime_ByteArray_Len);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
			return ret;
		}

		// When the declared length exceeds the bytes left in the buffer, the result is a
		// short-buffer error, and this check comes before the size cap.
		if ((int)szStartTime_ByteArray_Len > srcBuf.getLeftSize()) {
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		// The buffer grows to the declared size only when needed and only up to 64 bytes. A
		// declared 65 bytes returns the too-big error.
		if ((int)szStartTime_ByteArray_Len > szStartTime_ByteArray.GetLength(0)) {
			if (szStartTime_ByteArray_Len <= LENGTH_szStartTime)
				szStartTime_ByteArray = new byte[szStartTime_ByteArray_Len];
			else
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
		}

		if (1 > szStartTime_ByteArray_Len) {
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}

		ret = srcBuf.readCString(ref szStartTime_ByteArray, (int)szStartTime_ByteArray_Len);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
			return ret;
		}
		// The last declared byte must be zero, and the length from cstrlen plus one must match the
		// declared length. Together these reject strings without a terminator and strings with an
		// early zero.
		if (szStartTime_ByteArray[szStartTime_ByteArray_Len-1] != 0) {
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}

		int szStartTime_ByteArray_cstrlen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szStartTime_ByteArray) + 1;
		if (szStartTime_ByteArray_Len != szStartTime_ByteArray_cstrlen) {
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}

		uint szEndTime_ByteArray_Len = 0;
		ret = srcBuf.readUInt32(ref szEndTime_ByteArray_Len);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
			return ret;
		}

		if ((int)szEndTime_ByteArray_Len > srcBuf.getLeftSize()) {
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		if ((int)szEndTime_ByteArray_Len > szEndTime_ByteArray.GetLength(0)) {
			if (szEndTime_ByteArray_Len <= LENGTH_szEndTime)
				szEndTime_ByteArray = new byte[szEndTime_ByteArray_Len];
			else
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
		}

		if (1 > szEndTime_ByteArray_Len) {
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}

		ret = srcBuf.readCString(ref szEndTime_ByteArray, (int)szEndTime_ByteArray_Len);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
			return ret;
		}
		if (szEndTime_ByteArray[szEndTime_ByteArray_Len-1] != 0) {
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}

		int szEndTime_ByteArray_cstrlen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szEndTime_ByteArray) + 1;
		if (szEndTime_ByteArray_Len != szEndTime_ByteArray_cstrlen) {
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}

		// These three fixed-width fields come between the end time and the picture path: four
		// bytes, then one byte, then one byte.
		ret = srcBuf.readUInt32(ref dwLotteryRuleID);

		if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
			return ret;
		}

		ret = srcBuf.readUInt8(ref bAdditionType);

		if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
			return ret;
		}

		ret = srcBuf.readUInt8(ref bSignType);

		if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
			return ret;
		}

		uint szStarPicturePath_ByteArray_Len = 0;
		ret = srcBuf.readUInt32(ref szStarPicturePath_ByteArray_Len);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
			return ret;
		}

		if ((int)szStarPicturePath_ByteArray_Len > srcBuf.getLeftSize()) {
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		// The picture path uses the same checks with a 64-byte cap.
		if ((int)szStarPicturePath_ByteArray_Len > szStarPicturePath_ByteArray.GetLength(0)) {
			if (szStarPicturePath_ByteArray_Len <= LENGTH_szStarPicturePath)
				szStarPicturePath_ByteArray = new byte[szStarPicturePath_ByteArray_Len];
			else
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
		}

		if (1 > szStarPicturePath_ByteArray_Len) {
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}

		ret = srcBuf.readCString(ref szStarPicturePath_ByteArray, (int)szStarPicturePath_ByteArray_Len);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
			return ret;
		}
		if (szStarPicturePath_ByteArray[szStarPicturePath_ByteArray_Len-1] != 0) {
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}

		int szStarPicturePath_ByteArray_cstrlen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szStarPicturePath_ByteArray) + 1;
		if (szStarPicturePath_ByteArray_Len != szStarPicturePath_ByteArray_cstrlen) {
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}

		uint szThemeTxt_ByteArray_Len = 0;
		ret = srcBuf.readUInt32(ref szThemeTxt_ByteArray_Len);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
			return ret;
		}

		if ((int)szThemeTxt_ByteArray_Len > srcBuf.getLeftSize()) {
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		// The theme text has the smallest cap, 32 bytes including the terminator.
		if ((int)szThemeTxt_ByteArray_Len > szThemeTxt_ByteArray.GetLength(0)) {
			if (szThemeTxt_ByteArray_Len <= LENGTH_szThemeTxt)
				szThemeTxt_ByteArray = new byte[szThemeTxt_ByteArray_Len];
			else
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
		}

		if (1 > szThemeTxt_ByteArray_Len) {
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}

		ret = srcBuf.readCString(ref szThemeTxt_ByteArray, (int)szThemeTxt_ByteArray_Len);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
			return ret;
		}
		if (szThemeTxt_ByteArray[szThemeTxt_ByteArray_Len-1] != 0) {
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}

		int szThemeTxt_ByteArray_cstrlen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szThemeTxt_ByteArray) + 1;
		if (szThemeTxt_ByteArray_Len != szThemeTxt_ByteArray_cstrlen) {
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}

		// This runs only after all nine fields have been read and checked, so the strings never
		// reflect a partial record.
		TransferData();
		return ret;
	}


}

}

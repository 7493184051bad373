/*
 * Decodes one configuration record from a TDR read buffer into public fields. The fields are read
 * in the order they are declared. Each text field arrives as a 32-bit length followed by that many
 * bytes, which must be a zero-terminated byte string. The bytes go into a private buffer, and the
 * string fields are set from those buffers only after every read and check has passed. unpack
 * returns the first error it meets and stops there, so fields read before a failure keep their new
 * values while all string fields keep their earlier text.
 */
namespace ResData {
using tsf4g_tdr_csharp;

public class LimitTimeLotteryCardConf {
	/// <summary>
	/// Every private byte buffer starts with length 1 rather than null, because unpack reads each
	/// buffer's GetLength(0) before deciding whether to replace it.
	/// </summary>
	public LimitTimeLotteryCardConf() {
		szName_ByteArray = new byte[1];
		szWandPrefabPath_ByteArray = new byte[1];
		szMissilePath_ByteArray = new byte[1];
		szTenShootPath_ByteArray = new byte[1];
		szStartTime_ByteArray = new byte[1];
		szEndTime_ByteArray = new byte[1];
		szPreShowTime_ByteArray = new byte[1];
		szServerOpenMinDay_ByteArray = new byte[1];
		szServerOpenMaxDay_ByteArray = new byte[1];
		szDetailURL_ByteArray = new byte[1];
		szSignName_ByteArray = new byte[1];
		
		// Until a successful unpack runs, the public text fields read as empty strings.
		szName = string.Empty;
		szWandPrefabPath = string.Empty;
		szMissilePath = string.Empty;
		szTenShootPath = string.Empty;
		szStartTime = string.Empty;
		szEndTime = string.Empty;
		szPreShowTime = string.Empty;
		szServerOpenMinDay = string.Empty;
		szServerOpenMaxDay = string.Empty;
		szDetailURL = string.Empty;
		szSignName = string.Empty;
		
	}
	/// <summary>
	/// unpack compares its cutVer argument against these two values. Both are 1, so this record has
	/// a single layout.
	/// </summary>
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	/// <summary>
	/// These are the upper bounds on each declared string length, counting the terminating zero.
	/// They are checked only when the existing buffer is too small for the declared length. For
	/// example, a name declared as 33 bytes against the initial 1-byte buffer is rejected as too
	/// big.
	/// </summary>
	public static readonly uint LENGTH_szName = 32;
	public static readonly uint LENGTH_szWandPrefabPath = 128;
	public static readonly uint LENGTH_szMissilePath = 128;
	public static readonly uint LENGTH_szTenShootPath = 128;
	public static readonly uint LENGTH_szStartTime = 64;
	public static readonly uint LENGTH_szEndTime = 64;
	public static readonly uint LENGTH_szPreShowTime = 64;
	public static readonly uint LENGTH_szServerOpenMinDay = 64;
	public static readonly uint LENGTH_szServerOpenMaxDay = 64;
	public static readonly uint LENGTH_szDetailURL = 128;
	public static readonly uint LENGTH_szSignName = 32;

	/// <summary>
	/// Converts each byte buffer to its public string using the shared UTF-8 helper. It then sets
	/// that buffer to null, so after this runs only the strings hold the text. unpack calls it only
	/// as its last step, after all checks have passed.
	/// </summary>
	private void TransferData() {
		szName = Assets.Plugins.Common.StringOperator.ToUtf8String(szName_ByteArray);
		szName_ByteArray = null;
		szWandPrefabPath = Assets.Plugins.Common.StringOperator.ToUtf8String(szWandPrefabPath_ByteArray);
		szWandPrefabPath_ByteArray = null;
		szMissilePath = Assets.Plugins.Common.StringOperator.ToUtf8String(szMissilePath_ByteArray);
		szMissilePath_ByteArray = null;
		szTenShootPath = Assets.Plugins.Common.StringOperator.ToUtf8String(szTenShootPath_ByteArray);
		szTenShootPath_ByteArray = null;
		szStartTime = Assets.Plugins.Common.StringOperator.ToUtf8String(szStartTime_ByteArray);
		szStartTime_ByteArray = null;
		szEndTime = Assets.Plugins.Common.StringOperator.ToUtf8String(szEndTime_ByteArray);
		szEndTime_ByteArray = null;
		szPreShowTime = Assets.Plugins.Common.StringOperator.ToUtf8String(szPreShowTime_ByteArray);
		szPreShowTime_ByteArray = null;
		szServerOpenMinDay = Assets.Plugins.Common.StringOperator.ToUtf8String(szServerOpenMinDay_ByteArray);
		szServerOpenMinDay_ByteArray = null;
		szServerOpenMaxDay = Assets.Plugins.Common.StringOperator.ToUtf8String(szServerOpenMaxDay_ByteArray);
		szServerOpenMaxDay_ByteArray = null;
		szDetailURL = Assets.Plugins.Common.StringOperator.ToUtf8String(szDetailURL_ByteArray);
		szDetailURL_ByteArray = null;
		szSignName = Assets.Plugins.Common.StringOperator.ToUtf8String(szSignName_ByteArray);
		szSignName_ByteArray = null;
	}

	/// <summary>
	/// The declaration order here, including the private buffers, matches the exact order in which
	/// unpack reads the fields from the buffer.
	/// </summary>
	public int iID;
	/// <summary>
	/// This holds the raw bytes of the name between its read and TransferData. Each sz field below
	/// is paired with a buffer like this one.
	/// </summary>
	private byte[] szName_ByteArray;
	public string szName;
	public byte bSignType;
	private byte[] szWandPrefabPath_ByteArray;
	public string szWandPrefabPath;
	private byte[] szMissilePath_ByteArray;
	public string szMissilePath;
	private byte[] szTenShootPath_ByteArray;
	public string szTenShootPath;
	private byte[] szStartTime_ByteArray;
	public string szStartTime;
	private byte[] szEndTime_ByteArray;
	public string szEndTime;
	private byte[] szPreShowTime_ByteArray;
	public string szPreShowTime;
	private byte[] szServerOpenMinDay_ByteArray;
	public string szServerOpenMinDay;
	private byte[] szServerOpenMaxDay_ByteArray;
	public string szServerOpenMaxDay;
	public ushort wRegisterDay;
	public byte bPlayerLevel;
	public uint dwActivityChannelID;
	private byte[] szDetailURL_ByteArray;
	public string szDetailURL;
	private byte[] szSignName_ByteArray;
	public string szSignName;
	public uint dwHeroChipDropID;
	public byte bIsAwardLotteryPoint;
	/// <summary>
	/// Returns no error and changes nothing. Defaults are set by the constructor.
	/// </summary>
	public TdrError.ErrorType construct() {
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		
		return ret;
	}
	/// <summary>
	/// Reads every field in declaration order from srcBuf, which is passed by ref so that its read
	/// position advances for the caller. Any non-success code from the buffer, or any failed string
	/// check, is returned at once. TransferData runs only when the whole record has been read.
	/// </summary>
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) {
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		// A cutVer of 0, or anything above CURRVERSION, is treated as CURRVERSION. For example, a
		// cutVer of 0 or 5 becomes 1.
		if (0 == cutVer || CURRVERSION < cutVer)
			cutVer = CURRVERSION;
		if (BASEVERSION > cutVer) {
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		// The integer fields take the width named by their read call. For example, readInt32
		// consumes four bytes here.
		ret = srcBuf.readInt32(ref iID);

		if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
			return ret;
		}

		// Each string is preceded by its byte count, which includes the trailing zero. So the name
		// "abc" is sent as a length of 4, followed by a, b, c and a zero byte.
		uint szName_ByteArray_Len = 0;
		ret = srcBuf.readUInt32(ref szName_ByteArray_Len);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
			return ret;
		}

		// This buffer-size check comes before the size cap. A declared length larger than what
		// remains in the buffer therefore reports a short buffer, even when the length would also
		// exceed LENGTH_szName.
		if ((int)szName_ByteArray_Len > srcBuf.getLeftSize()) {
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		// The buffer is replaced with one of exactly the declared size only when it must grow, and
		// only up to LENGTH_szName (32). A declared length of 5 against the 1-byte buffer
		// allocates 5 bytes. A declared length of 1 keeps the existing buffer.
		if ((int)szName_ByteArray_Len > szName_ByteArray.GetLength(0)) {
			if (szName_ByteArray_Len <= LENGTH_szName)
				szName_ByteArray = new byte[szName_ByteArray_Len];
			else
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
		}

		// A length of 0 passes the checks above but is refused here, because even an empty string
		// needs its terminating zero.
		if (1 > szName_ByteArray_Len) {
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}

		// Reads the declared number of bytes into the buffer.
		ret = srcBuf.readCString(ref szName_ByteArray, (int)szName_ByteArray_Len);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
			return ret;
		}
		// The byte at the declared end must be zero. Otherwise the string has no terminator inside
		// its declared length.
		if (szName_ByteArray[szName_ByteArray_Len-1] != 0) {
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}

		// The length that cstrlen reports, plus one for the terminator, must equal the declared
		// length. This rejects a zero byte that appears before the end. For a 4-byte field holding
		// a, b, c and a zero, this passes only when cstrlen gives 3.
		int szName_ByteArray_cstrlen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szName_ByteArray) + 1;
		if (szName_ByteArray_Len != szName_ByteArray_cstrlen) {
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}

		// A single byte read, placed between the name and the wand prefab path.
		ret = srcBuf.readUInt8(ref bSignType);

		if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
			return ret;
		}

		// The same length, cap, terminator and cstrlen checks repeat for every remaining string.
		// Only the cap changes: 128 bytes here.
		uint szWandPrefabPath_ByteArray_Len = 0;
		ret = srcBuf.readUInt32(ref szWandPrefabPath_ByteArray_Len);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
			return ret;
		}

		if ((int)szWandPrefabPath_ByteArray_Len > srcBuf.getLeftSize()) {
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		if ((int)szWandPrefabPath_ByteArray_Len > szWandPrefabPath_ByteArray.GetLength(0)) {
			if (szWandPrefabPath_ByteArray_Len <= LENGTH_szWandPrefabPath)
				szWandPrefabPath_ByteArray = new byte[szWandPrefabPath_ByteArray_Len];
			else
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
		}

		if (1 > szWandPrefabPath_ByteArray_Len) {
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}

		ret = srcBuf.readCString(ref szWandPrefabPath_ByteArray, (int)szWandPrefabPath_ByteArray_Len);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
			return ret;
		}
		if (szWandPrefabPath_ByteArray[szWandPrefabPath_ByteArray_Len-1] != 0) {
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}

		int szWandPrefabPath_ByteArray_cstrlen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szWandPrefabPath_ByteArray) + 1;
		if (szWandPrefabPath_ByteArray_Len != szWandPrefabPath_ByteArray_cstrlen) {
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}

		// The missile path uses the same checks with a 128-byte cap.
		uint szMissilePath_ByteArray_Len = 0;
		ret = srcBuf.readUInt32(ref szMissilePath_ByteArray_Len);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
			return ret;
		}

		if ((int)szMissilePath_ByteArray_Len > srcBuf.getLeftSize()) {
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		if ((int)szMissilePath_ByteArray_Len > szMissilePath_ByteArray.GetLength(0)) {
			if (szMissilePath_ByteArray_Len <= LENGTH_szMissilePath)
				szMissilePath_ByteArray = new byte[szMissilePath_ByteArray_Len];
			else
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
		}

		if (1 > szMissilePath_ByteArray_Len) {
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}

		ret = srcBuf.readCString(ref szMissilePath_ByteArray, (int)szMissilePath_ByteArray_Len);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
			return ret;
		}
		if (szMissilePath_ByteArray[szMissilePath_ByteArray_Len-1] != 0) {
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}

		int szMissilePath_ByteArray_cstrlen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szMissilePath_ByteArray) + 1;
		if (szMissilePath_ByteArray_Len != szMissilePath_ByteArray_cstrlen) {
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}

		// The ten-shoot path also has a 128-byte cap.
		uint szTenShootPath_ByteArray_Len = 0;
		ret = srcBuf.readUInt32(ref szTenShootPath_ByteArray_Len);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
			return ret;
		}

		if ((int)szTenShootPath_ByteArray_Len > srcBuf.getLeftSize()) {
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		if ((int)szTenShootPath_ByteArray_Len > szTenShootPath_ByteArray.GetLength(0)) {
			if (szTenShootPath_ByteArray_Len <= LENGTH_szTenShootPath)
				szTenShootPath_ByteArray = new byte[szTenShootPath_ByteArray_Len];
			else
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
		}

		if (1 > szTenShootPath_ByteArray_Len) {
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}

		ret = srcBuf.readCString(ref szTenShootPath_ByteArray, (int)szTenShootPath_ByteArray_Len);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
			return ret;
		}
		if (szTenShootPath_ByteArray[szTenShootPath_ByteArray_Len-1] != 0) {
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}

		int szTenShootPath_ByteArray_cstrlen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szTenShootPath_ByteArray) + 1;
		if (szTenShootPath_ByteArray_Len != szTenShootPath_ByteArray_cstrlen) {
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}

		// The start, end and pre-show times each have a 64-byte cap. They are kept as text, and
		// nothing here parses them.
		uint szStartTime_ByteArray_Len = 0;
		ret = srcBuf.readUInt32(ref szStartTime_ByteArray_Len);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
			return ret;
		}

		if ((int)szStartTime_ByteArray_Len > srcBuf.getLeftSize()) {
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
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

		uint szPreShowTime_ByteArray_Len = 0;
		ret = srcBuf.readUInt32(ref szPreShowTime_ByteArray_Len);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
			return ret;
		}

		if ((int)szPreShowTime_ByteArray_Len > srcBuf.getLeftSize()) {
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		if ((int)szPreShowTime_ByteArray_Len > szPreShowTime_ByteArray.GetLength(0)) {
			if (szPreShowTime_ByteArray_Len <= LENGTH_szPreShowTime)
				szPreShowTime_ByteArray = new byte[szPreShowTime_ByteArray_Len];
			else
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
		}

		if (1 > szPreShowTime_ByteArray_Len) {
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}

		ret = srcBuf.readCString(ref szPreShowTime_ByteArray, (int)szPreShowTime_ByteArray_Len);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
			return ret;
		}
		if (szPreShowTime_ByteArray[szPreShowTime_ByteArray_Len-1] != 0) {
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}

		int szPreShowTime_ByteArray_cstrlen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szPreShowTime_ByteArray) + 1;
		if (szPreShowTime_ByteArray_Len != szPreShowTime_ByteArray_cstrlen) {
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}

		// The two server-open day fields are strings capped at 64 bytes. Nothing in this method
		// parses them as numbers.
		uint szServerOpenMinDay_ByteArray_Len = 0;
		ret = srcBuf.readUInt32(ref szServerOpenMinDay_ByteArray_Len);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
			return ret;
		}

		if ((int)szServerOpenMinDay_ByteArray_Len > srcBuf.getLeftSize()) {
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		if ((int)szServerOpenMinDay_ByteArray_Len > szServerOpenMinDay_ByteArray.GetLength(0)) {
			if (szServerOpenMinDay_ByteArray_Len <= LENGTH_szServerOpenMinDay)
				szServerOpenMinDay_ByteArray = new byte[szServerOpenMinDay_ByteArray_Len];
			else
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
		}

		if (1 > szServerOpenMinDay_ByteArray_Len) {
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}

		ret = srcBuf.readCString(ref szServerOpenMinDay_ByteArray, (int)szServerOpenMinDay_ByteArray_Len);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
			return ret;
		}
		if (szServerOpenMinDay_ByteArray[szServerOpenMinDay_ByteArray_Len-1] != 0) {
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}

		int szServerOpenMinDay_ByteArray_cstrlen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szServerOpenMinDay_ByteArray) + 1;
		if (szServerOpenMinDay_ByteArray_Len != szServerOpenMinDay_ByteArray_cstrlen) {
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}

		uint szServerOpenMaxDay_ByteArray_Len = 0;
		ret = srcBuf.readUInt32(ref szServerOpenMaxDay_ByteArray_Len);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
			return ret;
		}

		if ((int)szServerOpenMaxDay_ByteArray_Len > srcBuf.getLeftSize()) {
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		if ((int)szServerOpenMaxDay_ByteArray_Len > szServerOpenMaxDay_ByteArray.GetLength(0)) {
			if (szServerOpenMaxDay_ByteArray_Len <= LENGTH_szServerOpenMaxDay)
				szServerOpenMaxDay_ByteArray = new byte[szServerOpenMaxDay_ByteArray_Len];
			else
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
		}

		if (1 > szServerOpenMaxDay_ByteArray_Len) {
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}

		ret = srcBuf.readCString(ref szServerOpenMaxDay_ByteArray, (int)szServerOpenMaxDay_ByteArray_Len);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
			return ret;
		}
		if (szServerOpenMaxDay_ByteArray[szServerOpenMaxDay_ByteArray_Len-1] != 0) {
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}

		int szServerOpenMaxDay_ByteArray_cstrlen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szServerOpenMaxDay_ByteArray) + 1;
		if (szServerOpenMaxDay_ByteArray_Len != szServerOpenMaxDay_ByteArray_cstrlen) {
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}

		// These three fixed-width fields come between the max-day string and the detail URL: two
		// bytes, then one byte, then four bytes.
		ret = srcBuf.readUInt16(ref wRegisterDay);

		if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
			return ret;
		}

		ret = srcBuf.readUInt8(ref bPlayerLevel);

		if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
			return ret;
		}

		ret = srcBuf.readUInt32(ref dwActivityChannelID);

		if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
			return ret;
		}

		// The detail URL is capped at 128 bytes, including its terminator.
		uint szDetailURL_ByteArray_Len = 0;
		ret = srcBuf.readUInt32(ref szDetailURL_ByteArray_Len);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
			return ret;
		}

		if ((int)szDetailURL_ByteArray_Len > srcBuf.getLeftSize()) {
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		if ((int)szDetailURL_ByteArray_Len > szDetailURL_ByteArray.GetLength(0)) {
			if (szDetailURL_ByteArray_Len <= LENGTH_szDetailURL)
				szDetailURL_ByteArray = new byte[szDetailURL_ByteArray_Len];
			else
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
		}

		if (1 > szDetailURL_ByteArray_Len) {
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}

		ret = srcBuf.readCString(ref szDetailURL_ByteArray, (int)szDetailURL_ByteArray_Len);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
			return ret;
		}
		if (szDetailURL_ByteArray[szDetailURL_ByteArray_Len-1] != 0) {
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}

		int szDetailURL_ByteArray_cstrlen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szDetailURL_ByteArray) + 1;
		if (szDetailURL_ByteArray_Len != szDetailURL_ByteArray_cstrlen) {
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}

		// The sign name is capped at 32 bytes, the same cap as the name.
		uint szSignName_ByteArray_Len = 0;
		ret = srcBuf.readUInt32(ref szSignName_ByteArray_Len);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
			return ret;
		}

		if ((int)szSignName_ByteArray_Len > srcBuf.getLeftSize()) {
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		if ((int)szSignName_ByteArray_Len > szSignName_ByteArray.GetLength(0)) {
			if (szSignName_ByteArray_Len <= LENGTH_szSignName)
				szSignName_ByteArray = new byte[szSignName_ByteArray_Len];
			else
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
		}

		if (1 > szSignName_ByteArray_Len) {
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}

		ret = srcBuf.readCString(ref szSignName_ByteArray, (int)szSignName_ByteArray_Len);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
			return ret;
		}
		if (szSignName_ByteArray[szSignName_ByteArray_Len-1] != 0) {
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}

		int szSignName_ByteArray_cstrlen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szSignName_ByteArray) + 1;
		if (szSignName_ByteArray_Len != szSignName_ByteArray_cstrlen) {
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}

		// The record ends with a four-byte field followed by a one-byte field.
		ret = srcBuf.readUInt32(ref dwHeroChipDropID);

		if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
			return ret;
		}

		ret = srcBuf.readUInt8(ref bIsAwardLotteryPoint);

		if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
			return ret;
		}

		// This point is reached only when every field has been read, so the strings are set from
		// their buffers only for a complete record. ret still holds the success code from the last
		// read.
		TransferData();
		return ret;
	}

}

}

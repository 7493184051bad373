/*
 * Defines several record types that each read themselves from a TdrReadBuf through unpack, field
 * by field in declaration order, returning the first error code ordered above TDR_NO_ERROR. The
 * simple records hold only fixed-width integers. ResHeroPalaceMainInfoConf,
 * ResHeroPalaceRankAttrConf and ResHeroPalaceLevelAttrConf also read a byte count followed by that
 * many nested entries, unpacking each through the entry type's own unpack with the already clamped
 * cutVer. ResHeroPalaceMainInfoConf and ResHeroPalaceFlowerConf read a length-prefixed C string
 * into a private byte array, which TransferData converts to a string once every field is read.
 * Each construct returns success without touching any field.
 */
using tsf4g_tdr_csharp;

namespace ResData {
/// <summary>
/// Three uint32 values read in declaration order; TransferData is empty because there is no string
/// to convert.
/// </summary>
public class DynamicSectionDiffcultyChangeConf {
	public uint dwPlayType;
	public uint dwOldDifficulty;
	public uint dwNewDifficulty;
	public DynamicSectionDiffcultyChangeConf(){
	}


	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;




	private void TransferData(){
	}


	public TdrError.ErrorType construct(){
		TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
		return result;
	}
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer){
		TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
		// A cutVer of 0 or above CURRVERSION is clamped to CURRVERSION, so 0 and 3 both become 1
		// before the BASEVERSION check.
		if ((cutVer == 0) || (cutVer > CURRVERSION)) {
			cutVer = CURRVERSION;
		}
		if (BASEVERSION > cutVer) {
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		result = srcBuf.readUInt32(ref dwPlayType);
		// Each failing read returns at once, and fields read earlier keep their new values.
		if (result > TdrError.ErrorType.TDR_NO_ERROR) {
			return result;
		}
		result = srcBuf.readUInt32(ref dwOldDifficulty);
		if (result > TdrError.ErrorType.TDR_NO_ERROR) {
			return result;
		}
		result = srcBuf.readUInt32(ref dwNewDifficulty);
		if (result > TdrError.ErrorType.TDR_NO_ERROR) {
			return result;
		}
		// Empty here; records with strings use this step to decode them.
		TransferData();
		return result;
	}
}
}



namespace ResData {
/// <summary>
/// Three uint32 values read in declaration order; there are no strings, so its TransferData is
/// empty.
/// </summary>
public class PlayTimeReachDropConf {
	public uint dwPlayType;
	public uint dwSubType;
	public uint dwDropID;
	public PlayTimeReachDropConf(){
	}


	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;




	private void TransferData(){
	}


	public TdrError.ErrorType construct(){
		TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
		return result;
	}
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer){
		TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
		if ((cutVer == 0) || (cutVer > CURRVERSION)) {
			cutVer = CURRVERSION;
		}
		if (BASEVERSION > cutVer) {
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		result = srcBuf.readUInt32(ref dwPlayType);
		if (result > TdrError.ErrorType.TDR_NO_ERROR) {
			return result;
		}
		result = srcBuf.readUInt32(ref dwSubType);
		if (result > TdrError.ErrorType.TDR_NO_ERROR) {
			return result;
		}
		result = srcBuf.readUInt32(ref dwDropID);
		if (result > TdrError.ErrorType.TDR_NO_ERROR) {
			return result;
		}
		TransferData();
		return result;
	}
}
}



namespace ResData {
/// <summary>
/// A single uint32 entry; ResHeroPalaceMainInfoConf reads a counted list of these through this
/// unpack.
/// </summary>
public class ResHeroPalaceHeroID {
	public uint dwHeroID;
	public ResHeroPalaceHeroID(){
	}


	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;




	private void TransferData(){
	}


	public TdrError.ErrorType construct(){
		TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
		return result;
	}
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer){
		TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
		if ((cutVer == 0) || (cutVer > CURRVERSION)) {
			cutVer = CURRVERSION;
		}
		if (BASEVERSION > cutVer) {
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		result = srcBuf.readUInt32(ref dwHeroID);
		if (result > TdrError.ErrorType.TDR_NO_ERROR) {
			return result;
		}
		TransferData();
		return result;
	}
}
}



namespace ResData {
/// <summary>
/// A pair of uint32 values; the rank and level records read counted lists of these through this
/// unpack.
/// </summary>
public class ResHeroPalaceAttr {
	public uint dwAttrType;
	public uint dwAttrValue;
	public ResHeroPalaceAttr(){
	}


	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;




	private void TransferData(){
	}


	public TdrError.ErrorType construct(){
		TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
		return result;
	}
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer){
		TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
		if ((cutVer == 0) || (cutVer > CURRVERSION)) {
			cutVer = CURRVERSION;
		}
		if (BASEVERSION > cutVer) {
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		result = srcBuf.readUInt32(ref dwAttrType);
		if (result > TdrError.ErrorType.TDR_NO_ERROR) {
			return result;
		}
		result = srcBuf.readUInt32(ref dwAttrValue);
		if (result > TdrError.ErrorType.TDR_NO_ERROR) {
			return result;
		}
		TransferData();
		return result;
	}
}
}



namespace ResData {
/// <summary>
/// Wire order is a uint32 id, a length-prefixed name, a uint32 group id, a byte count, that many
/// ResHeroPalaceHeroID entries, and then exactly three uint32 values into FlowerID.
/// </summary>
public class ResHeroPalaceMainInfoConf {
	public uint dwHeroPalaceID;
	/// <summary>
	/// Raw name bytes. The array starts at one byte, grows during unpack up to
	/// LENGTH_szHeroPalaceName, and is set to null by TransferData.
	/// </summary>
	private byte[] szHeroPalaceName_ByteArray;
	public uint dwAttrGroupID;
	public byte bHeroNum;
	public ResHeroPalaceHeroID[] astHeroInfo;
	public uint[] FlowerID;
	public string szHeroPalaceName;
	public ResHeroPalaceMainInfoConf(){
		szHeroPalaceName_ByteArray = new byte[1];
		// Starts with one ready entry, so a count of 0 or 1 needs no allocation.
		astHeroInfo=new ResHeroPalaceHeroID[1];
		astHeroInfo[0] = new ResHeroPalaceHeroID();
		// Fixed at three slots; unpack fills all three without any count on the wire.
		FlowerID = new uint[3];
		szHeroPalaceName = string.Empty;
	}


	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;



	/// <summary>
	/// Cap in bytes, terminator included, on the name's declared length.
	/// </summary>
	public static readonly uint LENGTH_szHeroPalaceName = 32;
	/// <summary>
	/// Decodes the name bytes with StringOperator.ToUtf8String and drops the array; unpack calls it
	/// only after every field has been read.
	/// </summary>
	private void TransferData(){
		szHeroPalaceName = Assets.Plugins.Common.StringOperator.ToUtf8String(szHeroPalaceName_ByteArray);
		szHeroPalaceName_ByteArray = null;
	}


	public TdrError.ErrorType construct(){
		TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
		return result;
	}
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer){
		TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
		if ((cutVer == 0) || (cutVer > CURRVERSION)) {
			cutVer = CURRVERSION;
		}
		if (BASEVERSION > cutVer) {
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		result = srcBuf.readUInt32(ref dwHeroPalaceID);
		if (result > TdrError.ErrorType.TDR_NO_ERROR) {
			return result;
		}
		uint tmp_pstr_len = 0;
		result = srcBuf.readUInt32(ref tmp_pstr_len);
		if (result > TdrError.ErrorType.TDR_NO_ERROR) {
			return result;
		}
		// A declared length beyond the bytes left in the buffer fails before any allocation.
		if (tmp_pstr_len > srcBuf.getLeftSize()) {
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		// The array only grows, to exactly the declared length when that is within 32: 12 gives
		// byte[12], while 40 returns TDR_ERR_STR_LEN_TOO_BIG.
		if (tmp_pstr_len > szHeroPalaceName_ByteArray.GetLength(0)) {
			if (tmp_pstr_len <= LENGTH_szHeroPalaceName) {
				szHeroPalaceName_ByteArray = new byte[tmp_pstr_len];
			}
			else {
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
		}
		// Zero is rejected because the terminator byte itself counts toward the length.
		if (1 > tmp_pstr_len) {
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}
		result = srcBuf.readCString(ref szHeroPalaceName_ByteArray, (int)tmp_pstr_len);
		if (result > TdrError.ErrorType.TDR_NO_ERROR) {
			return result;
		}
		// The final byte must be zero, and cstrlen plus one must equal the declared length; a
		// length of 8 passes only if cstrlen returns 7.
		if (szHeroPalaceName_ByteArray[tmp_pstr_len - 1] != 0) {
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		int tmp_strlen = (int)TdrTypeUtil.cstrlen(szHeroPalaceName_ByteArray) + 1;
		if (tmp_pstr_len != tmp_strlen) {
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		result = srcBuf.readUInt32(ref dwAttrGroupID);
		if (result > TdrError.ErrorType.TDR_NO_ERROR) {
			return result;
		}
		result = srcBuf.readUInt8(ref bHeroNum);
		if (result > TdrError.ErrorType.TDR_NO_ERROR) {
			return result;
		}
		// At most 8 entries are accepted; 9 or more returns TDR_ERR_REFER_SURPASS_COUNT before
		// anything is allocated.
		if (8 < bHeroNum) {
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		// The entry array is replaced only when it is too short; for example, length 1 with count
		// 4 gives four fresh entries. A longer array is kept, and only its first bHeroNum entries
		// are overwritten.
		if (astHeroInfo.Length < bHeroNum) {
			astHeroInfo = new ResHeroPalaceHeroID[bHeroNum];
			for(int i=0;i<bHeroNum;i++){
				astHeroInfo[i] = new ResHeroPalaceHeroID(); 
			}
		}
		for (int i = 0; i < bHeroNum; i++) {
			// Each entry unpacks with the clamped cutVer, and the first failure stops the whole
			// record.
			result = astHeroInfo[i].unpack(ref srcBuf, cutVer);
			if (result > TdrError.ErrorType.TDR_NO_ERROR) {
				return result;
			}
		}
		// FlowerID is read after the entries, so the entry count decides where these three values
		// start in the buffer.
		for (int i = 0; i < 3; i++) {
			result = srcBuf.readUInt32(ref FlowerID[i]);
			if (result > TdrError.ErrorType.TDR_NO_ERROR) {
				return result;
			}
		}
		TransferData();
		return result;
	}
}
}



namespace ResData {
/// <summary>
/// Wire order is a uint32 id, a byte rank, a uint16 max level, a byte unlock count, a byte
/// attribute count, and then that many ResHeroPalaceAttr entries.
/// </summary>
public class ResHeroPalaceRankAttrConf {
	public uint dwHeroPalaceID;
	public byte bRank;
	public ushort wMaxLevel;
	public byte bUnlockHeroNum;
	public byte bAttrNum;
	public ResHeroPalaceAttr[] astAttrList;
	public ResHeroPalaceRankAttrConf(){
		// One entry is ready up front, so a count of 0 or 1 needs no allocation.
		astAttrList=new ResHeroPalaceAttr[1];
		astAttrList[0] = new ResHeroPalaceAttr();
	}


	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;




	private void TransferData(){
	}


	public TdrError.ErrorType construct(){
		TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
		return result;
	}
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer){
		TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
		if ((cutVer == 0) || (cutVer > CURRVERSION)) {
			cutVer = CURRVERSION;
		}
		if (BASEVERSION > cutVer) {
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		result = srcBuf.readUInt32(ref dwHeroPalaceID);
		if (result > TdrError.ErrorType.TDR_NO_ERROR) {
			return result;
		}
		result = srcBuf.readUInt8(ref bRank);
		if (result > TdrError.ErrorType.TDR_NO_ERROR) {
			return result;
		}
		result = srcBuf.readUInt16(ref wMaxLevel);
		if (result > TdrError.ErrorType.TDR_NO_ERROR) {
			return result;
		}
		result = srcBuf.readUInt8(ref bUnlockHeroNum);
		if (result > TdrError.ErrorType.TDR_NO_ERROR) {
			return result;
		}
		result = srcBuf.readUInt8(ref bAttrNum);
		if (result > TdrError.ErrorType.TDR_NO_ERROR) {
			return result;
		}
		// Up to 2 attribute entries are accepted; 3 or more returns TDR_ERR_REFER_SURPASS_COUNT.
		if (2 < bAttrNum) {
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		// Grows the list only when it is shorter than bAttrNum; a count of 2 with one slot
		// allocates two fresh entries.
		if (astAttrList.Length < bAttrNum) {
			astAttrList = new ResHeroPalaceAttr[bAttrNum];
			for(int i=0;i<bAttrNum;i++){
				astAttrList[i] = new ResHeroPalaceAttr(); 
			}
		}
		for (int i = 0; i < bAttrNum; i++) {
			result = astAttrList[i].unpack(ref srcBuf, cutVer);
			if (result > TdrError.ErrorType.TDR_NO_ERROR) {
				return result;
			}
		}
		TransferData();
		return result;
	}
}
}



namespace ResData {
/// <summary>
/// Starts with dwAttrGroupID, then a byte rank, a uint16 level and a uint32 dwExpNum, before a byte
/// count of ResHeroPalaceAttr entries.
/// </summary>
public class ResHeroPalaceLevelAttrConf {
	public uint dwAttrGroupID;
	public byte bRank;
	public ushort wLevel;
	public uint dwExpNum;
	public byte bAttrNum;
	public ResHeroPalaceAttr[] astAttrList;
	public ResHeroPalaceLevelAttrConf(){
		astAttrList=new ResHeroPalaceAttr[1];
		astAttrList[0] = new ResHeroPalaceAttr();
	}


	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;




	private void TransferData(){
	}


	public TdrError.ErrorType construct(){
		TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
		return result;
	}
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer){
		TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
		if ((cutVer == 0) || (cutVer > CURRVERSION)) {
			cutVer = CURRVERSION;
		}
		if (BASEVERSION > cutVer) {
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		result = srcBuf.readUInt32(ref dwAttrGroupID);
		if (result > TdrError.ErrorType.TDR_NO_ERROR) {
			return result;
		}
		result = srcBuf.readUInt8(ref bRank);
		if (result > TdrError.ErrorType.TDR_NO_ERROR) {
			return result;
		}
		result = srcBuf.readUInt16(ref wLevel);
		if (result > TdrError.ErrorType.TDR_NO_ERROR) {
			return result;
		}
		result = srcBuf.readUInt32(ref dwExpNum);
		if (result > TdrError.ErrorType.TDR_NO_ERROR) {
			return result;
		}
		result = srcBuf.readUInt8(ref bAttrNum);
		if (result > TdrError.ErrorType.TDR_NO_ERROR) {
			return result;
		}
		// This record allows up to 5 entries, so counts 0 through 5 pass and 6 fails.
		if (5 < bAttrNum) {
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		if (astAttrList.Length < bAttrNum) {
			astAttrList = new ResHeroPalaceAttr[bAttrNum];
			for(int i=0;i<bAttrNum;i++){
				astAttrList[i] = new ResHeroPalaceAttr(); 
			}
		}
		// Entries beyond bAttrNum in a longer reused array are left as they were.
		for (int i = 0; i < bAttrNum; i++) {
			result = astAttrList[i].unpack(ref srcBuf, cutVer);
			if (result > TdrError.ErrorType.TDR_NO_ERROR) {
				return result;
			}
		}
		TransferData();
		return result;
	}
}
}



namespace ResData {
/// <summary>
/// Wire order is a uint32 id, a length-prefixed name, then two uint32 values; the name goes through
/// the same checks as in ResHeroPalaceMainInfoConf, with a 32-byte cap.
/// </summary>
public class ResHeroPalaceFlowerConf {
	public uint dwFlowerID;
	private byte[] szFlowerName_ByteArray;
	public uint dwFlowerRank;
	public uint dwExpNum;
	public string szFlowerName;
	public ResHeroPalaceFlowerConf(){
		szFlowerName_ByteArray = new byte[1];
		szFlowerName = string.Empty;
	}


	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;



	public static readonly uint LENGTH_szFlowerName = 32;
	private void TransferData(){
		szFlowerName = Assets.Plugins.Common.StringOperator.ToUtf8String(szFlowerName_ByteArray);
		szFlowerName_ByteArray = null;
	}


	public TdrError.ErrorType construct(){
		TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
		return result;
	}
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer){
		TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
		if ((cutVer == 0) || (cutVer > CURRVERSION)) {
			cutVer = CURRVERSION;
		}
		if (BASEVERSION > cutVer) {
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		result = srcBuf.readUInt32(ref dwFlowerID);
		if (result > TdrError.ErrorType.TDR_NO_ERROR) {
			return result;
		}
		uint tmp_pstr_len = 0;
		result = srcBuf.readUInt32(ref tmp_pstr_len);
		if (result > TdrError.ErrorType.TDR_NO_ERROR) {
			return result;
		}
		if (tmp_pstr_len > srcBuf.getLeftSize()) {
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		// Grows the name array only when the declared length exceeds it and is within 32; 33
		// returns TDR_ERR_STR_LEN_TOO_BIG.
		if (tmp_pstr_len > szFlowerName_ByteArray.GetLength(0)) {
			if (tmp_pstr_len <= LENGTH_szFlowerName) {
				szFlowerName_ByteArray = new byte[tmp_pstr_len];
			}
			else {
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
		}
		if (1 > tmp_pstr_len) {
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}
		result = srcBuf.readCString(ref szFlowerName_ByteArray, (int)tmp_pstr_len);
		if (result > TdrError.ErrorType.TDR_NO_ERROR) {
			return result;
		}
		// Both terminator checks must pass: the last byte must be zero, and cstrlen plus one must
		// equal the declared length.
		if (szFlowerName_ByteArray[tmp_pstr_len - 1] != 0) {
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		int tmp_strlen = (int)TdrTypeUtil.cstrlen(szFlowerName_ByteArray) + 1;
		if (tmp_pstr_len != tmp_strlen) {
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		result = srcBuf.readUInt32(ref dwFlowerRank);
		if (result > TdrError.ErrorType.TDR_NO_ERROR) {
			return result;
		}
		result = srcBuf.readUInt32(ref dwExpNum);
		if (result > TdrError.ErrorType.TDR_NO_ERROR) {
			return result;
		}
		// Converts the name only after the two trailing integers have been read successfully.
		TransferData();
		return result;
	}
}
}

/*
 * Reads one hero record from a TdrReadBuf into public fields, in a fixed order that is the
 * record's byte layout. The constructor preallocates the nested ResCond and TriggerResult elements
 * and one-byte string buffers. unpack then reads scalars, fixed-length arrays and length-prefixed,
 * zero-terminated strings one after another, and stops at the first error code. Each string
 * arrives as a 32-bit count followed by that many bytes, and the last of those bytes must be zero.
 * Only after every field reads cleanly does TransferData turn the raw buffers into the public
 * string fields and drop the buffers.
 */
using tsf4g_tdr_csharp;
using Assets.Plugins.Common;

namespace ResData
{
public class BinHeroData
{
	public ushort wID;
	/// <summary>
	/// Raw bytes for szName as read from the buffer. The private _ByteArray fields hold string data
	/// only between reading and TransferData, which sets them to null.
	/// </summary>
	private byte[] szName_ByteArray;
	public byte bHeroType;
	public byte bIsOpen;
	public byte bIOSAuditOpen;
	public byte bCultivationLevelLimit;
	private byte[] szShortName_ByteArray;
	private byte[] szRoleDesc_ByteArray;
	private byte[] szDesc_ByteArray;
	private byte[] szShareDesc_ByteArray;
	public byte bClass;
	public uint dwTag;
	public byte bRarity;
	public uint dwComposePropID;
	public uint dwFavorPropID;
	public byte bComposePropNum;
	public ushort wLevelUpID;
	public ushort wAttrID;
	public byte bNotShowSkill;
	public ushort wSkillNum;
	/// <summary>
	/// Always four entries: unpack reads exactly four ushorts here, whatever wSkillNum holds.
	/// </summary>
	public ushort[] SkillID;
	public ResCond[] astSkillUnlockCond;
	public TriggerResult[] astTriggerResult;
	private byte[] szAGEID_ByteArray;
	public ushort wModelID;
	private byte[] szCVName_ByteArray;
	public uint dwBattleAutoChooseId;
	public byte bIsFairArenaOpen;
	public uint dwDialogStartID;
	public uint dwDialogEndID;
	public uint dwBiographyID;
	/// <summary>
	/// Six entries, all read by unpack.
	/// </summary>
	public uint[] FetterID;
	public uint dwOriginMark;
	public byte bSuggestSkillIndex;
	private byte[] szSharePicName_ByteArray;
	private byte[] szBattleActionBtPath_ByteArray;
	private byte[] szHowToGet_ByteArray;
	/// <summary>
	/// Decoded strings. They are string.Empty until an unpack call reaches TransferData, so an
	/// unpack that fails leaves them at their previous values.
	/// </summary>
	public string szName;
	public string szShortName;
	public string szRoleDesc;
	public string szDesc;
	public string szShareDesc;
	public string szAGEID;
	public string szCVName;
	public string szSharePicName;
	public string szBattleActionBtPath;
	public string szHowToGet;
	public BinHeroData()
	{
		// Each string buffer starts at one byte. unpack compares the incoming count with this
		// length and allocates a larger buffer only when the count is bigger and within its
		// LENGTH_ limit.
		szName_ByteArray = new byte[1];
		szShortName_ByteArray = new byte[1];
		szRoleDesc_ByteArray = new byte[1];
		szDesc_ByteArray = new byte[1];
		szShareDesc_ByteArray = new byte[1];
		SkillID = new ushort[4];
		astSkillUnlockCond = new ResCond[4];
		// Every slot must be filled here, because unpack calls astSkillUnlockCond[i].unpack for
		// all four indices and a null slot would throw.
		for (int i = 0; i < 4; i++)
		{
			astSkillUnlockCond[i] = new ResCond();
		}
		// Same reason as above: unpack calls unpack on all four TriggerResult elements.
		astTriggerResult = new TriggerResult[4];
		for (int i = 0; i < 4; i++)
		{
			astTriggerResult[i] = new TriggerResult();
		}
		szAGEID_ByteArray = new byte[1];
		szCVName_ByteArray = new byte[1];
		FetterID = new uint[6];
		szSharePicName_ByteArray = new byte[1];
		szBattleActionBtPath_ByteArray = new byte[1];
		szHowToGet_ByteArray = new byte[1];
		// The decoded strings start as empty rather than null, so readers see string.Empty before
		// any unpack.
		szName = string.Empty;
		szShortName = string.Empty;
		szRoleDesc = string.Empty;
		szDesc = string.Empty;
		szShareDesc = string.Empty;
		szAGEID = string.Empty;
		szCVName = string.Empty;
		szSharePicName = string.Empty;
		szBattleActionBtPath = string.Empty;
		szHowToGet = string.Empty;
	}
	/// <summary>
	/// Both versions are 1, so after normalization in unpack, cutVer is always 1 when it is passed
	/// to the nested element readers.
	/// </summary>
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	/// <summary>
	/// Upper bounds, in bytes including the zero terminator, on the count each string may carry; a
	/// larger count fails with TDR_ERR_STR_LEN_TOO_BIG. For example, szSharePicName accepts at most
	/// 64 bytes, which is 63 content bytes plus the terminator.
	/// </summary>
	public static readonly uint LENGTH_szName = 256;
	public static readonly uint LENGTH_szShortName = 256;
	public static readonly uint LENGTH_szRoleDesc = 512;
	public static readonly uint LENGTH_szDesc = 512;
	public static readonly uint LENGTH_szShareDesc = 512;
	public static readonly uint LENGTH_szAGEID = 256;
	public static readonly uint LENGTH_szCVName = 256;
	public static readonly uint LENGTH_szSharePicName = 64;
	public static readonly uint LENGTH_szBattleActionBtPath = 128;
	public static readonly uint LENGTH_szHowToGet = 512;
	/// <summary>
	/// Converts each raw buffer into its public string with StringOperator.ToUtf8String, then sets
	/// the buffer to null. unpack calls this only as its final step, after every field has been
	/// read.
	/// </summary>
	private void TransferData()
	{
	szName = StringOperator.ToUtf8String(szName_ByteArray);
	szName_ByteArray = null;
	szShortName = StringOperator.ToUtf8String(szShortName_ByteArray);
	szShortName_ByteArray = null;
	szRoleDesc = StringOperator.ToUtf8String(szRoleDesc_ByteArray);
	szRoleDesc_ByteArray = null;
	szDesc = StringOperator.ToUtf8String(szDesc_ByteArray);
	szDesc_ByteArray = null;
	szShareDesc = StringOperator.ToUtf8String(szShareDesc_ByteArray);
	szShareDesc_ByteArray = null;
	szAGEID = StringOperator.ToUtf8String(szAGEID_ByteArray);
	szAGEID_ByteArray = null;
	szCVName = StringOperator.ToUtf8String(szCVName_ByteArray);
	szCVName_ByteArray = null;
	szSharePicName = StringOperator.ToUtf8String(szSharePicName_ByteArray);
	szSharePicName_ByteArray = null;
	szBattleActionBtPath = StringOperator.ToUtf8String(szBattleActionBtPath_ByteArray);
	szBattleActionBtPath_ByteArray = null;
	szHowToGet = StringOperator.ToUtf8String(szHowToGet_ByteArray);
	szHowToGet_ByteArray = null;
	}
	/// <summary>
	/// Does no work and returns TDR_NO_ERROR; all field setup happens in the constructor.
	/// </summary>
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		return iRet;
	}
	/// <summary>
	/// Reads the record field by field from srcBuf. The first read or check that fails returns its
	/// error at once: fields read so far stay overwritten, later ones stay untouched, and
	/// TransferData is skipped.
	/// </summary>
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		// Holds the 32-bit byte count that precedes each string; every string block below reuses
		// it.
		uint tmpCount = 0;
		// A cutVer of 0 or above CURRVERSION falls back to CURRVERSION: 0 becomes 1, and 7 becomes
		// 1.
		if (cutVer == 0 || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		iRet = srcBuf.readUInt16(ref wID);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		{
			// Worked case: a five-byte name arrives as count 6, then the five bytes and a zero. 6
			// fits in the remaining buffer, exceeds the one-byte buffer and is at most 256, so a
			// six-byte buffer is allocated and filled. Its last byte is 0, cstrlen gives 5, and 5
			// + 1 equals 6, so the block succeeds.
			iRet = srcBuf.readUInt32(ref tmpCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// This check comes before any allocation, so a count larger than the bytes left fails
			// with TDR_ERR_SHORT_BUF_FOR_READ instead of sizing a buffer from it.
			if ((srcBuf.getLeftSize()) < (int)tmpCount)
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			// The buffer is replaced only when the count exceeds its current length. A count of
			// 300 here exceeds LENGTH_szName and fails with TDR_ERR_STR_LEN_TOO_BIG.
			if ((int)tmpCount > szName_ByteArray.GetLength(0))
			{
				if (tmpCount <= LENGTH_szName)
				{
					szName_ByteArray = new byte[tmpCount];
				}
				else
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}
			// A count of 0 cannot hold even the terminator. With the initial one-byte buffer it
			// passes the size check above and is rejected here.
			if (1 > tmpCount)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			iRet = srcBuf.readCString(ref szName_ByteArray, (int)tmpCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// The final byte must be the terminator; otherwise the count and the content disagree.
			if (((byte[])szName_ByteArray)[(int)tmpCount - 1] != 0)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			// The count must also equal the cstrlen result plus one for the terminator. Any other
			// total ends the read with TDR_ERR_STR_LEN_CONFLICT.
			int iCStrLenth = TdrTypeUtil.cstrlen(szName_ByteArray) + 1;
			if (tmpCount != iCStrLenth)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
		}
		// The four one-byte values come directly after the name; the read order must match the
		// data's layout.
		iRet = srcBuf.readUInt8(ref bHeroType);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt8(ref bIsOpen);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt8(ref bIOSAuditOpen);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt8(ref bCultivationLevelLimit);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		{
			// Same length-prefixed string procedure as for szName, bounded by LENGTH_szShortName
			// (256).
			iRet = srcBuf.readUInt32(ref tmpCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if ((srcBuf.getLeftSize()) < (int)tmpCount)
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if ((int)tmpCount > szShortName_ByteArray.GetLength(0))
			{
				if (tmpCount <= LENGTH_szShortName)
				{
					szShortName_ByteArray = new byte[tmpCount];
				}
				else
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}
			if (1 > tmpCount)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			iRet = srcBuf.readCString(ref szShortName_ByteArray, (int)tmpCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if (((byte[])szShortName_ByteArray)[(int)tmpCount - 1] != 0)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int iCStrLenth = TdrTypeUtil.cstrlen(szShortName_ByteArray) + 1;
			if (tmpCount != iCStrLenth)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
		}
		{
			// Same string procedure, bounded by LENGTH_szRoleDesc (512).
			iRet = srcBuf.readUInt32(ref tmpCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if ((srcBuf.getLeftSize()) < (int)tmpCount)
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if ((int)tmpCount > szRoleDesc_ByteArray.GetLength(0))
			{
				if (tmpCount <= LENGTH_szRoleDesc)
				{
					szRoleDesc_ByteArray = new byte[tmpCount];
				}
				else
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}
			if (1 > tmpCount)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			iRet = srcBuf.readCString(ref szRoleDesc_ByteArray, (int)tmpCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if (((byte[])szRoleDesc_ByteArray)[(int)tmpCount - 1] != 0)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int iCStrLenth = TdrTypeUtil.cstrlen(szRoleDesc_ByteArray) + 1;
			if (tmpCount != iCStrLenth)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
		}
		{
			// Same string procedure, bounded by LENGTH_szDesc (512).
			iRet = srcBuf.readUInt32(ref tmpCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if ((srcBuf.getLeftSize()) < (int)tmpCount)
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if ((int)tmpCount > szDesc_ByteArray.GetLength(0))
			{
				if (tmpCount <= LENGTH_szDesc)
				{
					szDesc_ByteArray = new byte[tmpCount];
				}
				else
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}
			if (1 > tmpCount)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			iRet = srcBuf.readCString(ref szDesc_ByteArray, (int)tmpCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if (((byte[])szDesc_ByteArray)[(int)tmpCount - 1] != 0)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int iCStrLenth = TdrTypeUtil.cstrlen(szDesc_ByteArray) + 1;
			if (tmpCount != iCStrLenth)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
		}
		{
			// Same string procedure, bounded by LENGTH_szShareDesc (512).
			iRet = srcBuf.readUInt32(ref tmpCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if ((srcBuf.getLeftSize()) < (int)tmpCount)
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if ((int)tmpCount > szShareDesc_ByteArray.GetLength(0))
			{
				if (tmpCount <= LENGTH_szShareDesc)
				{
					szShareDesc_ByteArray = new byte[tmpCount];
				}
				else
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}
			if (1 > tmpCount)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			iRet = srcBuf.readCString(ref szShareDesc_ByteArray, (int)tmpCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if (((byte[])szShareDesc_ByteArray)[(int)tmpCount - 1] != 0)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int iCStrLenth = TdrTypeUtil.cstrlen(szShareDesc_ByteArray) + 1;
			if (tmpCount != iCStrLenth)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
		}
		// A run of fixed-size numbers follows the strings, each read directly into its field.
		iRet = srcBuf.readUInt8(ref bClass);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt32(ref dwTag);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt8(ref bRarity);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt32(ref dwComposePropID);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt32(ref dwFavorPropID);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt8(ref bComposePropNum);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt16(ref wLevelUpID);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt16(ref wAttrID);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt8(ref bNotShowSkill);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		// wSkillNum is read as a plain value; it does not limit how many SkillID entries follow.
		iRet = srcBuf.readUInt16(ref wSkillNum);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		// Exactly four skill IDs are read, whatever the count above says.
		for (int i = 0; i < 4; i++)
		{
			iRet = srcBuf.readUInt16(ref SkillID[i]);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		}
		// Each condition reads itself from the current buffer position using the normalized
		// cutVer. A failure inside any element ends the whole unpack.
		for (int i = 0; i < 4; i++)
		{
			iRet = astSkillUnlockCond[i].unpack(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		}
		// The four trigger results are read the same way, directly after the conditions.
		for (int i = 0; i < 4; i++)
		{
			iRet = astTriggerResult[i].unpack(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		}
		{
			// Same string procedure, bounded by LENGTH_szAGEID (256).
			iRet = srcBuf.readUInt32(ref tmpCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if ((srcBuf.getLeftSize()) < (int)tmpCount)
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if ((int)tmpCount > szAGEID_ByteArray.GetLength(0))
			{
				if (tmpCount <= LENGTH_szAGEID)
				{
					szAGEID_ByteArray = new byte[tmpCount];
				}
				else
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}
			if (1 > tmpCount)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			iRet = srcBuf.readCString(ref szAGEID_ByteArray, (int)tmpCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if (((byte[])szAGEID_ByteArray)[(int)tmpCount - 1] != 0)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int iCStrLenth = TdrTypeUtil.cstrlen(szAGEID_ByteArray) + 1;
			if (tmpCount != iCStrLenth)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
		}
		iRet = srcBuf.readUInt16(ref wModelID);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		{
			// Same string procedure, bounded by LENGTH_szCVName (256).
			iRet = srcBuf.readUInt32(ref tmpCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if ((srcBuf.getLeftSize()) < (int)tmpCount)
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if ((int)tmpCount > szCVName_ByteArray.GetLength(0))
			{
				if (tmpCount <= LENGTH_szCVName)
				{
					szCVName_ByteArray = new byte[tmpCount];
				}
				else
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}
			if (1 > tmpCount)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			iRet = srcBuf.readCString(ref szCVName_ByteArray, (int)tmpCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if (((byte[])szCVName_ByteArray)[(int)tmpCount - 1] != 0)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int iCStrLenth = TdrTypeUtil.cstrlen(szCVName_ByteArray) + 1;
			if (tmpCount != iCStrLenth)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
		}
		iRet = srcBuf.readUInt32(ref dwBattleAutoChooseId);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt8(ref bIsFairArenaOpen);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt32(ref dwDialogStartID);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt32(ref dwDialogEndID);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt32(ref dwBiographyID);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		// Six 32-bit IDs fill the fixed FetterID array.
		for (int i = 0; i < 6; i++)
		{
			iRet = srcBuf.readUInt32(ref FetterID[i]);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		}
		iRet = srcBuf.readUInt32(ref dwOriginMark);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt8(ref bSuggestSkillIndex);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		{
			// Same string procedure, bounded by LENGTH_szSharePicName (64), the smallest limit in
			// the record.
			iRet = srcBuf.readUInt32(ref tmpCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if ((srcBuf.getLeftSize()) < (int)tmpCount)
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if ((int)tmpCount > szSharePicName_ByteArray.GetLength(0))
			{
				if (tmpCount <= LENGTH_szSharePicName)
				{
					szSharePicName_ByteArray = new byte[tmpCount];
				}
				else
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}
			if (1 > tmpCount)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			iRet = srcBuf.readCString(ref szSharePicName_ByteArray, (int)tmpCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if (((byte[])szSharePicName_ByteArray)[(int)tmpCount - 1] != 0)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int iCStrLenth = TdrTypeUtil.cstrlen(szSharePicName_ByteArray) + 1;
			if (tmpCount != iCStrLenth)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
		}
		{
			// Same string procedure, bounded by LENGTH_szBattleActionBtPath (128).
			iRet = srcBuf.readUInt32(ref tmpCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if ((srcBuf.getLeftSize()) < (int)tmpCount)
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if ((int)tmpCount > szBattleActionBtPath_ByteArray.GetLength(0))
			{
				if (tmpCount <= LENGTH_szBattleActionBtPath)
				{
					szBattleActionBtPath_ByteArray = new byte[tmpCount];
				}
				else
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}
			if (1 > tmpCount)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			iRet = srcBuf.readCString(ref szBattleActionBtPath_ByteArray, (int)tmpCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if (((byte[])szBattleActionBtPath_ByteArray)[(int)tmpCount - 1] != 0)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int iCStrLenth = TdrTypeUtil.cstrlen(szBattleActionBtPath_ByteArray) + 1;
			if (tmpCount != iCStrLenth)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
		}
		{
			// Same string procedure, bounded by LENGTH_szHowToGet (512); it is the last field in
			// the record.
			iRet = srcBuf.readUInt32(ref tmpCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if ((srcBuf.getLeftSize()) < (int)tmpCount)
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if ((int)tmpCount > szHowToGet_ByteArray.GetLength(0))
			{
				if (tmpCount <= LENGTH_szHowToGet)
				{
					szHowToGet_ByteArray = new byte[tmpCount];
				}
				else
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}
			if (1 > tmpCount)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			iRet = srcBuf.readCString(ref szHowToGet_ByteArray, (int)tmpCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if (((byte[])szHowToGet_ByteArray)[(int)tmpCount - 1] != 0)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int iCStrLenth = TdrTypeUtil.cstrlen(szHowToGet_ByteArray) + 1;
			if (tmpCount != iCStrLenth)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
		}
		// Reached only when every field has been read; converts the buffers into the public
		// strings.
		TransferData();
		// iRet is TDR_NO_ERROR here, since every earlier failure has already returned.
		return iRet;
	}
}
}

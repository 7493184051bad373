/*
 * Decodes one world boss base record from a TDR read buffer. Numeric fields are interleaved with
 * four length-prefixed zero-terminated strings: a texture path of at most 64 bytes, then a hall
 * name, boss name and texture name of at most 32 bytes each. unpack reads strictly in wire order
 * and returns the first error code. Each string uses the same checks against the bytes left, its
 * cap, a zero length and the terminator position. TransferData runs only after the last field, so
 * all four strings are decoded together.
 */
using tsf4g_tdr_csharp;
using ResData;
using Assets.Plugins.Common;

namespace ResData
{
public class ResWorldBossBaseConf
{
	public ResWorldBossBaseConf()
	{
		// Each string starts as a one-byte array with an empty decoded value. The array is
		// replaced only when an incoming prefix exceeds one byte.
		szTexturePath_ByteArray = new byte[1];
		szTexturePath = string.Empty;
		szHallName_ByteArray = new byte[1];
		szHallName = string.Empty;
		szBossName_ByteArray = new byte[1];
		szBossName = string.Empty;
		szTextureName_ByteArray = new byte[1];
		szTextureName = string.Empty;
	}
	
	public uint dwID;
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	private byte[] szTexturePath_ByteArray;	
	/// <summary>
	/// The texture path's cap is double that of the three name fields, which are limited to 32
	/// bytes each.
	/// </summary>
	public static readonly uint LENGTH_szTexturePath = 64;
	public ushort wBossID;
	public uint dwPVESectionId;
	public uint dwPVPSectionId;
	private byte[] szHallName_ByteArray;	
	public static readonly uint LENGTH_szHallName = 32;
	private byte[] szBossName_ByteArray;	
	public static readonly uint LENGTH_szBossName = 32;
	public uint dwNextBossCfgID;
	public uint dwIsOpen;
	public int iPosX;
	public int iPosY;
	private byte[] szTextureName_ByteArray;	
	public static readonly uint LENGTH_szTextureName = 32;
	public int iTexturePosX;
	public int iTexturePosY;
	public string szTexturePath;
	public string szHallName;
	public string szBossName;
	public string szTextureName;
	
	void TransferData()
	{
		szTexturePath = StringOperator.ToUtf8String(szTexturePath_ByteArray);
		szTexturePath_ByteArray = null;
		szHallName = StringOperator.ToUtf8String(szHallName_ByteArray);
		szHallName_ByteArray = null;
		szBossName = StringOperator.ToUtf8String(szBossName_ByteArray);
		szBossName_ByteArray = null;
		szTextureName = StringOperator.ToUtf8String(szTextureName_ByteArray);
		szTextureName_ByteArray = null;
	}
	
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		return iRet;
	}
	
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		// With both version constants equal to 1, every cutVer ends up as 1.
		if(0 == cutVer || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		if(BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		iRet = srcBuf.readUInt32(ref dwID);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		// The first string follows dwID directly. Its prefix is a 32-bit count of bytes including
		// the terminator.
		uint dwszTexturePath_BufLen = 0;
		iRet = srcBuf.readUInt32(ref dwszTexturePath_BufLen);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		// Checks that the claimed size fits in what remains of the buffer before any array is
		// allocated from it.
		if(dwszTexturePath_BufLen > srcBuf.getLeftSize())
		{
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		// A prefix of 1 keeps the placeholder. A prefix from 2 to 64 allocates an array of exactly
		// that size, and a prefix of 65 or more returns TDR_ERR_STR_LEN_TOO_BIG.
		if(szTexturePath_ByteArray.GetLength(0) < dwszTexturePath_BufLen)
		{
			if(LENGTH_szTexturePath >= dwszTexturePath_BufLen)
			{
				szTexturePath_ByteArray = new byte[dwszTexturePath_BufLen];
			}
			else
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
		}
		// A zero prefix skips the allocation above but is rejected here, because the terminator
		// alone needs one byte.
		if(1 > dwszTexturePath_BufLen)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}
		iRet = srcBuf.readCString(ref szTexturePath_ByteArray,(int)dwszTexturePath_BufLen);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		// The final byte must be the terminator. The next check then requires cstrlen plus one to
		// equal the prefix, so "ab" must arrive as 3 bytes: a, b, 0.
		if(0 != szTexturePath_ByteArray[dwszTexturePath_BufLen-1])
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		int iszTexturePathActualLen = TdrTypeUtil.cstrlen(szTexturePath_ByteArray)+1;
		if(dwszTexturePath_BufLen != iszTexturePathActualLen)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		// The boss ID is the only 16-bit field in the record. It comes straight after the path's
		// bytes, so its offset depends on the path's length.
		iRet = srcBuf.readUInt16(ref wBossID);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt32(ref dwPVESectionId);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt32(ref dwPVPSectionId);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		// Same steps as the texture path, but with the 32-byte cap.
		uint dwszHallName_BufLen = 0;
		iRet = srcBuf.readUInt32(ref dwszHallName_BufLen);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		if(dwszHallName_BufLen > srcBuf.getLeftSize())
		{
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		if(szHallName_ByteArray.GetLength(0) < dwszHallName_BufLen)
		{
			if(LENGTH_szHallName >= dwszHallName_BufLen)
			{
				szHallName_ByteArray = new byte[dwszHallName_BufLen];
			}
			else
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
		}
		if(1 > dwszHallName_BufLen)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}
		iRet = srcBuf.readCString(ref szHallName_ByteArray,(int)dwszHallName_BufLen);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		if(0 != szHallName_ByteArray[dwszHallName_BufLen-1])
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		int iszHallNameActualLen = TdrTypeUtil.cstrlen(szHallName_ByteArray)+1;
		if(dwszHallName_BufLen != iszHallNameActualLen)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		// The boss name follows the hall name directly, with no number between them.
		uint dwszBossName_BufLen = 0;
		iRet = srcBuf.readUInt32(ref dwszBossName_BufLen);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		if(dwszBossName_BufLen > srcBuf.getLeftSize())
		{
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		if(szBossName_ByteArray.GetLength(0) < dwszBossName_BufLen)
		{
			if(LENGTH_szBossName >= dwszBossName_BufLen)
			{
				szBossName_ByteArray = new byte[dwszBossName_BufLen];
			}
			else
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
		}
		if(1 > dwszBossName_BufLen)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}
		iRet = srcBuf.readCString(ref szBossName_ByteArray,(int)dwszBossName_BufLen);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		if(0 != szBossName_ByteArray[dwszBossName_BufLen-1])
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		int iszBossNameActualLen = TdrTypeUtil.cstrlen(szBossName_ByteArray)+1;
		if(dwszBossName_BufLen != iszBossNameActualLen)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		// Four fixed-width numbers sit between the boss name and the last string.
		iRet = srcBuf.readUInt32(ref dwNextBossCfgID);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt32(ref dwIsOpen);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readInt32(ref iPosX);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readInt32(ref iPosY);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		uint dwszTextureName_BufLen = 0;
		iRet = srcBuf.readUInt32(ref dwszTextureName_BufLen);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		// A prefix larger than the remaining bytes stops decoding here with
		// TDR_ERR_SHORT_BUF_FOR_READ.
		if(dwszTextureName_BufLen > srcBuf.getLeftSize())
		{
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		if(szTextureName_ByteArray.GetLength(0) < dwszTextureName_BufLen)
		{
			if(LENGTH_szTextureName >= dwszTextureName_BufLen)
			{
				szTextureName_ByteArray = new byte[dwszTextureName_BufLen];
			}
			else
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
		}
		if(1 > dwszTextureName_BufLen)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}
		iRet = srcBuf.readCString(ref szTextureName_ByteArray,(int)dwszTextureName_BufLen);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		if(0 != szTextureName_ByteArray[dwszTextureName_BufLen-1])
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		// For the texture name, a prefix of 10 requires nine non-zero bytes followed by a zero.
		int iszTextureNameActualLen = TdrTypeUtil.cstrlen(szTextureName_ByteArray)+1;
		if(dwszTextureName_BufLen != iszTextureNameActualLen)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		// The texture offsets are the last fields read. A failure on either one still skips
		// TransferData.
		iRet = srcBuf.readInt32(ref iTexturePosX);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readInt32(ref iTexturePosY);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		// Converts all four strings and drops their byte arrays. If unpack returned early, the
		// decoded strings keep their empty initial values.
		TransferData();
		return iRet;
	}
}
}

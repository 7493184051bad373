/*
 * Reads fixed-layout configuration records from a TdrReadBuf byte stream into plain objects with
 * public fields. Each class's unpack clamps the requested cut version, reads every field in
 * declaration order, and stops at the first non-success code from the buffer or a nested record's
 * unpack. Strings arrive as a 32-bit length followed by that many bytes ending in a zero byte;
 * they are checked and held in private byte arrays until TransferData turns them into UTF-8
 * strings and drops the arrays. Nested ResAward and RobotRate records are unpacked with the same
 * clamped version, and construct returns success without changing any field.
 */
using System;
using tsf4g_tdr_csharp;
using Assets.Plugins.Common;

namespace ResData 
{
/// <summary>
/// Record with two fixed award slots, a buff identifier with icon and name strings, two ratios, and
/// a star-sky texture path, name and five float transform values.
/// </summary>
public class ResHoroscopeAwardPoolConf
{
	 /// <summary>
	 /// The one-byte arrays give unpack a non-null buffer whose length it can compare against each
	 /// incoming string length; the string fields stay empty until a successful unpack.
	 /// </summary>
	 public ResHoroscopeAwardPoolConf()
	{
			astAward = new ResAward[2];
		for (int i = 0; i < 2; ++i)
		{
			astAward[i] = new ResAward();
		}
		szBuffIcon_ByteArray = new byte[1];
		szBuffName_ByteArray = new byte[1];
		szStarSkyTexturePath_ByteArray = new byte[1];
		szStarSkyName_ByteArray = new byte[1];
		szBuffIcon = string.Empty;
		szBuffName = string.Empty;
		szStarSkyTexturePath = string.Empty;
		szStarSkyName = string.Empty;
	}
	public UInt32	dwID;
	public byte	bType;
	/// <summary>
	/// Always two entries, created by the constructor; the stream carries no count for them, so
	/// unpack reads exactly two.
	/// </summary>
	public ResAward[] astAward;
	public byte	bBuffID;
	/// <summary>
	/// Largest accepted byte length for this string, counting the trailing zero byte; a longer
	/// length prefix makes unpack return TDR_ERR_STR_LEN_TOO_BIG.
	/// </summary>
	public static readonly uint	LENGTH_szBuffIcon = 32;
	/// <summary>
	/// Raw string bytes used only inside unpack; TransferData sets it to null once the text is
	/// copied into szBuffIcon.
	/// </summary>
	private byte[]	szBuffIcon_ByteArray;
	public static readonly uint	LENGTH_szBuffName = 32;
	private byte[]	szBuffName_ByteArray;
	public UInt32	dwSelectRatio;
	public UInt32	dwAwardRatio;
	public static readonly uint	LENGTH_szStarSkyTexturePath = 64;
	private byte[]	szStarSkyTexturePath_ByteArray;
	public static readonly uint	LENGTH_szStarSkyName = 32;
	private byte[]	szStarSkyName_ByteArray;
	public float	fStarSkyTextureOffsetX;
	public float	fStarSkyTextureOffsetY;
	public float	fStarSkyTextureScaleX;
	public float	fStarSkyTextureScaleY;
	public float	fStarSkyTextureRotation;
		/// <summary>
		/// Decoded text fields, filled by TransferData only after every field of the record has
		/// been read without error.
		/// </summary>
		public string szBuffIcon;
		public string szBuffName;
		public string szStarSkyTexturePath;
		public string szStarSkyName;

	/// <summary>
	/// BASEVERSION and CURRVERSION bound the cut version accepted by unpack; here both are 1.
	/// </summary>
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;

	/// <summary>
	/// Converts each held byte array to a string and releases the array, so the byte arrays are
	/// non-null only between construction and the end of a successful unpack.
	/// </summary>
	private void TransferData()
	{
		szBuffIcon = StringOperator.ToUtf8String(szBuffIcon_ByteArray);
		szBuffIcon_ByteArray = null;
		szBuffName = StringOperator.ToUtf8String(szBuffName_ByteArray);
		szBuffName_ByteArray = null;
		szStarSkyTexturePath = StringOperator.ToUtf8String(szStarSkyTexturePath_ByteArray);
		szStarSkyTexturePath_ByteArray = null;
		szStarSkyName = StringOperator.ToUtf8String(szStarSkyName_ByteArray);
		szStarSkyName_ByteArray = null;
	}
	/// <summary>
	/// Returns TDR_NO_ERROR and leaves every field as the constructor set it.
	/// </summary>
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		return ret;
	}
	/// <summary>
	/// Reads this record from srcBuf at its current position and returns the first error met; on an
	/// early return, fields read so far keep their new values and the strings keep their old ones.
	/// </summary>
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			// A cut version of 0, or one above CURRVERSION, means the current layout: with
			// CURRVERSION at 1, both 0 and 5 become 1.
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			// After the clamp above, cutVer is at least 1, so with BASEVERSION at 1 this branch
			// returns only if BASEVERSION is raised.
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			if (TdrError.ErrorType.TDR_NO_ERROR != (ret = srcBuf.readUInt32(ref dwID))) { return ret; }
			if (TdrError.ErrorType.TDR_NO_ERROR != (ret = srcBuf.readUInt8(ref bType))) { return ret; }
			// Each nested award consumes its own bytes and receives the clamped cutVer, so its
			// layout is chosen by the same version as this record.
			for (int i = 0; i < 2; ++i)
			{
				if (TdrError.ErrorType.TDR_NO_ERROR != (ret = astAward[i].unpack(ref srcBuf, cutVer))) { return ret; }
			}
			if (TdrError.ErrorType.TDR_NO_ERROR != (ret = srcBuf.readUInt8(ref bBuffID))) { return ret; }
			// Each string is read in six steps: the length prefix, a check against the bytes left,
			// array growth within LENGTH_szBuffIcon, a minimum of one byte, the raw read, and two
			// terminator checks.
			uint cstrLen_szBuffIcon = 0;
			if (TdrError.ErrorType.TDR_NO_ERROR != (ret = srcBuf.readUInt32(ref cstrLen_szBuffIcon))) { return ret; }
			// Checking the bytes left before allocating keeps an oversized prefix from creating an
			// array the buffer cannot fill.
			if (cstrLen_szBuffIcon > srcBuf.getLeftSize()) { return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ; }
			// The array is replaced only when the incoming length is larger than it; a length of 1
			// fits the initial one-byte array and is read in place.
			if (cstrLen_szBuffIcon > szBuffIcon_ByteArray.GetLength(0))
			{
				if(cstrLen_szBuffIcon <= LENGTH_szBuffIcon)
				{
					szBuffIcon_ByteArray = new byte[cstrLen_szBuffIcon];
				}
				else
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}
			// A prefix of 0 is rejected here, after the growth step, because a valid string
			// carries at least its zero terminator.
			if (1 > cstrLen_szBuffIcon) { return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL; }
			if (TdrError.ErrorType.TDR_NO_ERROR != (ret = srcBuf.readCString(ref szBuffIcon_ByteArray, (int)cstrLen_szBuffIcon))) { return ret; }
			// The last byte read must be zero: for prefix 6, byte index 5 must be 0.
			if (0 != szBuffIcon_ByteArray[cstrLen_szBuffIcon - 1]) { return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT; }
			// For bytes "hello" plus a zero, cstrlen gives 5, plus 1 is 6 and matches the prefix;
			// for "he", zero, "lo", zero, it gives 2, so 3 differs from 6 and an embedded zero is
			// rejected.
			int strLen_szBuffIcon = (int)TdrTypeUtil.cstrlen(szBuffIcon_ByteArray) + 1;
			if (cstrLen_szBuffIcon != strLen_szBuffIcon) { return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT; }
			
			// Same six-step read as szBuffIcon, capped at LENGTH_szBuffName.
			uint cstrLen_szBuffName = 0;
			if (TdrError.ErrorType.TDR_NO_ERROR != (ret = srcBuf.readUInt32(ref cstrLen_szBuffName))) { return ret; }
			if (cstrLen_szBuffName > srcBuf.getLeftSize()) { return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ; }
			if (cstrLen_szBuffName > szBuffName_ByteArray.GetLength(0))
			{
				if(cstrLen_szBuffName <= LENGTH_szBuffName)
				{
					szBuffName_ByteArray = new byte[cstrLen_szBuffName];
				}
				else
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}
			if (1 > cstrLen_szBuffName) { return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL; }
			if (TdrError.ErrorType.TDR_NO_ERROR != (ret = srcBuf.readCString(ref szBuffName_ByteArray, (int)cstrLen_szBuffName))) { return ret; }
			if (0 != szBuffName_ByteArray[cstrLen_szBuffName - 1]) { return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT; }
			int strLen_szBuffName = (int)TdrTypeUtil.cstrlen(szBuffName_ByteArray) + 1;
			if (cstrLen_szBuffName != strLen_szBuffName) { return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT; }
			
			// The two ratios sit between the buff name and the texture path in the stream, so
			// moving these reads would shift every later field.
			if (TdrError.ErrorType.TDR_NO_ERROR != (ret = srcBuf.readUInt32(ref dwSelectRatio))) { return ret; }
			if (TdrError.ErrorType.TDR_NO_ERROR != (ret = srcBuf.readUInt32(ref dwAwardRatio))) { return ret; }
			// Same six-step read, with the larger 64-byte cap of LENGTH_szStarSkyTexturePath.
			uint cstrLen_szStarSkyTexturePath = 0;
			if (TdrError.ErrorType.TDR_NO_ERROR != (ret = srcBuf.readUInt32(ref cstrLen_szStarSkyTexturePath))) { return ret; }
			if (cstrLen_szStarSkyTexturePath > srcBuf.getLeftSize()) { return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ; }
			if (cstrLen_szStarSkyTexturePath > szStarSkyTexturePath_ByteArray.GetLength(0))
			{
				if(cstrLen_szStarSkyTexturePath <= LENGTH_szStarSkyTexturePath)
				{
					szStarSkyTexturePath_ByteArray = new byte[cstrLen_szStarSkyTexturePath];
				}
				else
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}
			if (1 > cstrLen_szStarSkyTexturePath) { return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL; }
			if (TdrError.ErrorType.TDR_NO_ERROR != (ret = srcBuf.readCString(ref szStarSkyTexturePath_ByteArray, (int)cstrLen_szStarSkyTexturePath))) { return ret; }
			if (0 != szStarSkyTexturePath_ByteArray[cstrLen_szStarSkyTexturePath - 1]) { return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT; }
			int strLen_szStarSkyTexturePath = (int)TdrTypeUtil.cstrlen(szStarSkyTexturePath_ByteArray) + 1;
			if (cstrLen_szStarSkyTexturePath != strLen_szStarSkyTexturePath) { return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT; }
			
			// Same six-step read, capped at LENGTH_szStarSkyName.
			uint cstrLen_szStarSkyName = 0;
			if (TdrError.ErrorType.TDR_NO_ERROR != (ret = srcBuf.readUInt32(ref cstrLen_szStarSkyName))) { return ret; }
			if (cstrLen_szStarSkyName > srcBuf.getLeftSize()) { return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ; }
			if (cstrLen_szStarSkyName > szStarSkyName_ByteArray.GetLength(0))
			{
				if(cstrLen_szStarSkyName <= LENGTH_szStarSkyName)
				{
					szStarSkyName_ByteArray = new byte[cstrLen_szStarSkyName];
				}
				else
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}
			if (1 > cstrLen_szStarSkyName) { return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL; }
			if (TdrError.ErrorType.TDR_NO_ERROR != (ret = srcBuf.readCString(ref szStarSkyName_ByteArray, (int)cstrLen_szStarSkyName))) { return ret; }
			if (0 != szStarSkyName_ByteArray[cstrLen_szStarSkyName - 1]) { return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT; }
			int strLen_szStarSkyName = (int)TdrTypeUtil.cstrlen(szStarSkyName_ByteArray) + 1;
			if (cstrLen_szStarSkyName != strLen_szStarSkyName) { return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT; }
			
			// The five floats are the last fields in the stream and are read in offset X, offset
			// Y, scale X, scale Y, rotation order.
			if (TdrError.ErrorType.TDR_NO_ERROR != (ret = srcBuf.readFloat(ref fStarSkyTextureOffsetX))) { return ret; }
			if (TdrError.ErrorType.TDR_NO_ERROR != (ret = srcBuf.readFloat(ref fStarSkyTextureOffsetY))) { return ret; }
			if (TdrError.ErrorType.TDR_NO_ERROR != (ret = srcBuf.readFloat(ref fStarSkyTextureScaleX))) { return ret; }
			if (TdrError.ErrorType.TDR_NO_ERROR != (ret = srcBuf.readFloat(ref fStarSkyTextureScaleY))) { return ret; }
			if (TdrError.ErrorType.TDR_NO_ERROR != (ret = srcBuf.readFloat(ref fStarSkyTextureRotation))) { return ret; }
		// Reached only when every read succeeded, so the strings are decoded from fully validated
		// bytes.
		TransferData();
		return ret;
	}
}

/// <summary>
/// Record pairing a portrait identifier with a URL string of up to 128 bytes including the
/// terminator.
/// </summary>
public class ResRobotPortraitConf
{
	 /// <summary>
	 /// Same one-byte starting array as the other string-bearing records, so unpack has a length to
	 /// compare against.
	 /// </summary>
	 public ResRobotPortraitConf()
	{
		szPortraitUrl_ByteArray = new byte[1];
		szPortraitUrl = string.Empty;
	}
	public UInt32	dwPortraitID;
	public static readonly uint	LENGTH_szPortraitUrl = 128;
	private byte[]	szPortraitUrl_ByteArray;
		public string szPortraitUrl;

	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;

	private void TransferData()
	{
		szPortraitUrl = StringOperator.ToUtf8String(szPortraitUrl_ByteArray);
		szPortraitUrl_ByteArray = null;
	}
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		return ret;
	}
	/// <summary>
	/// Reads the identifier, then the URL with the same length, space, cap and terminator checks as
	/// the other string fields, then decodes it.
	/// </summary>
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			// The identifier comes before the URL's length prefix in the stream.
			if (TdrError.ErrorType.TDR_NO_ERROR != (ret = srcBuf.readUInt32(ref dwPortraitID))) { return ret; }
			uint cstrLen_szPortraitUrl = 0;
			if (TdrError.ErrorType.TDR_NO_ERROR != (ret = srcBuf.readUInt32(ref cstrLen_szPortraitUrl))) { return ret; }
			if (cstrLen_szPortraitUrl > srcBuf.getLeftSize()) { return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ; }
			if (cstrLen_szPortraitUrl > szPortraitUrl_ByteArray.GetLength(0))
			{
				if(cstrLen_szPortraitUrl <= LENGTH_szPortraitUrl)
				{
					szPortraitUrl_ByteArray = new byte[cstrLen_szPortraitUrl];
				}
				else
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}
			if (1 > cstrLen_szPortraitUrl) { return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL; }
			if (TdrError.ErrorType.TDR_NO_ERROR != (ret = srcBuf.readCString(ref szPortraitUrl_ByteArray, (int)cstrLen_szPortraitUrl))) { return ret; }
			if (0 != szPortraitUrl_ByteArray[cstrLen_szPortraitUrl - 1]) { return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT; }
			int strLen_szPortraitUrl = (int)TdrTypeUtil.cstrlen(szPortraitUrl_ByteArray) + 1;
			if (cstrLen_szPortraitUrl != strLen_szPortraitUrl) { return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT; }
			
		TransferData();
		return ret;
	}
}

/// <summary>
/// Identifier and value pair of 32-bit integers, read in that order, with no strings and nothing
/// for TransferData to do.
/// </summary>
public class ResTeamArenaConstantCfg
{
	 public ResTeamArenaConstantCfg()
	{
	}
	public UInt32	dwID;
	public UInt32	dwValue;

	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;

	private void TransferData()
	{
	}
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		return ret;
	}
	/// <summary>
	/// Same version clamp as the other records, then two 32-bit reads.
	/// </summary>
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			if (TdrError.ErrorType.TDR_NO_ERROR != (ret = srcBuf.readUInt32(ref dwID))) { return ret; }
			if (TdrError.ErrorType.TDR_NO_ERROR != (ret = srcBuf.readUInt32(ref dwValue))) { return ret; }
		TransferData();
		return ret;
	}
}

/// <summary>
/// Per-grade record: season index, grade identifier, title and icon strings (32 bytes each with
/// terminator), then a long run of 32-bit settings with two single-byte fields.
/// </summary>
public class ResTeamArenaGradeCfg
{
	 /// <summary>
	 /// Only the two string fields need starting arrays; the numeric fields start at zero.
	 /// </summary>
	 public ResTeamArenaGradeCfg()
	{
		szGradeTilte_ByteArray = new byte[1];
		szIcon_ByteArray = new byte[1];
		szGradeTilte = string.Empty;
		szIcon = string.Empty;
	}
	public byte	bSeasonIndex;
	public UInt32	dwGradeId;
	public static readonly uint	LENGTH_szGradeTilte = 32;
	private byte[]	szGradeTilte_ByteArray;
	public static readonly uint	LENGTH_szIcon = 32;
	private byte[]	szIcon_ByteArray;
	public UInt32	dwGradeStage;
	public UInt32	dwPointLower;
	public UInt32	dwPointUpper;
	public UInt32	dwNewSeasonPoint;
	public UInt32	dwMatchCoefficient;
	public UInt32	dwMatchTimeCoefficient;
	public UInt32	dwMatchRobotRatio;
	public UInt32	dwMatchGradeCoefficientA;
	public UInt32	dwMatchWinStreakCoefficientB;
	public UInt32	dwMatchLoseStreakCoefficientC;
	public byte	bMaxMatrixNum;
	public UInt32	dwHpAdditionRatio;
	public UInt32	dwWinGetTokenNum;
	public UInt32	dwLoseGetTokenNum;
	public UInt32	dwEachWeekMaxTokenNum;
	public UInt32	dwWeekAwardGiftId;
	public UInt32	dwSeasonAwardGiftId;
	public UInt32	dwBattleScene;
	public byte	bCanDropGrade;
		public string szGradeTilte;
		public string szIcon;

	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;

	private void TransferData()
	{
		szGradeTilte = StringOperator.ToUtf8String(szGradeTilte_ByteArray);
		szGradeTilte_ByteArray = null;
		szIcon = StringOperator.ToUtf8String(szIcon_ByteArray);
		szIcon_ByteArray = null;
	}
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		return ret;
	}
	/// <summary>
	/// Reads fields in exactly their declaration order, the two strings using the six-step check,
	/// and decodes both strings only after the last byte field.
	/// </summary>
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			// The season index is a single byte and is read before the 32-bit grade identifier.
			if (TdrError.ErrorType.TDR_NO_ERROR != (ret = srcBuf.readUInt8(ref bSeasonIndex))) { return ret; }
			if (TdrError.ErrorType.TDR_NO_ERROR != (ret = srcBuf.readUInt32(ref dwGradeId))) { return ret; }
			uint cstrLen_szGradeTilte = 0;
			if (TdrError.ErrorType.TDR_NO_ERROR != (ret = srcBuf.readUInt32(ref cstrLen_szGradeTilte))) { return ret; }
			if (cstrLen_szGradeTilte > srcBuf.getLeftSize()) { return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ; }
			if (cstrLen_szGradeTilte > szGradeTilte_ByteArray.GetLength(0))
			{
				if(cstrLen_szGradeTilte <= LENGTH_szGradeTilte)
				{
					szGradeTilte_ByteArray = new byte[cstrLen_szGradeTilte];
				}
				else
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}
			if (1 > cstrLen_szGradeTilte) { return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL; }
			if (TdrError.ErrorType.TDR_NO_ERROR != (ret = srcBuf.readCString(ref szGradeTilte_ByteArray, (int)cstrLen_szGradeTilte))) { return ret; }
			if (0 != szGradeTilte_ByteArray[cstrLen_szGradeTilte - 1]) { return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT; }
			int strLen_szGradeTilte = (int)TdrTypeUtil.cstrlen(szGradeTilte_ByteArray) + 1;
			if (cstrLen_szGradeTilte != strLen_szGradeTilte) { return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT; }
			
			uint cstrLen_szIcon = 0;
			if (TdrError.ErrorType.TDR_NO_ERROR != (ret = srcBuf.readUInt32(ref cstrLen_szIcon))) { return ret; }
			if (cstrLen_szIcon > srcBuf.getLeftSize()) { return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ; }
			if (cstrLen_szIcon > szIcon_ByteArray.GetLength(0))
			{
				if(cstrLen_szIcon <= LENGTH_szIcon)
				{
					szIcon_ByteArray = new byte[cstrLen_szIcon];
				}
				else
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}
			if (1 > cstrLen_szIcon) { return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL; }
			if (TdrError.ErrorType.TDR_NO_ERROR != (ret = srcBuf.readCString(ref szIcon_ByteArray, (int)cstrLen_szIcon))) { return ret; }
			if (0 != szIcon_ByteArray[cstrLen_szIcon - 1]) { return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT; }
			int strLen_szIcon = (int)TdrTypeUtil.cstrlen(szIcon_ByteArray) + 1;
			if (cstrLen_szIcon != strLen_szIcon) { return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT; }
			
			// From here every read is fixed-size; bMaxMatrixNum and bCanDropGrade are the only
			// single-byte reads in this run.
			if (TdrError.ErrorType.TDR_NO_ERROR != (ret = srcBuf.readUInt32(ref dwGradeStage))) { return ret; }
			if (TdrError.ErrorType.TDR_NO_ERROR != (ret = srcBuf.readUInt32(ref dwPointLower))) { return ret; }
			if (TdrError.ErrorType.TDR_NO_ERROR != (ret = srcBuf.readUInt32(ref dwPointUpper))) { return ret; }
			if (TdrError.ErrorType.TDR_NO_ERROR != (ret = srcBuf.readUInt32(ref dwNewSeasonPoint))) { return ret; }
			if (TdrError.ErrorType.TDR_NO_ERROR != (ret = srcBuf.readUInt32(ref dwMatchCoefficient))) { return ret; }
			if (TdrError.ErrorType.TDR_NO_ERROR != (ret = srcBuf.readUInt32(ref dwMatchTimeCoefficient))) { return ret; }
			if (TdrError.ErrorType.TDR_NO_ERROR != (ret = srcBuf.readUInt32(ref dwMatchRobotRatio))) { return ret; }
			if (TdrError.ErrorType.TDR_NO_ERROR != (ret = srcBuf.readUInt32(ref dwMatchGradeCoefficientA))) { return ret; }
			if (TdrError.ErrorType.TDR_NO_ERROR != (ret = srcBuf.readUInt32(ref dwMatchWinStreakCoefficientB))) { return ret; }
			if (TdrError.ErrorType.TDR_NO_ERROR != (ret = srcBuf.readUInt32(ref dwMatchLoseStreakCoefficientC))) { return ret; }
			if (TdrError.ErrorType.TDR_NO_ERROR != (ret = srcBuf.readUInt8(ref bMaxMatrixNum))) { return ret; }
			if (TdrError.ErrorType.TDR_NO_ERROR != (ret = srcBuf.readUInt32(ref dwHpAdditionRatio))) { return ret; }
			if (TdrError.ErrorType.TDR_NO_ERROR != (ret = srcBuf.readUInt32(ref dwWinGetTokenNum))) { return ret; }
			if (TdrError.ErrorType.TDR_NO_ERROR != (ret = srcBuf.readUInt32(ref dwLoseGetTokenNum))) { return ret; }
			if (TdrError.ErrorType.TDR_NO_ERROR != (ret = srcBuf.readUInt32(ref dwEachWeekMaxTokenNum))) { return ret; }
			if (TdrError.ErrorType.TDR_NO_ERROR != (ret = srcBuf.readUInt32(ref dwWeekAwardGiftId))) { return ret; }
			if (TdrError.ErrorType.TDR_NO_ERROR != (ret = srcBuf.readUInt32(ref dwSeasonAwardGiftId))) { return ret; }
			if (TdrError.ErrorType.TDR_NO_ERROR != (ret = srcBuf.readUInt32(ref dwBattleScene))) { return ret; }
			if (TdrError.ErrorType.TDR_NO_ERROR != (ret = srcBuf.readUInt8(ref bCanDropGrade))) { return ret; }
		TransferData();
		return ret;
	}
}

/// <summary>
/// Per-grade list of exactly eight RobotRate entries following the grade identifier.
/// </summary>
public class ResTeamArenaRobotRandCfg
{
	 public ResTeamArenaRobotRandCfg()
	{
			// Eight entries are created up front because unpack fills all of them and reads no
			// count.
			astRobotRateList = new RobotRate[8];
		for (int i = 0; i < 8; ++i)
		{
			astRobotRateList[i] = new RobotRate();
		}
	}
	public UInt32	dwGradeId;
	public RobotRate[] astRobotRateList;

	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;

	private void TransferData()
	{
	}
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		return ret;
	}
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			if (TdrError.ErrorType.TDR_NO_ERROR != (ret = srcBuf.readUInt32(ref dwGradeId))) { return ret; }
			// Every one of the eight entries is unpacked in order; a failure in entry i leaves
			// entries after i unchanged.
			for (int i = 0; i < 8; ++i)
			{
				if (TdrError.ErrorType.TDR_NO_ERROR != (ret = astRobotRateList[i].unpack(ref srcBuf, cutVer))) { return ret; }
			}
		TransferData();
		return ret;
	}
}

/// <summary>
/// Pair of 32-bit integers, identifier then hero identifier, with no strings.
/// </summary>
public class ResTeamArenaForbiddenHeroCfg
{
	 public ResTeamArenaForbiddenHeroCfg()
	{
	}
	public UInt32	dwID;
	public UInt32	dwHeroID;

	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;

	private void TransferData()
	{
	}
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		return ret;
	}
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			if (TdrError.ErrorType.TDR_NO_ERROR != (ret = srcBuf.readUInt32(ref dwID))) { return ret; }
			if (TdrError.ErrorType.TDR_NO_ERROR != (ret = srcBuf.readUInt32(ref dwHeroID))) { return ret; }
		TransferData();
		return ret;
	}
}

/// <summary>
/// Identifier followed by a last-season lower bound, upper bound and new-season value, all 32-bit
/// and read in that order.
/// </summary>
public class ResTeamArenaELOPointReduceCfg
{
	 public ResTeamArenaELOPointReduceCfg()
	{
	}
	public UInt32	dwID;
	public UInt32	dwLastSeasonELOPointLower;
	public UInt32	dwLastSeasonELOPointUpper;
	public UInt32	dwNewSeasonELOPoint;

	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;

	private void TransferData()
	{
	}
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		return ret;
	}
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			if (TdrError.ErrorType.TDR_NO_ERROR != (ret = srcBuf.readUInt32(ref dwID))) { return ret; }
			if (TdrError.ErrorType.TDR_NO_ERROR != (ret = srcBuf.readUInt32(ref dwLastSeasonELOPointLower))) { return ret; }
			if (TdrError.ErrorType.TDR_NO_ERROR != (ret = srcBuf.readUInt32(ref dwLastSeasonELOPointUpper))) { return ret; }
			if (TdrError.ErrorType.TDR_NO_ERROR != (ret = srcBuf.readUInt32(ref dwNewSeasonELOPoint))) { return ret; }
		TransferData();
		return ret;
	}
}

/// <summary>
/// Property identifier and count as 32-bit values followed by a one-byte drop type.
/// </summary>
public class ResDisplayItem
{
	 public ResDisplayItem()
	{
	}
	public UInt32	dwPropID;
	public UInt32	dwCount;
	public byte	bDropType;

	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;

	private void TransferData()
	{
	}
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		return ret;
	}
	/// <summary>
	/// Reads the three fields in declaration order after the usual version clamp.
	/// </summary>
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			if (TdrError.ErrorType.TDR_NO_ERROR != (ret = srcBuf.readUInt32(ref dwPropID))) { return ret; }
			if (TdrError.ErrorType.TDR_NO_ERROR != (ret = srcBuf.readUInt32(ref dwCount))) { return ret; }
			if (TdrError.ErrorType.TDR_NO_ERROR != (ret = srcBuf.readUInt8(ref bDropType))) { return ret; }
		TransferData();
		return ret;
	}
}

/// <summary>
/// Drop identifier with a variable-length list of up to four ResAward entries, whose used length is
/// given by bCount.
/// </summary>
public class ResDropContentDisplayConf
{
	 public ResDropContentDisplayConf()
	{
			// Starts with one entry; unpack replaces the array when bCount needs more.
			astContent = new ResAward[1];
		for (int i = 0; i < 1; ++i)
		{
			astContent[i] = new ResAward();
		}
	}
	public UInt32	dwDropID;
	public byte	bCount;
	public ResAward[] astContent;

	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;

	private void TransferData()
	{
	}
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		return ret;
	}
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			if (TdrError.ErrorType.TDR_NO_ERROR != (ret = srcBuf.readUInt32(ref dwDropID))) { return ret; }
			if (TdrError.ErrorType.TDR_NO_ERROR != (ret = srcBuf.readUInt8(ref bCount))) { return ret; }
			// Counts above 4 are rejected before any entry is read: bCount 5 returns
			// TDR_ERR_REFER_SURPASS_COUNT.
			if (4 < bCount)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// The array grows only when too short: with the initial single entry, bCount 3 creates
			// three fresh entries, while bCount 0 or 1 keeps the existing array, so its Length can
			// exceed bCount and readers should stop at bCount.
			if (astContent.Length < bCount)
			{
				astContent = new ResAward[bCount];
				for (int i = 0; i < bCount; ++i)
				{
					astContent[i] = new ResAward();
				}
			}
			// Only the first bCount entries are read; bCount 0 reads none and leaves the array as
			// it was.
			for (int i = 0; i < bCount; ++i)
			{
				if (TdrError.ErrorType.TDR_NO_ERROR != (ret = astContent[i].unpack(ref srcBuf, cutVer))) { return ret; }
			}
		// TransferData has nothing to convert here; it is called to keep the same unpack ending as
		// the other records.
		TransferData();
		return ret;
	}
}
}

/*
 * Decodes one record from a TDR read buffer into a ushort wID, seven UTF-8 text fields and two
 * numeric fields, bSex and wAge. The wire order is wID, three length-prefixed strings, bSex as one
 * byte, wAge as a uint16, then four more length-prefixed strings; reading out of this order would
 * misalign every later field. Each string goes through the same steps: read a uint32 byte count,
 * check it against the bytes left and the field's LENGTH_ limit, read that many bytes, then
 * confirm that the only zero byte is the last one. TransferData runs once all of that succeeds,
 * converting the seven byte arrays to strings and releasing them. Any failure returns its error
 * code immediately.
 */
namespace ResData{
public class BinHeroBackgroundStoryData
{
	public ushort wID;
	/// <summary>
	/// These private byte arrays hold each string's raw bytes, with the zero terminator, between
	/// the read and TransferData. Each starts at length 1 and is replaced by a larger one when a
	/// count needs it.
	/// </summary>
	private byte[] szName_ByteArray;
	private byte[] szEnName_ByteArray;
	private byte[] szGuardianConstellation_ByteArray;
	public byte bSex;
	public ushort wAge;
	private byte[] szBloodType_ByteArray;
	private byte[] szBirthPlace_ByteArray;
	private byte[] szLearnPlace_ByteArray;
	private byte[] szConstellation_ByteArray;
	/// <summary>
	/// The public strings are the decoded results, and each keeps its previous value if unpack
	/// returns before TransferData.
	/// </summary>
	public string szName = string.Empty;
	public string szEnName = string.Empty;
	public string szGuardianConstellation = string.Empty;
	public string szBloodType = string.Empty;
	public string szBirthPlace = string.Empty;
	public string szLearnPlace = string.Empty;
	public string szConstellation = string.Empty;
	public BinHeroBackgroundStoryData()
	{
		this.szName_ByteArray = new byte[1];
		this.szEnName_ByteArray = new byte[1];
		this.szGuardianConstellation_ByteArray = new byte[1];
		this.szBloodType_ByteArray = new byte[1];
		this.szBirthPlace_ByteArray = new byte[1];
		this.szLearnPlace_ByteArray = new byte[1];
		this.szConstellation_ByteArray = new byte[1];
		this.szName = string.Empty;
		this.szEnName = string.Empty;
		this.szGuardianConstellation = string.Empty;
		this.szBloodType = string.Empty;
		this.szBirthPlace = string.Empty;
		this.szLearnPlace = string.Empty;
		this.szConstellation = string.Empty;
	}
// 包版本定义
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
// 最大值宏定义
	public static readonly uint LENGTH_szName = 32;
	public static readonly uint LENGTH_szEnName = 32;
	public static readonly uint LENGTH_szGuardianConstellation = 32;
	public static readonly uint LENGTH_szBloodType = 32;
	public static readonly uint LENGTH_szBirthPlace = 32;
	public static readonly uint LENGTH_szLearnPlace = 64;
	public static readonly uint LENGTH_szConstellation = 32;
	/// <summary>
	/// Decodes each array with ToUtf8String, then nulls the array so only the string is kept.
	/// unpack calls this last, after every read has succeeded.
	/// </summary>
	private void TransferData()
	{
		szName = Assets.Plugins.Common.StringOperator.ToUtf8String(szName_ByteArray);
		szName_ByteArray = null;
		szEnName = Assets.Plugins.Common.StringOperator.ToUtf8String(szEnName_ByteArray);
		szEnName_ByteArray = null;
		szGuardianConstellation = Assets.Plugins.Common.StringOperator.ToUtf8String(szGuardianConstellation_ByteArray);
		szGuardianConstellation_ByteArray = null;
		szBloodType = Assets.Plugins.Common.StringOperator.ToUtf8String(szBloodType_ByteArray);
		szBloodType_ByteArray = null;
		szBirthPlace = Assets.Plugins.Common.StringOperator.ToUtf8String(szBirthPlace_ByteArray);
		szBirthPlace_ByteArray = null;
		szLearnPlace = Assets.Plugins.Common.StringOperator.ToUtf8String(szLearnPlace_ByteArray);
		szLearnPlace_ByteArray = null;
		szConstellation = Assets.Plugins.Common.StringOperator.ToUtf8String(szConstellation_ByteArray);
		szConstellation_ByteArray = null;
	}
	/// <summary>
	/// Reports success without changing any field, because the constructor already sets the initial
	/// state.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType construct()
	{
		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

		return ret;
	}
	public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
	{
		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		// A cutVer of 0 means the current version, and any value above CURRVERSION is lowered to
		// it; below BASEVERSION the record cannot be read at all.
		if (cutVer == 0 || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		if (BASEVERSION > cutVer)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		// wID comes first as a uint16, so the first string's count starts two bytes into the
		// record.
		ret = srcBuf.readUInt16(ref wID);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		// Every string is preceded by its byte count as a uint32, and that count includes the
		// terminator.
		uint szName_ByteArrayRealSize = 0;
		ret = srcBuf.readUInt32(ref szName_ByteArrayRealSize);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		// Checking the count against getLeftSize first means a corrupt count fails with
		// SHORT_BUF_FOR_READ before any array is allocated.
		if (szName_ByteArrayRealSize > srcBuf.getLeftSize())
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		// A count of 20 replaces the 1-byte array with a 20-byte one. A count of 33 exceeds
		// LENGTH_szName and returns TOO_BIG before anything is read.
		if ((int)szName_ByteArrayRealSize > szName_ByteArray.GetLength(0))
		{
			if (szName_ByteArrayRealSize <= LENGTH_szName)
			{
				szName_ByteArray = new byte[szName_ByteArrayRealSize];
			}
			else
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
		}
		// This check runs after the size checks because a count of 0 slips past both of them.
		// Without it, the terminator check below would compute 0 - 1 on a uint and index far past
		// the array.
		if (1 > szName_ByteArrayRealSize)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}
		ret = srcBuf.readCString(ref szName_ByteArray, (int)szName_ByteArrayRealSize);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		// The count and the C-string length must agree. Five bytes of "Ann" followed by two zeros
		// have a cstrlen of 3, so 3 + 1 = 4 differs from 5 and the read fails with
		// STR_LEN_CONFLICT.
		if (szName_ByteArray[szName_ByteArrayRealSize - 1] != 0)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		int __nUnpackStrCpyRealLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szName_ByteArray) + 1;
		if (szName_ByteArrayRealSize != __nUnpackStrCpyRealLen)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		// szEnName follows immediately and goes through the same count, bound, read and terminator
		// checks against its own 32-byte limit.
		uint szEnName_ByteArrayRealSize = 0;
		ret = srcBuf.readUInt32(ref szEnName_ByteArrayRealSize);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		if (szEnName_ByteArrayRealSize > srcBuf.getLeftSize())
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		if ((int)szEnName_ByteArrayRealSize > szEnName_ByteArray.GetLength(0))
		{
			if (szEnName_ByteArrayRealSize <= LENGTH_szEnName)
			{
				szEnName_ByteArray = new byte[szEnName_ByteArrayRealSize];
			}
			else
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
		}
		if (1 > szEnName_ByteArrayRealSize)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}
		ret = srcBuf.readCString(ref szEnName_ByteArray, (int)szEnName_ByteArrayRealSize);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		if (szEnName_ByteArray[szEnName_ByteArrayRealSize - 1] != 0)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		// A one-byte count holding only the terminator passes here as an empty string: cstrlen is
		// 0, and 0 + 1 = 1.
		int __szEnNameNewRealLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szEnName_ByteArray) + 1;
		if (szEnName_ByteArrayRealSize != __szEnNameNewRealLen)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		// szGuardianConstellation is the third string and the last one before the two numeric
		// fields.
		uint szGuardianConstellation_ByteArrayRealSize = 0;
		ret = srcBuf.readUInt32(ref szGuardianConstellation_ByteArrayRealSize);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		if (szGuardianConstellation_ByteArrayRealSize > srcBuf.getLeftSize())
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		if ((int)szGuardianConstellation_ByteArrayRealSize > szGuardianConstellation_ByteArray.GetLength(0))
		{
			if (szGuardianConstellation_ByteArrayRealSize <= LENGTH_szGuardianConstellation)
			{
				szGuardianConstellation_ByteArray = new byte[szGuardianConstellation_ByteArrayRealSize];
			}
			else
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
		}
		if (1 > szGuardianConstellation_ByteArrayRealSize)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}
		ret = srcBuf.readCString(ref szGuardianConstellation_ByteArray, (int)szGuardianConstellation_ByteArrayRealSize);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		if (szGuardianConstellation_ByteArray[szGuardianConstellation_ByteArrayRealSize - 1] != 0)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		int __szGuardianConstellationNewRealLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szGuardianConstellation_ByteArray) + 1;
		if (szGuardianConstellation_ByteArrayRealSize != __szGuardianConstellationNewRealLen)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		// bSex is read as one byte and wAge as two, directly after the third string's terminator.
		ret = srcBuf.readUInt8(ref bSex);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		ret = srcBuf.readUInt16(ref wAge);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		// The remaining four strings follow in this order: szBloodType, szBirthPlace, szLearnPlace
		// and szConstellation.
		uint szBloodType_ByteArrayRealSize = 0;
		ret = srcBuf.readUInt32(ref szBloodType_ByteArrayRealSize);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		if (szBloodType_ByteArrayRealSize > srcBuf.getLeftSize())
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		if ((int)szBloodType_ByteArrayRealSize > szBloodType_ByteArray.GetLength(0))
		{
			if (szBloodType_ByteArrayRealSize <= LENGTH_szBloodType)
			{
				szBloodType_ByteArray = new byte[szBloodType_ByteArrayRealSize];
			}
			else
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
		}
		if (1 > szBloodType_ByteArrayRealSize)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}
		ret = srcBuf.readCString(ref szBloodType_ByteArray, (int)szBloodType_ByteArrayRealSize);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		if (szBloodType_ByteArray[szBloodType_ByteArrayRealSize - 1] != 0)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		int __szBloodTypeNewRealLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szBloodType_ByteArray) + 1;
		if (szBloodType_ByteArrayRealSize != __szBloodTypeNewRealLen)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		uint szBirthPlace_ByteArrayRealSize = 0;
		ret = srcBuf.readUInt32(ref szBirthPlace_ByteArrayRealSize);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		if (szBirthPlace_ByteArrayRealSize > srcBuf.getLeftSize())
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		// szBirthPlace uses its own 32-byte limit, so a count of 32 is accepted and a count of 33
		// is refused.
		if ((int)szBirthPlace_ByteArrayRealSize > szBirthPlace_ByteArray.GetLength(0))
		{
			if (szBirthPlace_ByteArrayRealSize <= LENGTH_szBirthPlace)
			{
				szBirthPlace_ByteArray = new byte[szBirthPlace_ByteArrayRealSize];
			}
			else
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
		}
		if (1 > szBirthPlace_ByteArrayRealSize)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}
		ret = srcBuf.readCString(ref szBirthPlace_ByteArray, (int)szBirthPlace_ByteArrayRealSize);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		if (szBirthPlace_ByteArray[szBirthPlace_ByteArrayRealSize - 1] != 0)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		int __szBirthPlaceNewRealLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szBirthPlace_ByteArray) + 1;
		if (szBirthPlace_ByteArrayRealSize != __szBirthPlaceNewRealLen)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		uint szLearnPlace_ByteArrayRealSize = 0;
		ret = srcBuf.readUInt32(ref szLearnPlace_ByteArrayRealSize);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		if (szLearnPlace_ByteArrayRealSize > srcBuf.getLeftSize())
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		// szLearnPlace is the only field here with a 64-byte limit, so a count between 33 and 64
		// still allocates a new array.
		if ((int)szLearnPlace_ByteArrayRealSize > szLearnPlace_ByteArray.GetLength(0))
		{
			if (szLearnPlace_ByteArrayRealSize <= LENGTH_szLearnPlace)
			{
				szLearnPlace_ByteArray = new byte[szLearnPlace_ByteArrayRealSize];
			}
			else
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
		}
		if (1 > szLearnPlace_ByteArrayRealSize)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}
		ret = srcBuf.readCString(ref szLearnPlace_ByteArray, (int)szLearnPlace_ByteArrayRealSize);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		if (szLearnPlace_ByteArray[szLearnPlace_ByteArrayRealSize - 1] != 0)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		int __szLearnPlaceNewRealLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szLearnPlace_ByteArray) + 1;
		if (szLearnPlace_ByteArrayRealSize != __szLearnPlaceNewRealLen)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		// szConstellation is the last value of the record read from srcBuf.
		uint szConstellation_ByteArrayRealSize = 0;
		ret = srcBuf.readUInt32(ref szConstellation_ByteArrayRealSize);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		if (szConstellation_ByteArrayRealSize > srcBuf.getLeftSize())
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		if ((int)szConstellation_ByteArrayRealSize > szConstellation_ByteArray.GetLength(0))
		{
			if (szConstellation_ByteArrayRealSize <= LENGTH_szConstellation)
			{
				szConstellation_ByteArray = new byte[szConstellation_ByteArrayRealSize];
			}
			else
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
		}
		if (1 > szConstellation_ByteArrayRealSize)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}
		ret = srcBuf.readCString(ref szConstellation_ByteArray, (int)szConstellation_ByteArrayRealSize);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		if (szConstellation_ByteArray[szConstellation_ByteArrayRealSize - 1] != 0)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		int __szConstellationNewRealLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szConstellation_ByteArray) + 1;
		if (szConstellation_ByteArrayRealSize != __szConstellationNewRealLen)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		// This is reached only when all ten fields have been read and checked, so the seven
		// strings change together or not at all.
		TransferData();
		return ret;
	}
};
}

/*
 * Decodes one record from a TDR read buffer, strictly in this order: a uint32 dwID, a
 * length-prefixed name string, six single-byte values, a length-prefixed orientation string, and
 * six more single-byte values. Each string arrives as a uint32 byte count followed by that many
 * bytes ending in one zero byte, and unpack checks the count and the terminator before moving on.
 * TransferData turns the two raw byte arrays into the public string fields, and it runs only after
 * every field has been read. A failed read or check returns its error at once, so fields read
 * earlier are already updated while both strings keep their old values.
 */
namespace ResData{
public class BinHeroAttrScoreData
{
	public uint dwID;
	/// <summary>
	/// Raw bytes of the name as read, terminator included. It starts as a 1-byte array, so a
	/// one-byte (empty) string needs no new allocation, and TransferData sets it to null.
	/// </summary>
	private byte[] szName_ByteArray;
	public byte bScoreType;
	public byte bDPS;
	public byte bSurvival;
	public byte bBurst;
	public byte bControl;
	public byte bSpeed;
	private byte[] szOrientation_ByteArray;
	public byte bWg;
	public byte bNg;
	public byte bWf;
	public byte bNf;
	public byte bHp;
	public byte bSd;
	/// <summary>
	/// Filled by TransferData from the byte array, so on a new object it stays empty until an
	/// unpack succeeds.
	/// </summary>
	public string szName = string.Empty;
	public string szOrientation = string.Empty;
	public BinHeroAttrScoreData()
	{
		this.szName_ByteArray = new byte[1];
		this.szOrientation_ByteArray = new byte[1];
		this.szName = string.Empty;
		this.szOrientation = string.Empty;
	}
// 包版本定义
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
// 最大值宏定义
	public static readonly uint LENGTH_szName = 256;
	public static readonly uint LENGTH_szOrientation = 32;
	private void TransferData()
	{
		szName = Assets.Plugins.Common.StringOperator.ToUtf8String(szName_ByteArray);
		szName_ByteArray = null;
		szOrientation = Assets.Plugins.Common.StringOperator.ToUtf8String(szOrientation_ByteArray);
		szOrientation_ByteArray = null;
	}
	public tsf4g_tdr_csharp.TdrError.ErrorType construct()
	{
		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

		return ret;
	}
	public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
	{
		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		if (cutVer == 0 || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		if (BASEVERSION > cutVer)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		ret = srcBuf.readUInt32(ref dwID);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		uint szName_ByteArrayRealSize = 0;
		ret = srcBuf.readUInt32(ref szName_ByteArrayRealSize);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		// The declared count must fit in what the buffer still holds: a count of 300 with 100
		// bytes left fails here, before any allocation.
		if (szName_ByteArrayRealSize > srcBuf.getLeftSize())
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		// The array grows only when the count exceeds its current size, and only up to
		// LENGTH_szName. A count of 257 returns TOO_BIG, while a count of 1 reuses the initial
		// 1-byte array.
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
		// Zero bytes cannot hold the terminator, so a count of 0, which passes both checks above,
		// is rejected here.
		if (1 > szName_ByteArrayRealSize)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}
		ret = srcBuf.readCString(ref szName_ByteArray, (int)szName_ByteArrayRealSize);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		// The last byte read must be the terminator, and cstrlen plus one must equal the count so
		// that no zero byte sits earlier. "abc" sent as 4 bytes gives 3 + 1 = 4 and passes; 4
		// bytes holding "ab" and two zeros gives 3 and fails.
		if (szName_ByteArray[szName_ByteArrayRealSize - 1] != 0)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		int __nUnpackStrCpyRealLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szName_ByteArray) + 1;
		if (szName_ByteArrayRealSize != __nUnpackStrCpyRealLen)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		ret = srcBuf.readUInt8(ref bScoreType);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		ret = srcBuf.readUInt8(ref bDPS);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		ret = srcBuf.readUInt8(ref bSurvival);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		ret = srcBuf.readUInt8(ref bBurst);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		ret = srcBuf.readUInt8(ref bControl);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		ret = srcBuf.readUInt8(ref bSpeed);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		uint szOrientation_ByteArrayRealSize = 0;
		ret = srcBuf.readUInt32(ref szOrientation_ByteArrayRealSize);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		if (szOrientation_ByteArrayRealSize > srcBuf.getLeftSize())
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		if ((int)szOrientation_ByteArrayRealSize > szOrientation_ByteArray.GetLength(0))
		{
			if (szOrientation_ByteArrayRealSize <= LENGTH_szOrientation)
			{
				szOrientation_ByteArray = new byte[szOrientation_ByteArrayRealSize];
			}
			else
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
		}
		if (1 > szOrientation_ByteArrayRealSize)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}
		ret = srcBuf.readCString(ref szOrientation_ByteArray, (int)szOrientation_ByteArrayRealSize);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		if (szOrientation_ByteArray[szOrientation_ByteArrayRealSize - 1] != 0)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		int __szOrientationNewRealLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szOrientation_ByteArray) + 1;
		if (szOrientation_ByteArrayRealSize != __szOrientationNewRealLen)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		ret = srcBuf.readUInt8(ref bWg);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		ret = srcBuf.readUInt8(ref bNg);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		ret = srcBuf.readUInt8(ref bWf);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		ret = srcBuf.readUInt8(ref bNf);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		ret = srcBuf.readUInt8(ref bHp);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		ret = srcBuf.readUInt8(ref bSd);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		// The strings are converted only here, after every field has been read and checked.
		TransferData();
		return ret;
	}
};
}

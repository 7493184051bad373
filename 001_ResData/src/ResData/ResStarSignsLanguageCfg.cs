/*
 * Holds one unsigned number and twelve sign-named text fields, and fills them from a TDR read
 * buffer. unpack settles the requested version, reads the number, then reads twelve
 * length-prefixed, zero-terminated byte strings in a fixed order, checking each before moving to
 * the next. Bytes go first into private arrays. Only after all twelve pass does TransferData turn
 * them into the public string fields and drop the arrays. Any failed read returns its error at
 * once, so the public strings keep their earlier values even though dwMAINSTARSIGNS may already
 * have been overwritten.
 */
using tsf4g_tdr_csharp;

namespace ResData
{
public class ResStarSignsLanguageCfg
{
	/// <summary>
	/// First value on the wire: a raw 32-bit unsigned read, stored as soon as it is read and before
	/// any string is checked.
	/// </summary>
	public uint dwMAINSTARSIGNS;
	/// <summary>
	/// BASEVERSION and CURRVERSION bound the cutVer accepted by unpack; both are 1 here.
	/// </summary>
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	/// <summary>
	/// Each LENGTH_ constant is the largest byte count a string may declare, counting its
	/// terminating zero, so at most 63 content bytes fit.
	/// </summary>
	public static readonly uint LENGTH_szCANCER = (64);
	/// <summary>
	/// Each private byte array is a staging buffer for one string between readCString and
	/// TransferData; it is replaced only when a declared length exceeds its current size.
	/// </summary>
	private byte[] szCANCER_ByteArray;
	public static readonly uint LENGTH_szTAURUS = (64);
	private byte[] szTAURUS_ByteArray;
	public static readonly uint LENGTH_szSCORPIO = (64);
	private byte[] szSCORPIO_ByteArray;
	public static readonly uint LENGTH_szLEO = (64);
	private byte[] szLEO_ByteArray;
	public static readonly uint LENGTH_szPISCES = (64);
	private byte[] szPISCES_ByteArray;
	public static readonly uint LENGTH_szCAPRICORN = (64);
	private byte[] szCAPRICORN_ByteArray;
	public static readonly uint LENGTH_szVIRGO = (64);
	private byte[] szVIRGO_ByteArray;
	public static readonly uint LENGTH_szARIES = (64);
	private byte[] szARIES_ByteArray;
	public static readonly uint LENGTH_szSAGITTARIUS = (64);
	private byte[] szSAGITTARIUS_ByteArray;
	public static readonly uint LENGTH_szLIBRA = (64);
	private byte[] szLIBRA_ByteArray;
	public static readonly uint LENGTH_szAQUARIUS = (64);
	private byte[] szAQUARIUS_ByteArray;
	public static readonly uint LENGTH_szGEMINI = (64);
	private byte[] szGEMINI_ByteArray;
	/// <summary>
	/// Public decoded values; they stay string.Empty until an unpack fully succeeds.
	/// </summary>
	public string szCANCER;
	public string szTAURUS;
	public string szSCORPIO;
	public string szLEO;
	public string szPISCES;
	public string szCAPRICORN;
	public string szVIRGO;
	public string szARIES;
	public string szSAGITTARIUS;
	public string szLIBRA;
	public string szAQUARIUS;
	public string szGEMINI;
	/// <summary>
	/// Starts every staging array at one byte so the GetLength calls in unpack have an array to
	/// measure, and a one-byte string (just the zero) needs no new allocation.
	/// </summary>
	public ResStarSignsLanguageCfg()
	{
		this.szCANCER_ByteArray = new byte[1];
		this.szTAURUS_ByteArray = new byte[1];
		this.szSCORPIO_ByteArray = new byte[1];
		this.szLEO_ByteArray = new byte[1];
		this.szPISCES_ByteArray = new byte[1];
		this.szCAPRICORN_ByteArray = new byte[1];
		this.szVIRGO_ByteArray = new byte[1];
		this.szARIES_ByteArray = new byte[1];
		this.szSAGITTARIUS_ByteArray = new byte[1];
		this.szLIBRA_ByteArray = new byte[1];
		this.szAQUARIUS_ByteArray = new byte[1];
		this.szGEMINI_ByteArray = new byte[1];
		// Empty strings are what callers see if unpack is never called or fails.
		this.szCANCER = string.Empty;
		this.szTAURUS = string.Empty;
		this.szSCORPIO = string.Empty;
		this.szLEO = string.Empty;
		this.szPISCES = string.Empty;
		this.szCAPRICORN = string.Empty;
		this.szVIRGO = string.Empty;
		this.szARIES = string.Empty;
		this.szSAGITTARIUS = string.Empty;
		this.szLIBRA = string.Empty;
		this.szAQUARIUS = string.Empty;
		this.szGEMINI = string.Empty;
	}

	/// <summary>
	/// Runs only as the last step of a successful unpack: each staging array is converted by
	/// StringOperator.ToUtf8String into its public string, then set to null so the bytes are not
	/// held twice.
	/// </summary>
	void TransferData()
	{
		this.szCANCER = (Assets.Plugins.Common.StringOperator.ToUtf8String(this.szCANCER_ByteArray));
		this.szCANCER_ByteArray = null;
		this.szTAURUS = (Assets.Plugins.Common.StringOperator.ToUtf8String(this.szTAURUS_ByteArray));
		this.szTAURUS_ByteArray = null;
		this.szSCORPIO = (Assets.Plugins.Common.StringOperator.ToUtf8String(this.szSCORPIO_ByteArray));
		this.szSCORPIO_ByteArray = null;
		this.szLEO = (Assets.Plugins.Common.StringOperator.ToUtf8String(this.szLEO_ByteArray));
		this.szLEO_ByteArray = null;
		this.szPISCES = (Assets.Plugins.Common.StringOperator.ToUtf8String(this.szPISCES_ByteArray));
		this.szPISCES_ByteArray = null;
		this.szCAPRICORN = (Assets.Plugins.Common.StringOperator.ToUtf8String(this.szCAPRICORN_ByteArray));
		this.szCAPRICORN_ByteArray = null;
		this.szVIRGO = (Assets.Plugins.Common.StringOperator.ToUtf8String(this.szVIRGO_ByteArray));
		this.szVIRGO_ByteArray = null;
		this.szARIES = (Assets.Plugins.Common.StringOperator.ToUtf8String(this.szARIES_ByteArray));
		this.szARIES_ByteArray = null;
		this.szSAGITTARIUS = (Assets.Plugins.Common.StringOperator.ToUtf8String(this.szSAGITTARIUS_ByteArray));
		this.szSAGITTARIUS_ByteArray = null;
		this.szLIBRA = (Assets.Plugins.Common.StringOperator.ToUtf8String(this.szLIBRA_ByteArray));
		this.szLIBRA_ByteArray = null;
		this.szAQUARIUS = (Assets.Plugins.Common.StringOperator.ToUtf8String(this.szAQUARIUS_ByteArray));
		this.szAQUARIUS_ByteArray = null;
		this.szGEMINI = (Assets.Plugins.Common.StringOperator.ToUtf8String(this.szGEMINI_ByteArray));
		this.szGEMINI_ByteArray = null;
	}

	/// <summary>
	/// Returns TDR_NO_ERROR without touching any field; the constructor already sets every default.
	/// </summary>
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		return ret;
	}

	/// <summary>
	/// Reads fields in exactly this order: dwMAINSTARSIGNS, then CANCER, TAURUS, SCORPIO, LEO,
	/// PISCES, CAPRICORN, VIRGO, ARIES, SAGITTARIUS, LIBRA, AQUARIUS, GEMINI. Reordering these
	/// blocks would misread every later field. Each string is a 32-bit length N that counts the
	/// terminating zero, followed by N bytes.
	/// </summary>
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		// Zero means "use the current version", and anything newer is clamped down. With both
		// bounds at 1, cutVer 0 becomes 1, 5 becomes 1, and 1 stays 1.
		if ((0 == cutVer) || (CURRVERSION < cutVer))
		{
			cutVer = CURRVERSION;
		}
		// Rejects a cutVer below the oldest supported layout; with the values above, cutVer is
		// already 1 by this point.
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		// Any read error, such as too few bytes left, is returned unchanged and ends the unpack.
		ret = srcBuf.readUInt32(ref this.dwMAINSTARSIGNS);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			return ret;
		uint szCANCER_Num = 0;
		// Length prefix for the first string; the same sequence of checks repeats for every later
		// string.
		ret = srcBuf.readUInt32(ref szCANCER_Num);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			return ret;
		// Refuses a declared length larger than the bytes still unread, before any allocation is
		// made for it.
		if ((int)szCANCER_Num > srcBuf.getLeftSize())
		{
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		// Reuses the existing array when it already holds N bytes and allocates exactly N only
		// when it must grow. For example, N = 10 against the initial 1-byte array allocates 10
		// bytes, while N = 1 keeps the array.
		if ((int)szCANCER_Num > (this.szCANCER_ByteArray.GetLength(0)))
		{
			// Growth is capped at LENGTH_szCANCER (64); a declared N of 65 or more fails here
			// instead of allocating.
			if (szCANCER_Num <= LENGTH_szCANCER)
			{
				this.szCANCER_ByteArray = new byte[szCANCER_Num];
			} else
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
		}
		// N = 0 skips the growth branch (0 is not greater than 1) and is rejected here, because
		// even an empty string must carry its zero byte.
		if (szCANCER_Num < 1)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}
		// Fills the staging array from the buffer for the declared N bytes; this is the only place
		// the string's bytes are consumed.
		ret = srcBuf.readCString(ref this.szCANCER_ByteArray, (int)szCANCER_Num);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			return ret;
		// The byte at N-1 must be the terminator, so a declared length that cuts the text short is
		// caught here.
		if (this.szCANCER_ByteArray[szCANCER_Num-1] != (byte)0)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		// cstrlen counts bytes before the first zero, so a match means the only zero is the last
		// byte. For N = 6, "Hello\0" gives 5 + 1 = 6 and passes, while "He\0lo\0" gives 2 + 1 = 3
		// and fails with a length conflict.
		int szCANCER_ByteArraySize = TdrTypeUtil.cstrlen(szCANCER_ByteArray) + 1;
		if (szCANCER_Num != szCANCER_ByteArraySize)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		uint szTAURUS_Num = 0;
		// Second string; same prefix, bounds, growth, terminator and embedded-zero checks as
		// above.
		ret = srcBuf.readUInt32(ref szTAURUS_Num);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			return ret;
		if ((int)szTAURUS_Num > srcBuf.getLeftSize())
		{
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		if ((int)szTAURUS_Num > (this.szTAURUS_ByteArray.GetLength(0)))
		{
			if (szTAURUS_Num <= LENGTH_szTAURUS)
			{
				this.szTAURUS_ByteArray = new byte[szTAURUS_Num];
			} else
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
		}
		if (szTAURUS_Num < 1)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}
		ret = srcBuf.readCString(ref this.szTAURUS_ByteArray, (int)szTAURUS_Num);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			return ret;
		if (this.szTAURUS_ByteArray[szTAURUS_Num-1] != (byte)0)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		int szTAURUS_ByteArraySize = TdrTypeUtil.cstrlen(szTAURUS_ByteArray) + 1;
		if (szTAURUS_Num != szTAURUS_ByteArraySize)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		uint szSCORPIO_Num = 0;
		// Third string; its bytes start right after the previous string's N bytes.
		ret = srcBuf.readUInt32(ref szSCORPIO_Num);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			return ret;
		if ((int)szSCORPIO_Num > srcBuf.getLeftSize())
		{
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		if ((int)szSCORPIO_Num > (this.szSCORPIO_ByteArray.GetLength(0)))
		{
			if (szSCORPIO_Num <= LENGTH_szSCORPIO)
			{
				this.szSCORPIO_ByteArray = new byte[szSCORPIO_Num];
			} else
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
		}
		if (szSCORPIO_Num < 1)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}
		ret = srcBuf.readCString(ref this.szSCORPIO_ByteArray, (int)szSCORPIO_Num);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			return ret;
		if (this.szSCORPIO_ByteArray[szSCORPIO_Num-1] != (byte)0)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		int szSCORPIO_ByteArraySize = TdrTypeUtil.cstrlen(szSCORPIO_ByteArray) + 1;
		if (szSCORPIO_Num != szSCORPIO_ByteArraySize)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		uint szLEO_Num = 0;
		// Fourth string; a failure here leaves the first three staging arrays filled but no public
		// string updated.
		ret = srcBuf.readUInt32(ref szLEO_Num);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			return ret;
		if ((int)szLEO_Num > srcBuf.getLeftSize())
		{
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		if ((int)szLEO_Num > (this.szLEO_ByteArray.GetLength(0)))
		{
			if (szLEO_Num <= LENGTH_szLEO)
			{
				this.szLEO_ByteArray = new byte[szLEO_Num];
			} else
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
		}
		if (szLEO_Num < 1)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}
		ret = srcBuf.readCString(ref this.szLEO_ByteArray, (int)szLEO_Num);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			return ret;
		if (this.szLEO_ByteArray[szLEO_Num-1] != (byte)0)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		int szLEO_ByteArraySize = TdrTypeUtil.cstrlen(szLEO_ByteArray) + 1;
		if (szLEO_Num != szLEO_ByteArraySize)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		uint szPISCES_Num = 0;
		// Fifth string; same 64-byte limit including the terminator.
		ret = srcBuf.readUInt32(ref szPISCES_Num);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			return ret;
		if ((int)szPISCES_Num > srcBuf.getLeftSize())
		{
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		if ((int)szPISCES_Num > (this.szPISCES_ByteArray.GetLength(0)))
		{
			if (szPISCES_Num <= LENGTH_szPISCES)
			{
				this.szPISCES_ByteArray = new byte[szPISCES_Num];
			} else
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
		}
		if (szPISCES_Num < 1)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}
		ret = srcBuf.readCString(ref this.szPISCES_ByteArray, (int)szPISCES_Num);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			return ret;
		if (this.szPISCES_ByteArray[szPISCES_Num-1] != (byte)0)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		int szPISCES_ByteArraySize = TdrTypeUtil.cstrlen(szPISCES_ByteArray) + 1;
		if (szPISCES_Num != szPISCES_ByteArraySize)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		uint szCAPRICORN_Num = 0;
		// Sixth string.
		ret = srcBuf.readUInt32(ref szCAPRICORN_Num);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			return ret;
		if ((int)szCAPRICORN_Num > srcBuf.getLeftSize())
		{
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		if ((int)szCAPRICORN_Num > (this.szCAPRICORN_ByteArray.GetLength(0)))
		{
			if (szCAPRICORN_Num <= LENGTH_szCAPRICORN)
			{
				this.szCAPRICORN_ByteArray = new byte[szCAPRICORN_Num];
			} else
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
		}
		if (szCAPRICORN_Num < 1)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}
		ret = srcBuf.readCString(ref this.szCAPRICORN_ByteArray, (int)szCAPRICORN_Num);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			return ret;
		if (this.szCAPRICORN_ByteArray[szCAPRICORN_Num-1] != (byte)0)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		int szCAPRICORN_ByteArraySize = TdrTypeUtil.cstrlen(szCAPRICORN_ByteArray) + 1;
		if (szCAPRICORN_Num != szCAPRICORN_ByteArraySize)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		uint szVIRGO_Num = 0;
		// Seventh string.
		ret = srcBuf.readUInt32(ref szVIRGO_Num);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			return ret;
		if ((int)szVIRGO_Num > srcBuf.getLeftSize())
		{
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		if ((int)szVIRGO_Num > (this.szVIRGO_ByteArray.GetLength(0)))
		{
			if (szVIRGO_Num <= LENGTH_szVIRGO)
			{
				this.szVIRGO_ByteArray = new byte[szVIRGO_Num];
			} else
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
		}
		if (szVIRGO_Num < 1)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}
		ret = srcBuf.readCString(ref this.szVIRGO_ByteArray, (int)szVIRGO_Num);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			return ret;
		if (this.szVIRGO_ByteArray[szVIRGO_Num-1] != (byte)0)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		int szVIRGO_ByteArraySize = TdrTypeUtil.cstrlen(szVIRGO_ByteArray) + 1;
		if (szVIRGO_Num != szVIRGO_ByteArraySize)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		uint szARIES_Num = 0;
		// Eighth string.
		ret = srcBuf.readUInt32(ref szARIES_Num);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			return ret;
		if ((int)szARIES_Num > srcBuf.getLeftSize())
		{
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		if ((int)szARIES_Num > (this.szARIES_ByteArray.GetLength(0)))
		{
			if (szARIES_Num <= LENGTH_szARIES)
			{
				this.szARIES_ByteArray = new byte[szARIES_Num];
			} else
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
		}
		if (szARIES_Num < 1)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}
		ret = srcBuf.readCString(ref this.szARIES_ByteArray, (int)szARIES_Num);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			return ret;
		if (this.szARIES_ByteArray[szARIES_Num-1] != (byte)0)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		int szARIES_ByteArraySize = TdrTypeUtil.cstrlen(szARIES_ByteArray) + 1;
		if (szARIES_Num != szARIES_ByteArraySize)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		uint szSAGITTARIUS_Num = 0;
		// Ninth string.
		ret = srcBuf.readUInt32(ref szSAGITTARIUS_Num);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			return ret;
		if ((int)szSAGITTARIUS_Num > srcBuf.getLeftSize())
		{
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		if ((int)szSAGITTARIUS_Num > (this.szSAGITTARIUS_ByteArray.GetLength(0)))
		{
			if (szSAGITTARIUS_Num <= LENGTH_szSAGITTARIUS)
			{
				this.szSAGITTARIUS_ByteArray = new byte[szSAGITTARIUS_Num];
			} else
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
		}
		if (szSAGITTARIUS_Num < 1)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}
		ret = srcBuf.readCString(ref this.szSAGITTARIUS_ByteArray, (int)szSAGITTARIUS_Num);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			return ret;
		if (this.szSAGITTARIUS_ByteArray[szSAGITTARIUS_Num-1] != (byte)0)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		int szSAGITTARIUS_ByteArraySize = TdrTypeUtil.cstrlen(szSAGITTARIUS_ByteArray) + 1;
		if (szSAGITTARIUS_Num != szSAGITTARIUS_ByteArraySize)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		uint szLIBRA_Num = 0;
		// Tenth string.
		ret = srcBuf.readUInt32(ref szLIBRA_Num);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			return ret;
		if ((int)szLIBRA_Num > srcBuf.getLeftSize())
		{
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		if ((int)szLIBRA_Num > (this.szLIBRA_ByteArray.GetLength(0)))
		{
			if (szLIBRA_Num <= LENGTH_szLIBRA)
			{
				this.szLIBRA_ByteArray = new byte[szLIBRA_Num];
			} else
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
		}
		if (szLIBRA_Num < 1)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}
		ret = srcBuf.readCString(ref this.szLIBRA_ByteArray, (int)szLIBRA_Num);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			return ret;
		if (this.szLIBRA_ByteArray[szLIBRA_Num-1] != (byte)0)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		int szLIBRA_ByteArraySize = TdrTypeUtil.cstrlen(szLIBRA_ByteArray) + 1;
		if (szLIBRA_Num != szLIBRA_ByteArraySize)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		uint szAQUARIUS_Num = 0;
		// Eleventh string.
		ret = srcBuf.readUInt32(ref szAQUARIUS_Num);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			return ret;
		if ((int)szAQUARIUS_Num > srcBuf.getLeftSize())
		{
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		if ((int)szAQUARIUS_Num > (this.szAQUARIUS_ByteArray.GetLength(0)))
		{
			if (szAQUARIUS_Num <= LENGTH_szAQUARIUS)
			{
				this.szAQUARIUS_ByteArray = new byte[szAQUARIUS_Num];
			} else
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
		}
		if (szAQUARIUS_Num < 1)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}
		ret = srcBuf.readCString(ref this.szAQUARIUS_ByteArray, (int)szAQUARIUS_Num);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			return ret;
		if (this.szAQUARIUS_ByteArray[szAQUARIUS_Num-1] != (byte)0)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		int szAQUARIUS_ByteArraySize = TdrTypeUtil.cstrlen(szAQUARIUS_ByteArray) + 1;
		if (szAQUARIUS_Num != szAQUARIUS_ByteArraySize)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		uint szGEMINI_Num = 0;
		// Twelfth and last string; after it the buffer position sits just past its terminator.
		ret = srcBuf.readUInt32(ref szGEMINI_Num);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			return ret;
		if ((int)szGEMINI_Num > srcBuf.getLeftSize())
		{
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		if ((int)szGEMINI_Num > (this.szGEMINI_ByteArray.GetLength(0)))
		{
			if (szGEMINI_Num <= LENGTH_szGEMINI)
			{
				this.szGEMINI_ByteArray = new byte[szGEMINI_Num];
			} else
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
		}
		if (szGEMINI_Num < 1)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}
		ret = srcBuf.readCString(ref this.szGEMINI_ByteArray, (int)szGEMINI_Num);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			return ret;
		if (this.szGEMINI_ByteArray[szGEMINI_Num-1] != (byte)0)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		int szGEMINI_ByteArraySize = TdrTypeUtil.cstrlen(szGEMINI_ByteArray) + 1;
		if (szGEMINI_Num != szGEMINI_ByteArraySize)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		// Reached only when all twelve strings have passed every check, so the public strings
		// change all together or not at all.
		TransferData();
		// ret still holds TDR_NO_ERROR from the final readCString.
		return ret;
	}
}
}

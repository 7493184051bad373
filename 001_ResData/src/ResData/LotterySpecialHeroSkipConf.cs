/*
 * Reads one record from a TdrReadBuf in a fixed order: two uint32 values, four length-prefixed C
 * strings, then a single byte. unpack checks each string's declared length against the bytes left
 * in the buffer, a 64-byte cap and the string's own terminator. It reads the strings into private
 * byte arrays, and TransferData converts those into the public string fields. Any read or check
 * that fails returns its error at once, so the string fields are only filled after every field has
 * been read. construct does no work and reports success.
 */
using tsf4g_tdr_csharp;
using Assets.Plugins.Common;




namespace ResData
{
	public class LotterySpecialHeroSkipConf
	{
		public uint dwHeroID;
		public uint dwDropID;
		/// <summary>
		/// Scratch buffers for the raw string bytes. They start at one byte, grow during unpack up
		/// to their LENGTH_ cap, and are set to null by TransferData once converted.
		/// </summary>
		private byte[] szStartTime_ByteArray;
		private byte[] szEndTime_ByteArray;
		private byte[] szServerOpenMinDay_ByteArray;
		private byte[] szServerOpenMaxDay_ByteArray;
		public byte bIgnoreRule;
		/// <summary>
		/// Decoded text of the matching byte arrays; each stays string.Empty until an unpack
		/// finishes every read.
		/// </summary>
		public string szStartTime;
		public string szEndTime;
		public string szServerOpenMinDay;
		public string szServerOpenMaxDay;
		public LotterySpecialHeroSkipConf()
		{
			szStartTime_ByteArray = new byte[1];
			szEndTime_ByteArray = new byte[1];
			szServerOpenMinDay_ByteArray = new byte[1];
			szServerOpenMaxDay_ByteArray = new byte[1];
			szStartTime = string.Empty;
			szEndTime = string.Empty;
			szServerOpenMinDay = string.Empty;
			szServerOpenMaxDay = string.Empty;
		}


		/// <summary>
		/// Version window for unpack: a cutVer of 0 or above CURRVERSION is clamped, and one below
		/// BASEVERSION is rejected.
		/// </summary>
		public static readonly uint BASEVERSION = 1;

		public static readonly uint CURRVERSION = 1;


		/// <summary>
		/// Upper bound, in bytes including the terminating zero, on the declared length of each
		/// string field.
		/// </summary>
		public static readonly uint LENGTH_szStartTime = 64;

		public static readonly uint LENGTH_szEndTime = 64;

		public static readonly uint LENGTH_szServerOpenMinDay = 64;

		public static readonly uint LENGTH_szServerOpenMaxDay = 64;




		/// <summary>
		/// Runs as unpack's last step. It decodes each raw byte array with
		/// StringOperator.ToUtf8String, then drops the array reference.
		/// </summary>
		private void TransferData()
		{
			szStartTime = StringOperator.ToUtf8String(szStartTime_ByteArray);
			szStartTime_ByteArray = null;
			szEndTime = StringOperator.ToUtf8String(szEndTime_ByteArray);
			szEndTime_ByteArray = null;
			szServerOpenMinDay = StringOperator.ToUtf8String(szServerOpenMinDay_ByteArray);
			szServerOpenMinDay_ByteArray = null;
			szServerOpenMaxDay = StringOperator.ToUtf8String(szServerOpenMaxDay_ByteArray);
			szServerOpenMaxDay_ByteArray = null;
		}


		/// <summary>
		/// Returns success without changing any field.
		/// </summary>
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			return result;
		}
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			// A cutVer of 0 or above CURRVERSION is clamped to CURRVERSION; for example, 0 and 7
			// both become 1 here.
			if (cutVer == 0u || LotterySpecialHeroSkipConf.CURRVERSION < cutVer)
			{
				cutVer = LotterySpecialHeroSkipConf.CURRVERSION;
			}
			if (LotterySpecialHeroSkipConf.BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			result = srcBuf.readUInt32(ref dwHeroID);
			// Any error code ordered above TDR_NO_ERROR stops the unpack, and fields read before
			// it keep their new values.
			if (result > TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			result = srcBuf.readUInt32(ref dwDropID);
			if (result > TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			// Each string is stored as a uint32 byte count, terminator included, followed by that
			// many bytes.
			uint num = 0u;
			result = srcBuf.readUInt32(ref num);
			if (result > TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			// Rejects a count larger than what is left in the buffer, before any allocation.
			if (num > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			// The buffer only grows. A count above its length and within 64 gets a new array of
			// exactly that size: 20 gives byte[20], while 65 returns TDR_ERR_STR_LEN_TOO_BIG.
			if (num > (long)szStartTime_ByteArray.GetLength(0))
			{
				if (num <= LotterySpecialHeroSkipConf.LENGTH_szStartTime)
				{
					szStartTime_ByteArray = new byte[num];
				}
				else
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}
			// A count of zero is rejected, since at least the terminator byte must be present.
			if (1u > num)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			result = srcBuf.readCString(ref szStartTime_ByteArray, (int)num);
			if (result > TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			// The last byte read must be zero, and cstrlen plus one must equal the count; a count
			// of 6 passes only when cstrlen reports 5.
			if (szStartTime_ByteArray[(int)num - 1] != 0)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int num2 = TdrTypeUtil.cstrlen(szStartTime_ByteArray) + 1;
			if (num != num2)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			// The next three strings repeat the same count, bounds, read and terminator checks
			// against their own arrays and caps.
			num = 0u;
			result = srcBuf.readUInt32(ref num);
			if (result > TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			if (num > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if (num > (long)szEndTime_ByteArray.GetLength(0))
			{
				if (num <= LotterySpecialHeroSkipConf.LENGTH_szEndTime)
				{
					szEndTime_ByteArray = new byte[num];
				}
				else
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}
			if (1u > num)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			result = srcBuf.readCString(ref szEndTime_ByteArray, (int)num);
			if (result > TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			if (szEndTime_ByteArray[(int)num - 1] != 0)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			num2 = TdrTypeUtil.cstrlen(szEndTime_ByteArray) + 1;
			if (num != num2)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			num = 0u;
			result = srcBuf.readUInt32(ref num);
			if (result > TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			if (num > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if (num > (long)szServerOpenMinDay_ByteArray.GetLength(0))
			{
				if (num <= LotterySpecialHeroSkipConf.LENGTH_szServerOpenMinDay)
				{
					szServerOpenMinDay_ByteArray = new byte[num];
				}
				else
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}
			if (1u > num)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			result = srcBuf.readCString(ref szServerOpenMinDay_ByteArray, (int)num);
			if (result > TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			if (szServerOpenMinDay_ByteArray[(int)num - 1] != 0)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			num2 = TdrTypeUtil.cstrlen(szServerOpenMinDay_ByteArray) + 1;
			if (num != num2)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			num = 0u;
			result = srcBuf.readUInt32(ref num);
			if (result > TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			if (num > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if (num > (long)szServerOpenMaxDay_ByteArray.GetLength(0))
			{
				if (num <= LotterySpecialHeroSkipConf.LENGTH_szServerOpenMaxDay)
				{
					szServerOpenMaxDay_ByteArray = new byte[num];
				}
				else
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}
			if (1u > num)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			result = srcBuf.readCString(ref szServerOpenMaxDay_ByteArray, (int)num);
			if (result > TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			if (szServerOpenMaxDay_ByteArray[(int)num - 1] != 0)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			num2 = TdrTypeUtil.cstrlen(szServerOpenMaxDay_ByteArray) + 1;
			if (num != num2)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			// The trailing byte is read after all strings, and only when it succeeds are the
			// strings decoded.
			result = srcBuf.readUInt8(ref bIgnoreRule);
			if (result > TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			this.TransferData();
			return result;
		}
	}
}

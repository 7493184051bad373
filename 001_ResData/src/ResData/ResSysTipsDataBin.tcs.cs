/*
 * Decodes one system-tips trigger record from a TDR read buffer. unpack reads an id, a trigger
 * type, four int parameters, a content-format string, three int fields, three more strings and a
 * final show-control byte, stopping at the first non-success TdrError code. Strings are read into
 * private byte arrays and only become the public string fields through TransferData once every
 * field is in. The order of reads in unpack is the wire layout, and rearranging it would misread
 * every later field.
 */
using Assets.Plugins.Common;
using tsf4g_tdr_csharp;

namespace ResData
{
	/// <summary>
	/// After a failed unpack, the numeric fields may be partly overwritten while the strings keep
	/// their earlier values.
	/// </summary>
	public class ResSysTipsTrigger 
	{
		public uint dwID;
		public byte bTriggerType;
		/// <summary>
		/// Always four entries; unpack fills indexes 0 through 3 in order without resizing.
		/// </summary>
		public int[] TriggerParam;
		/// <summary>
		/// Raw string buffers, terminator included; each may be replaced by a larger array during
		/// unpack and is set to null by TransferData.
		/// </summary>
		private byte[] szContentFormat_ByteArray;
		public int iLastTime;
		public int iPriority;
		public int iDropTime;
		private byte[] szScene_ByteArray;
		private byte[] szEffect_ByteArray;
		private byte[] szBorder_ByteArray;
		public byte bShowCtrl;
		public string szContentFormat;
		public string szScene;
		public string szEffect;
		public string szBorder;

		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		/// <summary>
		/// Byte caps include the terminating zero, so the content format holds at most 249 content
		/// bytes and the scene, effect and border strings at most 79 each.
		/// </summary>
		public static readonly uint LENGTH_szContentFormat = 250;
		public static readonly uint LENGTH_szScene = 80;
		public static readonly uint LENGTH_szEffect = 80;
		public static readonly uint LENGTH_szBorder = 80;

		/// <summary>
		/// Allocates the four-slot parameter array and the one-byte string buffers that unpack
		/// indexes and measures directly.
		/// </summary>
		public ResSysTipsTrigger()
		{
			TriggerParam = new int[4];
			szContentFormat_ByteArray = new byte[1];
			szScene_ByteArray = new byte[1];
			szEffect_ByteArray = new byte[1];
			szBorder_ByteArray = new byte[1];
			szContentFormat = string.Empty;
			szScene = string.Empty;
			szEffect = string.Empty;
			szBorder = string.Empty;
		}

		/// <summary>
		/// Turns each raw buffer into its public string with StringOperator.ToUtf8String and drops
		/// the buffer reference; it runs only at the end of a fully successful unpack.
		/// </summary>
		private void TransferData()
		{
			szContentFormat = StringOperator.ToUtf8String(szContentFormat_ByteArray);
			szContentFormat_ByteArray = null;
			szScene = StringOperator.ToUtf8String(szScene_ByteArray);
			szScene_ByteArray = null;
			szEffect = StringOperator.ToUtf8String(szEffect_ByteArray);
			szEffect_ByteArray = null;
			szBorder = StringOperator.ToUtf8String(szBorder_ByteArray);
			szBorder_ByteArray = null;
		}

		/// <summary>
		/// Returns TDR_NO_ERROR and leaves all fields at their constructor defaults.
		/// </summary>
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			return ret;
		}
		/// <summary>
		/// Reads the record from srcBuf in wire order and returns the first failing read's error
		/// code immediately. cutVer only selects the layout version here.
		/// </summary>
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			// Version 0, or any version above CURRVERSION, is treated as CURRVERSION: 0 and 7 both
			// become 1.
			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			ret = srcBuf.readUInt32(ref this.dwID);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt8(ref this.bTriggerType);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // Four signed parameters are read back to back; the loop bound must match the
            // constructor's array size.
            for (int i = 0; i < 4; i++)
            {
                ret = srcBuf.readInt32(ref this.TriggerParam[i]);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            // Each string is a uint32 byte count, terminator included, followed by that many
            // bytes. A count above the bytes left fails as a short buffer, and growth past the cap
            // fails as too big. A zero count fails as too small, and the last byte must be zero
            // with cstrlen plus one equal to the count.
            uint szContentFormat_ByteArrayCount = 0;
            ret = srcBuf.readUInt32(ref szContentFormat_ByteArrayCount);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            if (szContentFormat_ByteArrayCount > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            // A buffer already large enough is reused without consulting LENGTH_szContentFormat;
            // only a growth beyond 250 is refused.
            if (szContentFormat_ByteArrayCount > szContentFormat_ByteArray.GetLength(0))
            {
                if (szContentFormat_ByteArrayCount <= LENGTH_szContentFormat)
                {
                    szContentFormat_ByteArray = new byte[szContentFormat_ByteArrayCount];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1 > szContentFormat_ByteArrayCount)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            ret = srcBuf.readCString(ref szContentFormat_ByteArray, (int)szContentFormat_ByteArrayCount);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            if (0 != szContentFormat_ByteArray[szContentFormat_ByteArrayCount - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int szContentFormat_ByteArrayLen = TdrTypeUtil.cstrlen(szContentFormat_ByteArray) + 1;
            if (szContentFormat_ByteArrayCount != szContentFormat_ByteArrayLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // Three int fields sit between the content format and the scene string on the wire.
            ret = srcBuf.readInt32(ref this.iLastTime);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readInt32(ref this.iPriority);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readInt32(ref this.iDropTime);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // Scene string, same checks as above, cap of 80 bytes.
            uint szScene_ByteArrayCount = 0;
            ret = srcBuf.readUInt32(ref szScene_ByteArrayCount);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            if (szScene_ByteArrayCount > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (szScene_ByteArrayCount > szScene_ByteArray.GetLength(0))
            {
                if (szScene_ByteArrayCount <= LENGTH_szScene)
                {
                    szScene_ByteArray = new byte[szScene_ByteArrayCount];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1 > szScene_ByteArrayCount)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            ret = srcBuf.readCString(ref szScene_ByteArray, (int)szScene_ByteArrayCount);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            if (0 != szScene_ByteArray[szScene_ByteArrayCount - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int szScene_ByteArrayLen = TdrTypeUtil.cstrlen(szScene_ByteArray) + 1;
            if (szScene_ByteArrayCount != szScene_ByteArrayLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // Effect string, same checks, cap of 80.
            uint szEffect_ByteArrayCount = 0;
            ret = srcBuf.readUInt32(ref szEffect_ByteArrayCount);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            if (szEffect_ByteArrayCount > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (szEffect_ByteArrayCount > szEffect_ByteArray.GetLength(0))
            {
                if (szEffect_ByteArrayCount <= LENGTH_szEffect)
                {
                    szEffect_ByteArray = new byte[szEffect_ByteArrayCount];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1 > szEffect_ByteArrayCount)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            ret = srcBuf.readCString(ref szEffect_ByteArray, (int)szEffect_ByteArrayCount);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            if (0 != szEffect_ByteArray[szEffect_ByteArrayCount - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int szEffect_ByteArrayLen = TdrTypeUtil.cstrlen(szEffect_ByteArray) + 1;
            if (szEffect_ByteArrayCount != szEffect_ByteArrayLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // Border string, same checks, cap of 80.
            uint szBorder_ByteArrayCount = 0;
            ret = srcBuf.readUInt32(ref szBorder_ByteArrayCount);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            if (szBorder_ByteArrayCount > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (szBorder_ByteArrayCount > szBorder_ByteArray.GetLength(0))
            {
                if (szBorder_ByteArrayCount <= LENGTH_szBorder)
                {
                    szBorder_ByteArray = new byte[szBorder_ByteArrayCount];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1 > szBorder_ByteArrayCount)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            ret = srcBuf.readCString(ref szBorder_ByteArray, (int)szBorder_ByteArrayCount);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            if (0 != szBorder_ByteArray[szBorder_ByteArrayCount - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int szBorder_ByteArrayLen = TdrTypeUtil.cstrlen(szBorder_ByteArray) + 1;
            if (szBorder_ByteArrayCount != szBorder_ByteArrayLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The show-control byte is the last field of the record.
            ret = srcBuf.readUInt8(ref this.bShowCtrl);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // Strings are converted only here, after every read has succeeded.
            this.TransferData();
			return ret;
		}
		
	}
}

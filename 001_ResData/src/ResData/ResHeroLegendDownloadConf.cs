/*
 * Decodes one hero legend download record from a TdrReadBuf. unpack reads the volume id, then four
 * length-prefixed zero-terminated strings, then a single-byte hero id, and returns the first
 * nonzero error code. Each string lands in a private byte buffer that must pass length, size and
 * terminator checks. TransferData converts the buffers to the public strings and releases them
 * only once every read has succeeded.
 */
using tsf4g_tdr_csharp;

namespace ResData 
{
	/// <summary>
	/// Download entry for a legend volume; the title, content, file size and description strings
	/// each have their own size limit.
	/// </summary>
	public class ResHeroLegendDownloadConf
	{
		public ResHeroLegendDownloadConf()
		{
			// One-byte initial buffers hold a string whose declared length is 1; any longer string
			// gets a fresh array sized to its declared length, up to its LENGTH_ limit.
			szTitle_ByteArray = new byte[1];
			szContent_ByteArray = new byte[1];
			szFileSize_ByteArray = new byte[1];
			szDes_ByteArray = new byte[1];
			szTitle = string.Empty;
			szContent = string.Empty;
			szFileSize = string.Empty;
			szDes = string.Empty;
		}

		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;

		public uint dwVolumeID;
		public static readonly uint LENGTH_szTitle = 64;
		private byte[] szTitle_ByteArray;
		public static readonly uint LENGTH_szContent = 64;
		private byte[] szContent_ByteArray;
		public static readonly uint LENGTH_szFileSize = 32;
		private byte[] szFileSize_ByteArray;
		/// <summary>
		/// The description allows declared lengths up to 512, against 64 for title and content and
		/// 32 for file size; one byte of each limit goes to the terminator.
		/// </summary>
		public static readonly uint LENGTH_szDes = 512;
		private byte[] szDes_ByteArray;
		/// <summary>
		/// Only one byte wide, unlike the 32-bit ids used elsewhere in these records.
		/// </summary>
		public byte bHeroID;
		public string szTitle;
		public string szContent;
		public string szFileSize;
		public string szDes;
		/// <summary>
		/// Called only at the end of a successful unpack; after it runs the byte buffers are null
		/// and only the string fields hold the text.
		/// </summary>
		private void TransferData()
		{
			szTitle = Assets.Plugins.Common.StringOperator.ToUtf8String(szTitle_ByteArray);
			szTitle_ByteArray = null;
			szContent = Assets.Plugins.Common.StringOperator.ToUtf8String(szContent_ByteArray);
			szContent_ByteArray = null;
			szFileSize = Assets.Plugins.Common.StringOperator.ToUtf8String(szFileSize_ByteArray);
			szFileSize_ByteArray = null;
			szDes = Assets.Plugins.Common.StringOperator.ToUtf8String(szDes_ByteArray);
			szDes_ByteArray = null;
		}

		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			return ret;
		}

		/// <summary>
		/// Reading order is dwVolumeID, title, content, file size, description, bHeroID. An early
		/// error leaves the strings at their previous values, because TransferData is skipped.
		/// </summary>
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			ret = srcBuf.readUInt32(ref dwVolumeID);
			if (ret != 0)
			{
				return ret;
			}
			uint szTitleLen = 0;
			ret = srcBuf.readUInt32(ref szTitleLen);
			if (ret != 0)
			{
				return ret;
			}
			// Checks that the declared length fits in the unread part of the buffer before sizing
			// any array.
			if ((int)szTitleLen > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			// A length above the current array size reallocates only while within the limit; for
			// example, 70 for the title exceeds 64 and fails with TDR_ERR_STR_LEN_TOO_BIG.
			if ((int)szTitleLen > szTitle_ByteArray.GetLength(0))
			{
				if (szTitleLen <= LENGTH_szTitle)
				{
					szTitle_ByteArray = new byte[szTitleLen];
				}
				else 
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}
			// A length of 0 is refused, since every string carries at least its zero terminator.
			if (1 > szTitleLen)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			ret = srcBuf.readCString(ref szTitle_ByteArray, (int)szTitleLen);
			if (ret != 0)
			{
				return ret;
			}
			// The final byte must be the terminator, and no zero may come before it.
			if (szTitle_ByteArray[szTitleLen - 1] != 0)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int szTitleActualLen = TdrTypeUtil.cstrlen(szTitle_ByteArray) + 1;
			if (szTitleLen != szTitleActualLen)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			uint szContentLen = 0;
			ret = srcBuf.readUInt32(ref szContentLen);
			if (ret != 0)
			{
				return ret;
			}
			if ((int)szContentLen > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if ((int)szContentLen > szContent_ByteArray.GetLength(0))
			{
				if (szContentLen <= LENGTH_szContent)
				{
					szContent_ByteArray = new byte[szContentLen];
				}
				else 
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}
			if (1 > szContentLen)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			ret = srcBuf.readCString(ref szContent_ByteArray, (int)szContentLen);
			if (ret != 0)
			{
				return ret;
			}
			if (szContent_ByteArray[szContentLen - 1] != 0)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int szContentActualLen = TdrTypeUtil.cstrlen(szContent_ByteArray) + 1;
			if (szContentLen != szContentActualLen)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			uint szFileSizeLen = 0;
			ret = srcBuf.readUInt32(ref szFileSizeLen);
			if (ret != 0)
			{
				return ret;
			}
			if ((int)szFileSizeLen > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if ((int)szFileSizeLen > szFileSize_ByteArray.GetLength(0))
			{
				if (szFileSizeLen <= LENGTH_szFileSize)
				{
					szFileSize_ByteArray = new byte[szFileSizeLen];
				}
				else 
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}
			if (1 > szFileSizeLen)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			ret = srcBuf.readCString(ref szFileSize_ByteArray, (int)szFileSizeLen);
			if (ret != 0)
			{
				return ret;
			}
			if (szFileSize_ByteArray[szFileSizeLen - 1] != 0)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int szFileSizeActualLen = TdrTypeUtil.cstrlen(szFileSize_ByteArray) + 1;
			if (szFileSizeLen != szFileSizeActualLen)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			// The description follows the same checks, but its larger limit lets a single string
			// take up to 512 bytes of the stream.
			uint szDesLen = 0;
			ret = srcBuf.readUInt32(ref szDesLen);
			if (ret != 0)
			{
				return ret;
			}
			if ((int)szDesLen > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if ((int)szDesLen > szDes_ByteArray.GetLength(0))
			{
				if (szDesLen <= LENGTH_szDes)
				{
					szDes_ByteArray = new byte[szDesLen];
				}
				else 
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}
			if (1 > szDesLen)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			ret = srcBuf.readCString(ref szDes_ByteArray, (int)szDesLen);
			if (ret != 0)
			{
				return ret;
			}
			if (szDes_ByteArray[szDesLen - 1] != 0)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int szDesActualLen = TdrTypeUtil.cstrlen(szDes_ByteArray) + 1;
			if (szDesLen != szDesActualLen)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			// Read last, so a buffer cut short after the description fails here and leaves the
			// strings unconverted.
			ret = srcBuf.readUInt8(ref bHeroID);
			if (ret != 0)
			{
				return ret;
			}
			TransferData();
			return ret;
		}

	}
}

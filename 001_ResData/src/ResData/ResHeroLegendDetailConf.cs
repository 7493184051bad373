/*
 * Decodes one hero legend detail record from a TdrReadBuf. unpack reads fixed-width integers, four
 * length-prefixed zero-terminated strings and three nested HelpHeroStruct entries in a fixed wire
 * order, and stops at the first nonzero error code. Each string is first read into a private byte
 * buffer and checked against its declared length. Only after every field has been read does
 * TransferData turn those buffers into the public string fields and drop them. The caller creates
 * an instance and then calls unpack; construct does nothing and returns TDR_NO_ERROR.
 */
using tsf4g_tdr_csharp;

namespace ResData 
{
	/// <summary>
	/// A pair of unsigned 32-bit ids nested three times in each detail record; its unpack reads
	/// dwID then dwMicroID from the shared buffer, leaving the buffer positioned for the next
	/// entry.
	/// </summary>
	public class HelpHeroStruct
	{
		public HelpHeroStruct()
		{
		}

		/// <summary>
		/// Both version bounds are 1, so the accepted cutVer range is a single version.
		/// </summary>
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;

		public uint dwID;
		public uint dwMicroID;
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
			// A cutVer of 0 or above CURRVERSION is clamped to CURRVERSION; for example, both 0
			// and 5 become 1.
			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			ret = srcBuf.readUInt32(ref dwID);
			if (ret != 0)
			{
				return ret;
			}
			ret = srcBuf.readUInt32(ref dwMicroID);
			if (ret != 0)
			{
				return ret;
			}
			TransferData();
			return ret;
		}

	}
	/// <summary>
	/// Hero legend detail record; the public string fields hold converted text only after a
	/// successful unpack.
	/// </summary>
	public class ResHeroLegendDetailConf
	{
		public ResHeroLegendDetailConf()
		{
			// Buffers start at one byte, so a string whose declared length is 1 (just the
			// terminator) is read in place, and a longer one gets a new array of exactly its
			// declared length.
			szTitle_ByteArray = new byte[1];
			szVolumeCoverPath_ByteArray = new byte[1];
			szContentsPath_ByteArray = new byte[1];
			szComicPath_ByteArray = new byte[1];
			// The count 3 must match the unpack loop, which always reads exactly three entries
			// whatever the data holds.
			astHelpHeros = new HelpHeroStruct[3];
			for (int i = 0; i < 3; i++)
			{
				astHelpHeros[i] = new HelpHeroStruct();
			}
			szTitle = string.Empty;
			szVolumeCoverPath = string.Empty;
			szContentsPath = string.Empty;
			szComicPath = string.Empty;
		}

		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;

		public uint dwID;
		public uint dwVolumeID;
		/// <summary>
		/// Upper bound on a string's declared length, terminator included; a length of 65 or more
		/// fails with TDR_ERR_STR_LEN_TOO_BIG.
		/// </summary>
		public static readonly uint LENGTH_szTitle = 64;
		private byte[] szTitle_ByteArray;
		public static readonly uint LENGTH_szVolumeCoverPath = 64;
		private byte[] szVolumeCoverPath_ByteArray;
		public static readonly uint LENGTH_szContentsPath = 64;
		private byte[] szContentsPath_ByteArray;
		public static readonly uint LENGTH_szComicPath = 64;
		private byte[] szComicPath_ByteArray;
		public uint dwUnlockLevel;
		public HelpHeroStruct[] astHelpHeros;
		public uint dwHeroID;
		public byte bEffectType;
		public uint dwEffectParam1;
		public uint dwEffectParam2;
		public string szTitle;
		public string szVolumeCoverPath;
		public string szContentsPath;
		public string szComicPath;
		/// <summary>
		/// Replaces each byte buffer with its string from StringOperator.ToUtf8String and then sets
		/// the buffer to null, so unpack depends on the buffers the constructor allocated.
		/// </summary>
		private void TransferData()
		{
			szTitle = Assets.Plugins.Common.StringOperator.ToUtf8String(szTitle_ByteArray);
			szTitle_ByteArray = null;
			szVolumeCoverPath = Assets.Plugins.Common.StringOperator.ToUtf8String(szVolumeCoverPath_ByteArray);
			szVolumeCoverPath_ByteArray = null;
			szContentsPath = Assets.Plugins.Common.StringOperator.ToUtf8String(szContentsPath_ByteArray);
			szContentsPath_ByteArray = null;
			szComicPath = Assets.Plugins.Common.StringOperator.ToUtf8String(szComicPath_ByteArray);
			szComicPath_ByteArray = null;
		}

		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			return ret;
		}

		/// <summary>
		/// Fields are read in strict wire order. Any nonzero code returns at once, leaving earlier
		/// fields filled and the string fields unchanged, because TransferData is then skipped.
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
			ret = srcBuf.readUInt32(ref dwID);
			if (ret != 0)
			{
				return ret;
			}
			ret = srcBuf.readUInt32(ref dwVolumeID);
			if (ret != 0)
			{
				return ret;
			}
			// Each string is sent as a uint32 length that counts the terminating zero, followed by
			// that many bytes.
			uint szTitleLen = 0;
			ret = srcBuf.readUInt32(ref szTitleLen);
			if (ret != 0)
			{
				return ret;
			}
			// A declared length larger than the unread part of the buffer is refused before any
			// allocation.
			if ((int)szTitleLen > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			// The buffer only grows. A length of 1 reuses the one-byte array; a length of 10
			// allocates ten bytes, since 10 is within LENGTH_szTitle.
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
			// A declared length of 0 passes both earlier checks and is refused here, because even
			// an empty string needs its terminator.
			if (1 > szTitleLen)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			ret = srcBuf.readCString(ref szTitle_ByteArray, (int)szTitleLen);
			if (ret != 0)
			{
				return ret;
			}
			if (szTitle_ByteArray[szTitleLen - 1] != 0)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			// Counting up to the first zero and adding one must give the declared length, so no
			// zero may appear earlier. For example, a,b,c,0 with length 4 passes, while a,b,0,0
			// gives 2+1=3 and fails.
			int szTitleActualLen = TdrTypeUtil.cstrlen(szTitle_ByteArray) + 1;
			if (szTitleLen != szTitleActualLen)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			// The cover, contents and comic paths below repeat the title's checks, each with its
			// own LENGTH_ limit of 64.
			uint szVolumeCoverPathLen = 0;
			ret = srcBuf.readUInt32(ref szVolumeCoverPathLen);
			if (ret != 0)
			{
				return ret;
			}
			if ((int)szVolumeCoverPathLen > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if ((int)szVolumeCoverPathLen > szVolumeCoverPath_ByteArray.GetLength(0))
			{
				if (szVolumeCoverPathLen <= LENGTH_szVolumeCoverPath)
				{
					szVolumeCoverPath_ByteArray = new byte[szVolumeCoverPathLen];
				}
				else 
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}
			if (1 > szVolumeCoverPathLen)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			ret = srcBuf.readCString(ref szVolumeCoverPath_ByteArray, (int)szVolumeCoverPathLen);
			if (ret != 0)
			{
				return ret;
			}
			if (szVolumeCoverPath_ByteArray[szVolumeCoverPathLen - 1] != 0)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int szVolumeCoverPathActualLen = TdrTypeUtil.cstrlen(szVolumeCoverPath_ByteArray) + 1;
			if (szVolumeCoverPathLen != szVolumeCoverPathActualLen)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			uint szContentsPathLen = 0;
			ret = srcBuf.readUInt32(ref szContentsPathLen);
			if (ret != 0)
			{
				return ret;
			}
			if ((int)szContentsPathLen > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if ((int)szContentsPathLen > szContentsPath_ByteArray.GetLength(0))
			{
				if (szContentsPathLen <= LENGTH_szContentsPath)
				{
					szContentsPath_ByteArray = new byte[szContentsPathLen];
				}
				else 
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}
			if (1 > szContentsPathLen)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			ret = srcBuf.readCString(ref szContentsPath_ByteArray, (int)szContentsPathLen);
			if (ret != 0)
			{
				return ret;
			}
			if (szContentsPath_ByteArray[szContentsPathLen - 1] != 0)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int szContentsPathActualLen = TdrTypeUtil.cstrlen(szContentsPath_ByteArray) + 1;
			if (szContentsPathLen != szContentsPathActualLen)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			uint szComicPathLen = 0;
			ret = srcBuf.readUInt32(ref szComicPathLen);
			if (ret != 0)
			{
				return ret;
			}
			if ((int)szComicPathLen > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if ((int)szComicPathLen > szComicPath_ByteArray.GetLength(0))
			{
				if (szComicPathLen <= LENGTH_szComicPath)
				{
					szComicPath_ByteArray = new byte[szComicPathLen];
				}
				else 
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}
			if (1 > szComicPathLen)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			ret = srcBuf.readCString(ref szComicPath_ByteArray, (int)szComicPathLen);
			if (ret != 0)
			{
				return ret;
			}
			if (szComicPath_ByteArray[szComicPathLen - 1] != 0)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int szComicPathActualLen = TdrTypeUtil.cstrlen(szComicPath_ByteArray) + 1;
			if (szComicPathLen != szComicPathActualLen)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			ret = srcBuf.readUInt32(ref dwUnlockLevel);
			if (ret != 0)
			{
				return ret;
			}
			// Each helper entry receives the clamped cutVer and reads from the same buffer, so the
			// three entries are taken back to back.
			for (int i = 0; i < 3; i++)
			{
				ret = astHelpHeros[i].unpack(ref srcBuf, cutVer);
				if (ret != 0)
				{
					return ret;
				}
			}
			ret = srcBuf.readUInt32(ref dwHeroID);
			if (ret != 0)
			{
				return ret;
			}
			// bEffectType is read as a single byte; the two effect parameters after it are 32-bit.
			ret = srcBuf.readUInt8(ref bEffectType);
			if (ret != 0)
			{
				return ret;
			}
			ret = srcBuf.readUInt32(ref dwEffectParam1);
			if (ret != 0)
			{
				return ret;
			}
			ret = srcBuf.readUInt32(ref dwEffectParam2);
			if (ret != 0)
			{
				return ret;
			}
			// The strings become visible only here, after the last numeric field has been read.
			TransferData();
			return ret;
		}

	}
}

/*
 * Holds one record made of three 32-bit fields and eight text fields, decoded from a TDR read
 * buffer. unpack reads dwID, the name string, dwColorType, the icon string, dwHeroID and then six
 * more strings back to back, in that order, which is the byte layout the buffer must follow. Each
 * string goes through the same steps: a 32-bit byte count, a check against the bytes left, growth
 * of a private staging array up to its LENGTH_ cap, a read, and two terminator checks. Only after
 * all eight strings pass does TransferData convert every staging array into its public string
 * field.
 */
using System.Security.Cryptography;
using System.Xml.Serialization;
using tsf4g_tdr_csharp;


namespace ResData
{
	public class ResStarBlessInfoConf
	{
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		public uint dwID;
		/// <summary>
		/// Each staging array like this one holds raw string bytes, terminating zero included, from
		/// the read until TransferData; each pairs with the LENGTH_ cap declared right after it.
		/// </summary>
		private byte[] szStarName_ByteArray;
		/// <summary>
		/// Caps include the terminator: 32 bytes allow 31 bytes of text, and the 256-byte caps
		/// allow 255.
		/// </summary>
		public static readonly uint LENGTH_szStarName = 32;
		public uint dwColorType;
		private byte[] szStarIcon_ByteArray;
		public static readonly uint LENGTH_szStarIcon = 32;
		public uint dwHeroID;
		private byte[] szStarDes_ByteArray;
		public static readonly uint LENGTH_szStarDes = 32;
		private byte[] szLastTime_ByteArray;
		public static readonly uint LENGTH_szLastTime = 32;
		private byte[] szHallPopLabel1_ByteArray;
		public static readonly uint LENGTH_szHallPopLabel1 = 256;
		private byte[] szHallPopLabel2_ByteArray;
		public static readonly uint LENGTH_szHallPopLabel2 = 128;
		private byte[] szBlessCard1_ByteArray;
		public static readonly uint LENGTH_szBlessCard1 = 256;
		private byte[] szBlessCard2_ByteArray;
		public static readonly uint LENGTH_szBlessCard2 = 256;
		/// <summary>
		/// The public strings keep their previous values, empty for a new object, if unpack fails
		/// at any step, since TransferData runs only at the very end.
		/// </summary>
		public string szStarName;
		public string szStarIcon;
		public string szStarDes;
		public string szLastTime;
		public string szHallPopLabel1;
		public string szHallPopLabel2;
		public string szBlessCard1;
		public string szBlessCard2;

		private void TransferData()
		{
			// Converts each staging array with StringOperator.ToUtf8String and then nulls it, so
			// after a successful unpack the object keeps only the string fields.
			szStarName = Assets.Plugins.Common.StringOperator.ToUtf8String(szStarName_ByteArray);
			szStarName_ByteArray = null;
			szStarIcon = Assets.Plugins.Common.StringOperator.ToUtf8String(szStarIcon_ByteArray);
			szStarIcon_ByteArray = null;
			szStarDes = Assets.Plugins.Common.StringOperator.ToUtf8String(szStarDes_ByteArray);
			szStarDes_ByteArray = null;
			szLastTime = Assets.Plugins.Common.StringOperator.ToUtf8String(szLastTime_ByteArray);
			szLastTime_ByteArray = null;
			szHallPopLabel1 = Assets.Plugins.Common.StringOperator.ToUtf8String(szHallPopLabel1_ByteArray);
			szHallPopLabel1_ByteArray = null;
			szHallPopLabel2 = Assets.Plugins.Common.StringOperator.ToUtf8String(szHallPopLabel2_ByteArray);
			szHallPopLabel2_ByteArray = null;
			szBlessCard1 = Assets.Plugins.Common.StringOperator.ToUtf8String(szBlessCard1_ByteArray);
			szBlessCard1_ByteArray = null;
			szBlessCard2 = Assets.Plugins.Common.StringOperator.ToUtf8String(szBlessCard2_ByteArray);
			szBlessCard2_ByteArray = null;
		}

		public ResStarBlessInfoConf()
		{
			// Each staging array starts at one byte, enough for an empty string; longer strings
			// make unpack allocate a replacement of exactly the declared count.
			szStarName_ByteArray = new byte[1];
			szStarIcon_ByteArray = new byte[1];
			szStarDes_ByteArray = new byte[1];
			szLastTime_ByteArray = new byte[1];
			szHallPopLabel1_ByteArray = new byte[1];
			szHallPopLabel2_ByteArray = new byte[1];
			szBlessCard1_ByteArray = new byte[1];
			szBlessCard2_ByteArray = new byte[1];
			szStarName = string.Empty;
			szStarIcon = string.Empty;
			szStarDes = string.Empty;
			szLastTime = string.Empty;
			szHallPopLabel1 = string.Empty;
			szHallPopLabel2 = string.Empty;
			szBlessCard1 = string.Empty;
			szBlessCard2 = string.Empty;
		}

		public TdrError.ErrorType construct ()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			// cutVer 0 or any value above 1 becomes CURRVERSION; no nested record reads it in this
			// class, since every field is a plain integer or string.
			if (0 == cutVer || cutVer > CURRVERSION)
			{
				cutVer = CURRVERSION;
			}
			else if (cutVer < BASEVERSION)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// Read element dwID
			iRet = srcBuf.readUInt32(ref dwID);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
	{
				return iRet;
			}

			//获取StringLen
			uint szStarName_ByteArrayLen = 0;
			// Name length prefix: the byte count includes the terminator, so the text "abcd" plus
			// its zero is sent with a count of 5.
			iRet = srcBuf.readUInt32(ref szStarName_ByteArrayLen);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// Refuses counts larger than the unread remainder before allocating anything, so an
			// oversized prefix stops here.
			if (szStarName_ByteArrayLen > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}

			// Grow only: a count of 20 on the one-byte array allocates 20 bytes because 20 ≤ 32,
			// while a count of 40 returns TDR_ERR_STR_LEN_TOO_BIG with nothing read.
			if (szStarName_ByteArrayLen > szStarName_ByteArray.GetLength(0))
			{
				if (szStarName_ByteArrayLen <= LENGTH_szStarName)
				{
					szStarName_ByteArray = new byte[szStarName_ByteArrayLen];
				}
				else
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}

			// Runs after the grow step, because a zero count skips growth; it is rejected here
			// since the terminator check below reads byte count minus one.
			if (szStarName_ByteArrayLen < 1) 
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

			// Read element szStarName
			iRet = srcBuf.readCString(ref szStarName_ByteArray, (int)szStarName_ByteArrayLen);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// The last declared byte must be the zero terminator.
			if (szStarName_ByteArray[szStarName_ByteArrayLen-1] != 0)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			// cstrlen plus one must equal the count, so an earlier zero fails: 'a','b',0,'c',0
			// with count 5 gives 2 + 1 = 3 and is rejected.
			int szStarName_tmplen = TdrTypeUtil.cstrlen(szStarName_ByteArray) + 1;
			if (szStarName_ByteArrayLen != szStarName_tmplen)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			// Read element dwColorType
			iRet = srcBuf.readUInt32(ref dwColorType);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
	{
				return iRet;
			}

			//获取StringLen
			uint szStarIcon_ByteArrayLen = 0;
			// Icon string: same steps as the name, also capped at 32 bytes; it starts right after
			// dwColorType, so skipping or reordering any earlier read would misalign it.
			iRet = srcBuf.readUInt32(ref szStarIcon_ByteArrayLen);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			if (szStarIcon_ByteArrayLen > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}

			// For the icon a count of 32 is the largest accepted, 31 bytes of text plus the zero;
			// 33 returns TDR_ERR_STR_LEN_TOO_BIG.
			if (szStarIcon_ByteArrayLen > szStarIcon_ByteArray.GetLength(0))
			{
				if (szStarIcon_ByteArrayLen <= LENGTH_szStarIcon)
				{
					szStarIcon_ByteArray = new byte[szStarIcon_ByteArrayLen];
				}
				else
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}

			if (szStarIcon_ByteArrayLen < 1) 
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

			// Read element szStarIcon
			iRet = srcBuf.readCString(ref szStarIcon_ByteArray, (int)szStarIcon_ByteArrayLen);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if (szStarIcon_ByteArray[szStarIcon_ByteArrayLen-1] != 0)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int szStarIcon_tmplen = TdrTypeUtil.cstrlen(szStarIcon_ByteArray) + 1;
			if (szStarIcon_ByteArrayLen != szStarIcon_tmplen)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			// Read element dwHeroID
			iRet = srcBuf.readUInt32(ref dwHeroID);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
	{
				return iRet;
			}

			//获取StringLen
			uint szStarDes_ByteArrayLen = 0;
			// Description string, cap 32, read directly after dwHeroID.
			iRet = srcBuf.readUInt32(ref szStarDes_ByteArrayLen);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			if (szStarDes_ByteArrayLen > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}

			// A count of 1 fits the initial one-byte array, so no allocation happens and the empty
			// string is read in place.
			if (szStarDes_ByteArrayLen > szStarDes_ByteArray.GetLength(0))
			{
				if (szStarDes_ByteArrayLen <= LENGTH_szStarDes)
				{
					szStarDes_ByteArray = new byte[szStarDes_ByteArrayLen];
				}
				else
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}

			if (szStarDes_ByteArrayLen < 1) 
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

			// Read element szStarDes
			iRet = srcBuf.readCString(ref szStarDes_ByteArray, (int)szStarDes_ByteArrayLen);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if (szStarDes_ByteArray[szStarDes_ByteArrayLen-1] != 0)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int szStarDes_tmplen = TdrTypeUtil.cstrlen(szStarDes_ByteArray) + 1;
			if (szStarDes_ByteArrayLen != szStarDes_tmplen)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			//获取StringLen
			uint szLastTime_ByteArrayLen = 0;
			// Fourth string, also capped at 32 bytes; it follows the description with no integer
			// field in between.
			iRet = srcBuf.readUInt32(ref szLastTime_ByteArrayLen);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// getLeftSize counts only what is still unread, so the strings before this one have
			// already reduced it.
			if (szLastTime_ByteArrayLen > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}

			if (szLastTime_ByteArrayLen > szLastTime_ByteArray.GetLength(0))
			{
				if (szLastTime_ByteArrayLen <= LENGTH_szLastTime)
				{
					szLastTime_ByteArray = new byte[szLastTime_ByteArrayLen];
				}
				else
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}

			if (szLastTime_ByteArrayLen < 1) 
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

			// Read element szLastTime
			iRet = srcBuf.readCString(ref szLastTime_ByteArray, (int)szLastTime_ByteArrayLen);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if (szLastTime_ByteArray[szLastTime_ByteArrayLen-1] != 0)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int szLastTime_tmplen = TdrTypeUtil.cstrlen(szLastTime_ByteArray) + 1;
			if (szLastTime_ByteArrayLen != szLastTime_tmplen)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			//获取StringLen
			uint szHallPopLabel1_ByteArrayLen = 0;
			// First of the four longer strings; this one accepts counts up to 256.
			iRet = srcBuf.readUInt32(ref szHallPopLabel1_ByteArrayLen);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			if (szHallPopLabel1_ByteArrayLen > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}

			if (szHallPopLabel1_ByteArrayLen > szHallPopLabel1_ByteArray.GetLength(0))
			{
				if (szHallPopLabel1_ByteArrayLen <= LENGTH_szHallPopLabel1)
				{
					// A count of 200 allocates exactly 200 bytes here; the array is sized to the
					// count, not to the cap.
					szHallPopLabel1_ByteArray = new byte[szHallPopLabel1_ByteArrayLen];
				}
				else
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}

			if (szHallPopLabel1_ByteArrayLen < 1) 
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

			// Read element szHallPopLabel1
			iRet = srcBuf.readCString(ref szHallPopLabel1_ByteArray, (int)szHallPopLabel1_ByteArrayLen);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if (szHallPopLabel1_ByteArray[szHallPopLabel1_ByteArrayLen-1] != 0)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int szHallPopLabel1_tmplen = TdrTypeUtil.cstrlen(szHallPopLabel1_ByteArray) + 1;
			if (szHallPopLabel1_ByteArrayLen != szHallPopLabel1_tmplen)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			//获取StringLen
			uint szHallPopLabel2_ByteArrayLen = 0;
			// Capped at 128, so a count of 129, which the 256-byte strings around it would accept,
			// returns TDR_ERR_STR_LEN_TOO_BIG here.
			iRet = srcBuf.readUInt32(ref szHallPopLabel2_ByteArrayLen);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			if (szHallPopLabel2_ByteArrayLen > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}

			if (szHallPopLabel2_ByteArrayLen > szHallPopLabel2_ByteArray.GetLength(0))
			{
				if (szHallPopLabel2_ByteArrayLen <= LENGTH_szHallPopLabel2)
				{
					szHallPopLabel2_ByteArray = new byte[szHallPopLabel2_ByteArrayLen];
				}
				else
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}

			if (szHallPopLabel2_ByteArrayLen < 1) 
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

			// Read element szHallPopLabel2
			iRet = srcBuf.readCString(ref szHallPopLabel2_ByteArray, (int)szHallPopLabel2_ByteArrayLen);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if (szHallPopLabel2_ByteArray[szHallPopLabel2_ByteArrayLen-1] != 0)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int szHallPopLabel2_tmplen = TdrTypeUtil.cstrlen(szHallPopLabel2_ByteArray) + 1;
			if (szHallPopLabel2_ByteArrayLen != szHallPopLabel2_tmplen)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			//获取StringLen
			uint szBlessCard1_ByteArrayLen = 0;
			// Both card strings accept counts up to 256 bytes each.
			iRet = srcBuf.readUInt32(ref szBlessCard1_ByteArrayLen);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			if (szBlessCard1_ByteArrayLen > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}

			if (szBlessCard1_ByteArrayLen > szBlessCard1_ByteArray.GetLength(0))
			{
				if (szBlessCard1_ByteArrayLen <= LENGTH_szBlessCard1)
				{
					szBlessCard1_ByteArray = new byte[szBlessCard1_ByteArrayLen];
				}
				else
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}

			if (szBlessCard1_ByteArrayLen < 1) 
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

			// Read element szBlessCard1
			iRet = srcBuf.readCString(ref szBlessCard1_ByteArray, (int)szBlessCard1_ByteArrayLen);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if (szBlessCard1_ByteArray[szBlessCard1_ByteArrayLen-1] != 0)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int szBlessCard1_tmplen = TdrTypeUtil.cstrlen(szBlessCard1_ByteArray) + 1;
			if (szBlessCard1_ByteArrayLen != szBlessCard1_tmplen)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			//获取StringLen
			uint szBlessCard2_ByteArrayLen = 0;
			// Last field of the record; once it passes both terminator checks, nothing more is
			// read before conversion.
			iRet = srcBuf.readUInt32(ref szBlessCard2_ByteArrayLen);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			if (szBlessCard2_ByteArrayLen > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}

			if (szBlessCard2_ByteArrayLen > szBlessCard2_ByteArray.GetLength(0))
			{
				if (szBlessCard2_ByteArrayLen <= LENGTH_szBlessCard2)
				{
					szBlessCard2_ByteArray = new byte[szBlessCard2_ByteArrayLen];
				}
				else
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}

			if (szBlessCard2_ByteArrayLen < 1) 
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

			// Read element szBlessCard2
			iRet = srcBuf.readCString(ref szBlessCard2_ByteArray, (int)szBlessCard2_ByteArrayLen);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if (szBlessCard2_ByteArray[szBlessCard2_ByteArrayLen-1] != 0)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int szBlessCard2_tmplen = TdrTypeUtil.cstrlen(szBlessCard2_ByteArray) + 1;
			if (szBlessCard2_ByteArrayLen != szBlessCard2_tmplen)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

	// Reached only when all eight strings passed their checks; this is the only place the public
	// strings change.
	TransferData();
		    return iRet;
		}
	}
}

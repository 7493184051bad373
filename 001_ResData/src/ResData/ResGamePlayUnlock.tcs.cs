/*
 * Decodes one game-play unlock record from a TDR read buffer into public fields. unpack reads
 * fields in a fixed wire order: a run of integer fields, two fixed-size ushort arrays, ten
 * length-prefixed zero-terminated strings, and up to three nested ResAward records. It returns the
 * first non-success TdrError code it meets. Strings are first read into private byte arrays, and
 * only after every field has been read does TransferData convert them to the public string fields
 * and release the buffers. The constructor's pre-allocated arrays and ResAward placeholder are
 * what unpack indexes and measures.
 */
using Assets.Plugins.Common;
using tsf4g_tdr_csharp;

namespace ResData
{
	/// <summary>
	/// Holds the raw decoded values and, after a successful unpack, the UTF-8 strings converted
	/// from them. A failed unpack can leave the numeric fields partly overwritten while the string
	/// fields keep their previous values.
	/// </summary>
	public class ResGamePlayUnlock 
	{
		public ushort wUnlockGamePlay;
		public byte bIsOpen;
		public byte bIsShowUnlockedTips;
		public byte bIsShowUnlockPreview;
		/// <summary>
		/// Fixed at two entries by the constructor. unpack fills both UnlockConditionType slots
		/// before touching UnlockValue, so the wire holds two condition types followed by two
		/// values.
		/// </summary>
		public ushort[] UnlockConditionType;
		public ushort[] UnlockValue;
		public ushort wEntranceShowLevel;
		public ushort wBeginLevel;
		public ushort wEndLevel;
		/// <summary>
		/// Scratch buffers for the raw string bytes, including the trailing zero. unpack may
		/// replace them with larger arrays, and TransferData sets them to null once the matching
		/// string field is filled.
		/// </summary>
		private byte[] szGamePlayName_ByteArray;
		private byte[] szGamePlayIcon_ByteArray;
		private byte[] szDescTexture_ByteArray;
		private byte[] szEntrance_ByteArray;
		private byte[] szShortDesc1_ByteArray;
		private byte[] szShortDesc2_ByteArray;
		private byte[] szDesc1_ByteArray;
		private byte[] szDesc2_ByteArray;
		private byte[] szSystemDesc_ByteArray;
		private byte[] szShowTimeDesc_ByteArray;
		/// <summary>
		/// Number of valid entries in astGenPropItems; unpack rejects any value above 3. The array
		/// can be longer than this count: with a count of 0 it still holds the constructor's single
		/// placeholder, so iterate up to bGenPropNum rather than Length.
		/// </summary>
		public byte bGenPropNum;
		public ResAward[] astGenPropItems;
		/// <summary>
		/// These strings stay empty from the constructor until an unpack completes; they are never
		/// read from the wire directly.
		/// </summary>
		public string szGamePlayName;
		public string szGamePlayIcon;
		public string szDescTexture;
		public string szEntrance;
		public string szShortDesc1;
		public string szShortDesc2;
		public string szDesc1;
		public string szDesc2;
		public string szSystemDesc;
		public string szShowTimeDesc;

		/// <summary>
		/// unpack clamps the requested version against these, and with both equal to 1 every
		/// accepted call decodes the version-1 layout.
		/// </summary>
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		/// <summary>
		/// Caps on the byte count read for each string. That count includes the terminating zero,
		/// so a cap of 32 allows at most 31 content bytes.
		/// </summary>
		public static readonly uint LENGTH_szGamePlayName = 32;
		public static readonly uint LENGTH_szGamePlayIcon = 32;
		public static readonly uint LENGTH_szDescTexture = 32;
		public static readonly uint LENGTH_szEntrance = 32;
		public static readonly uint LENGTH_szShortDesc1 = 64;
		public static readonly uint LENGTH_szShortDesc2 = 32;
		public static readonly uint LENGTH_szDesc1 = 256;
		public static readonly uint LENGTH_szDesc2 = 256;
		public static readonly uint LENGTH_szSystemDesc = 256;
		public static readonly uint LENGTH_szShowTimeDesc = 256;

		/// <summary>
		/// Pre-sizes every buffer unpack relies on. unpack indexes the ushort arrays without
		/// allocating them and calls GetLength on each byte array, so these allocations must stay.
		/// </summary>
		public ResGamePlayUnlock()
		{
			UnlockConditionType = new ushort[2];
			UnlockValue = new ushort[2];
			// A one-byte starting size lets a count of 1, an empty string holding only its
			// terminator, reuse the buffer; longer counts make unpack allocate a fresh array.
			szGamePlayName_ByteArray = new byte[1];
			szGamePlayIcon_ByteArray = new byte[1];
			szDescTexture_ByteArray = new byte[1];
			szEntrance_ByteArray = new byte[1];
			szShortDesc1_ByteArray = new byte[1];
			szShortDesc2_ByteArray = new byte[1];
			szDesc1_ByteArray = new byte[1];
			szDesc2_ByteArray = new byte[1];
			szSystemDesc_ByteArray = new byte[1];
			szShowTimeDesc_ByteArray = new byte[1];
			// A single placeholder ResAward. unpack reuses it when bGenPropNum is 0 or 1 and
			// replaces the whole array when more are needed.
			astGenPropItems = new ResAward[1];
			astGenPropItems[0] = new ResAward();
			szGamePlayName = string.Empty;
			szGamePlayIcon = string.Empty;
			szDescTexture = string.Empty;
			szEntrance = string.Empty;
			szShortDesc1 = string.Empty;
			szShortDesc2 = string.Empty;
			szDesc1 = string.Empty;
			szDesc2 = string.Empty;
			szSystemDesc = string.Empty;
			szShowTimeDesc = string.Empty;
		}

		/// <summary>
		/// Converts each raw byte buffer to its public string with StringOperator.ToUtf8String and
		/// then drops the buffer reference. unpack calls it only after every field, nested awards
		/// included, has been read without error.
		/// </summary>
		private void TransferData()
		{
			szGamePlayName = StringOperator.ToUtf8String(szGamePlayName_ByteArray);
			szGamePlayName_ByteArray = null;
			szGamePlayIcon = StringOperator.ToUtf8String(szGamePlayIcon_ByteArray);
			szGamePlayIcon_ByteArray = null;
			szDescTexture = StringOperator.ToUtf8String(szDescTexture_ByteArray);
			szDescTexture_ByteArray = null;
			szEntrance = StringOperator.ToUtf8String(szEntrance_ByteArray);
			szEntrance_ByteArray = null;
			szShortDesc1 = StringOperator.ToUtf8String(szShortDesc1_ByteArray);
			szShortDesc1_ByteArray = null;
			szShortDesc2 = StringOperator.ToUtf8String(szShortDesc2_ByteArray);
			szShortDesc2_ByteArray = null;
			szDesc1 = StringOperator.ToUtf8String(szDesc1_ByteArray);
			szDesc1_ByteArray = null;
			szDesc2 = StringOperator.ToUtf8String(szDesc2_ByteArray);
			szDesc2_ByteArray = null;
			szSystemDesc = StringOperator.ToUtf8String(szSystemDesc_ByteArray);
			szSystemDesc_ByteArray = null;
			szShowTimeDesc = StringOperator.ToUtf8String(szShowTimeDesc_ByteArray);
			szShowTimeDesc_ByteArray = null;
		}

		/// <summary>
		/// Returns TDR_NO_ERROR without touching any field; all default values come from the
		/// constructor.
		/// </summary>
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			return ret;
		}
		/// <summary>
		/// Decodes this record from srcBuf, advancing field by field in the order below, which has
		/// to match the writer's layout exactly. Every read is checked, and the first error is
		/// returned at once, leaving later fields unread and the string fields unchanged. cutVer
		/// selects the layout version and is passed on to each nested ResAward.
		/// </summary>
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			// A cutVer of 0 means the current version, and any request newer than CURRVERSION is
			// lowered to it: 0 becomes 1, 5 becomes 1, and 1 stays 1.
			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			// Versions below BASEVERSION are refused before any byte is consumed from srcBuf.
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			// Scalar header fields come first on the wire: one ushort and three bytes, read in
			// this exact order.
			ret = srcBuf.readUInt16(ref this.wUnlockGamePlay);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt8(ref this.bIsOpen);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt8(ref this.bIsShowUnlockedTips);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt8(ref this.bIsShowUnlockPreview);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // This count of 2 matches the constructor's array size; changing one without the other
            // would index past the array or leave slots unread.
            for (int i = 0; i < 2; i++)
            {
                ret = srcBuf.readUInt16(ref this.UnlockConditionType[i]);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            for (int j = 0; j < 2; j++)
            {
                ret = srcBuf.readUInt16(ref this.UnlockValue[j]);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            // Three ushort level fields sit between the arrays and the first string.
            ret = srcBuf.readUInt16(ref this.wEntranceShowLevel);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt16(ref this.wBeginLevel);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt16(ref this.wEndLevel);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // Each string is encoded as a uint32 byte count followed by that many bytes, the last
            // of which must be zero; for the text abc the count is 4. The same checks run in this
            // order for every string in the record.
            uint szGamePlayName_ByteArrayCount = 0;
            ret = srcBuf.readUInt32(ref szGamePlayName_ByteArrayCount);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // Rejects a count larger than what remains in srcBuf before any allocation, so a
            // corrupt length cannot request a huge array.
            if (szGamePlayName_ByteArrayCount > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            // The existing buffer is reused when it is already big enough, and only a growth is
            // checked against LENGTH_szGamePlayName. A count of 33 fails with
            // TDR_ERR_STR_LEN_TOO_BIG, while a count of 32 allocates a new 32-byte array.
            if (szGamePlayName_ByteArrayCount > szGamePlayName_ByteArray.GetLength(0))
            {
                if (szGamePlayName_ByteArrayCount <= LENGTH_szGamePlayName)
                {
                    szGamePlayName_ByteArray = new byte[szGamePlayName_ByteArrayCount];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            // A zero count is rejected here. It cannot hold the required terminator, and the uint
            // expression count - 1 below would wrap around.
            if (1 > szGamePlayName_ByteArrayCount)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            // Reads the declared count of bytes into the buffer, which may be longer than the
            // count when it was reused.
            ret = srcBuf.readCString(ref szGamePlayName_ByteArray, (int)szGamePlayName_ByteArrayCount);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // The final declared byte must be the terminator.
            if (0 != szGamePlayName_ByteArray[szGamePlayName_ByteArrayCount - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The declared count must also equal cstrlen of the buffer plus one for the
            // terminator. For a count of 4 holding abc and its zero, cstrlen has to report 3,
            // otherwise the count and content disagree.
            int szGamePlayName_ByteArrayLen = TdrTypeUtil.cstrlen(szGamePlayName_ByteArray) + 1;
            if (szGamePlayName_ByteArrayCount != szGamePlayName_ByteArrayLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // Same count, bound, grow, read and terminator checks as the name, capped at
            // LENGTH_szGamePlayIcon, which is 32.
            uint szGamePlayIcon_ByteArrayCount = 0;
            ret = srcBuf.readUInt32(ref szGamePlayIcon_ByteArrayCount);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            if (szGamePlayIcon_ByteArrayCount > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (szGamePlayIcon_ByteArrayCount > szGamePlayIcon_ByteArray.GetLength(0))
            {
                if (szGamePlayIcon_ByteArrayCount <= LENGTH_szGamePlayIcon)
                {
                    szGamePlayIcon_ByteArray = new byte[szGamePlayIcon_ByteArrayCount];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1 > szGamePlayIcon_ByteArrayCount)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            ret = srcBuf.readCString(ref szGamePlayIcon_ByteArray, (int)szGamePlayIcon_ByteArrayCount);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            if (0 != szGamePlayIcon_ByteArray[szGamePlayIcon_ByteArrayCount - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int szGamePlayIcon_ByteArrayLen = TdrTypeUtil.cstrlen(szGamePlayIcon_ByteArray) + 1;
            if (szGamePlayIcon_ByteArrayCount != szGamePlayIcon_ByteArrayLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // Description texture string, same checks, cap of 32 bytes including the terminator.
            uint szDescTexture_ByteArrayCount = 0;
            ret = srcBuf.readUInt32(ref szDescTexture_ByteArrayCount);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            if (szDescTexture_ByteArrayCount > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (szDescTexture_ByteArrayCount > szDescTexture_ByteArray.GetLength(0))
            {
                if (szDescTexture_ByteArrayCount <= LENGTH_szDescTexture)
                {
                    szDescTexture_ByteArray = new byte[szDescTexture_ByteArrayCount];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1 > szDescTexture_ByteArrayCount)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            ret = srcBuf.readCString(ref szDescTexture_ByteArray, (int)szDescTexture_ByteArrayCount);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            if (0 != szDescTexture_ByteArray[szDescTexture_ByteArrayCount - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int szDescTexture_ByteArrayLen = TdrTypeUtil.cstrlen(szDescTexture_ByteArray) + 1;
            if (szDescTexture_ByteArrayCount != szDescTexture_ByteArrayLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // Entrance string, same checks, cap of 32.
            uint szEntrance_ByteArrayCount = 0;
            ret = srcBuf.readUInt32(ref szEntrance_ByteArrayCount);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            if (szEntrance_ByteArrayCount > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (szEntrance_ByteArrayCount > szEntrance_ByteArray.GetLength(0))
            {
                if (szEntrance_ByteArrayCount <= LENGTH_szEntrance)
                {
                    szEntrance_ByteArray = new byte[szEntrance_ByteArrayCount];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1 > szEntrance_ByteArrayCount)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            ret = srcBuf.readCString(ref szEntrance_ByteArray, (int)szEntrance_ByteArrayCount);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            if (0 != szEntrance_ByteArray[szEntrance_ByteArrayCount - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int szEntrance_ByteArrayLen = TdrTypeUtil.cstrlen(szEntrance_ByteArray) + 1;
            if (szEntrance_ByteArrayCount != szEntrance_ByteArrayLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // Short description 1 allows a larger count than the other short strings: up to 64
            // bytes including the terminator, so 63 content bytes.
            uint szShortDesc1_ByteArrayCount = 0;
            ret = srcBuf.readUInt32(ref szShortDesc1_ByteArrayCount);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            if (szShortDesc1_ByteArrayCount > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (szShortDesc1_ByteArrayCount > szShortDesc1_ByteArray.GetLength(0))
            {
                if (szShortDesc1_ByteArrayCount <= LENGTH_szShortDesc1)
                {
                    szShortDesc1_ByteArray = new byte[szShortDesc1_ByteArrayCount];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1 > szShortDesc1_ByteArrayCount)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            ret = srcBuf.readCString(ref szShortDesc1_ByteArray, (int)szShortDesc1_ByteArrayCount);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            if (0 != szShortDesc1_ByteArray[szShortDesc1_ByteArrayCount - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int szShortDesc1_ByteArrayLen = TdrTypeUtil.cstrlen(szShortDesc1_ByteArray) + 1;
            if (szShortDesc1_ByteArrayCount != szShortDesc1_ByteArrayLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // Short description 2 returns to a cap of 32.
            uint szShortDesc2_ByteArrayCount = 0;
            ret = srcBuf.readUInt32(ref szShortDesc2_ByteArrayCount);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            if (szShortDesc2_ByteArrayCount > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (szShortDesc2_ByteArrayCount > szShortDesc2_ByteArray.GetLength(0))
            {
                if (szShortDesc2_ByteArrayCount <= LENGTH_szShortDesc2)
                {
                    szShortDesc2_ByteArray = new byte[szShortDesc2_ByteArrayCount];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1 > szShortDesc2_ByteArrayCount)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            ret = srcBuf.readCString(ref szShortDesc2_ByteArray, (int)szShortDesc2_ByteArrayCount);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            if (0 != szShortDesc2_ByteArray[szShortDesc2_ByteArrayCount - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int szShortDesc2_ByteArrayLen = TdrTypeUtil.cstrlen(szShortDesc2_ByteArray) + 1;
            if (szShortDesc2_ByteArrayCount != szShortDesc2_ByteArrayLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The four remaining strings, the two descriptions, the system text and the show-time
            // text, each allow up to 256 bytes including the terminator.
            uint szDesc1_ByteArrayCount = 0;
            ret = srcBuf.readUInt32(ref szDesc1_ByteArrayCount);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            if (szDesc1_ByteArrayCount > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (szDesc1_ByteArrayCount > szDesc1_ByteArray.GetLength(0))
            {
                if (szDesc1_ByteArrayCount <= LENGTH_szDesc1)
                {
                    szDesc1_ByteArray = new byte[szDesc1_ByteArrayCount];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1 > szDesc1_ByteArrayCount)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            ret = srcBuf.readCString(ref szDesc1_ByteArray, (int)szDesc1_ByteArrayCount);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            if (0 != szDesc1_ByteArray[szDesc1_ByteArrayCount - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int szDesc1_ByteArrayLen = TdrTypeUtil.cstrlen(szDesc1_ByteArray) + 1;
            if (szDesc1_ByteArrayCount != szDesc1_ByteArrayLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            uint szDesc2_ByteArrayCount = 0;
            ret = srcBuf.readUInt32(ref szDesc2_ByteArrayCount);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            if (szDesc2_ByteArrayCount > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (szDesc2_ByteArrayCount > szDesc2_ByteArray.GetLength(0))
            {
                if (szDesc2_ByteArrayCount <= LENGTH_szDesc2)
                {
                    szDesc2_ByteArray = new byte[szDesc2_ByteArrayCount];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1 > szDesc2_ByteArrayCount)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            ret = srcBuf.readCString(ref szDesc2_ByteArray, (int)szDesc2_ByteArrayCount);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            if (0 != szDesc2_ByteArray[szDesc2_ByteArrayCount - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int szDesc2_ByteArrayLen = TdrTypeUtil.cstrlen(szDesc2_ByteArray) + 1;
            if (szDesc2_ByteArrayCount != szDesc2_ByteArrayLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            uint szSystemDesc_ByteArrayCount = 0;
            ret = srcBuf.readUInt32(ref szSystemDesc_ByteArrayCount);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            if (szSystemDesc_ByteArrayCount > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (szSystemDesc_ByteArrayCount > szSystemDesc_ByteArray.GetLength(0))
            {
                if (szSystemDesc_ByteArrayCount <= LENGTH_szSystemDesc)
                {
                    szSystemDesc_ByteArray = new byte[szSystemDesc_ByteArrayCount];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1 > szSystemDesc_ByteArrayCount)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            ret = srcBuf.readCString(ref szSystemDesc_ByteArray, (int)szSystemDesc_ByteArrayCount);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            if (0 != szSystemDesc_ByteArray[szSystemDesc_ByteArrayCount - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int szSystemDesc_ByteArrayLen = TdrTypeUtil.cstrlen(szSystemDesc_ByteArray) + 1;
            if (szSystemDesc_ByteArrayCount != szSystemDesc_ByteArrayLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // Last string before the nested awards; once its checks pass, srcBuf is positioned at
            // the award count byte.
            uint szShowTimeDesc_ByteArrayCount = 0;
            ret = srcBuf.readUInt32(ref szShowTimeDesc_ByteArrayCount);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            if (szShowTimeDesc_ByteArrayCount > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (szShowTimeDesc_ByteArrayCount > szShowTimeDesc_ByteArray.GetLength(0))
            {
                if (szShowTimeDesc_ByteArrayCount <= LENGTH_szShowTimeDesc)
                {
                    szShowTimeDesc_ByteArray = new byte[szShowTimeDesc_ByteArrayCount];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1 > szShowTimeDesc_ByteArrayCount)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            ret = srcBuf.readCString(ref szShowTimeDesc_ByteArray, (int)szShowTimeDesc_ByteArrayCount);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            if (0 != szShowTimeDesc_ByteArray[szShowTimeDesc_ByteArrayCount - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int szShowTimeDesc_ByteArrayLen = TdrTypeUtil.cstrlen(szShowTimeDesc_ByteArray) + 1;
            if (szShowTimeDesc_ByteArrayCount != szShowTimeDesc_ByteArrayLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            ret = srcBuf.readUInt8(ref this.bGenPropNum);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // At most 3 awards are accepted; a count of 4 or more returns
            // TDR_ERR_REFER_SURPASS_COUNT before any award is read.
            if (3 < this.bGenPropNum)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // The array only grows, and when it does every slot gets a fresh ResAward so the
            // unpack loop never meets a null. Starting from the single placeholder, a count of 2
            // builds a new two-element array, while a count of 0 or 1 keeps the old one.
            if (astGenPropItems.Length < this.bGenPropNum)
            {
                astGenPropItems = new ResAward[bGenPropNum];
                for (int i = 0; i < bGenPropNum; i++)
                {
                    astGenPropItems[i] = new ResAward();
                }
            }
            // Only the first bGenPropNum entries are decoded. Any extra slots in a longer reused
            // array keep whatever they already held.
            for(int i = 0; i < this.bGenPropNum; i++)
            {
                ret = this.astGenPropItems[i].unpack(ref srcBuf, cutVer); 
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            // Conversion happens only after every read has succeeded, so a failure anywhere above
            // leaves the public strings at their earlier values.
            this.TransferData();
			return ret;
		}
		
	}
}

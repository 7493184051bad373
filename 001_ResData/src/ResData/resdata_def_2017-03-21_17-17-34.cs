/*
 * Decodes binary configuration records from a TdrReadBuf into plain classes of public fields.
 * Every class follows one pattern: a constructor prepares defaults, unpack normalises the version,
 * reads each field in a fixed wire order and returns the first error code it meets, and
 * TransferData runs only after every read succeeds. String fields arrive as a 32-bit byte count
 * followed by that many bytes ending in one zero byte. They are checked, staged in private byte
 * arrays, then turned into strings by TransferData. Fixed-size arrays of nested records are
 * unpacked element by element from the same buffer with the same version.
 */
namespace ResData
{
	using System;

	/// <summary>
	/// One record read from the buffer in this order: three 32-bit ids, three length-prefixed
	/// strings, five 32-bit values, one byte, and a final 32-bit value.
	/// </summary>
	public class ResStarLineProgressDes
	{
		public uint dwID;
		public uint dwDungeonID;
		public uint dwVolumeID;
		/// <summary>
		/// Staging buffers for the raw string bytes read by unpack. TransferData converts them into
		/// the public string fields and then sets them to null.
		/// </summary>
		private byte[] szProgressDescFight_ByteArray;
		private byte[] szProgressDescDungeon_ByteArray;
		private byte[] szProgressDescDetail_ByteArray;
		public uint dwEnterScenePlotID;
		public uint dwLevelPassedPlotID;
		public uint dwLevelPassedBubbleId;
		public uint dwPlotIndexToShowBuffPanel;
		public uint dwSwitchScene;
		public byte bBossIconIndex;
		public uint dwBossID;
		/// <summary>
		/// These strings hold decoded text only after a complete, successful unpack. Until then
		/// they keep their earlier values, which are empty strings after construction.
		/// </summary>
		public string szProgressDescFight;
		public string szProgressDescDungeon;
		public string szProgressDescDetail;

		/// <summary>
		/// Both versions are 1, so unpack accepts a single layout and has no version-dependent
		/// fields.
		/// </summary>
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		/// <summary>
		/// Caps on the byte count of each string, including the terminating zero. A Fight or
		/// Dungeon text can have at most 31 content bytes, and a Detail text at most 511.
		/// </summary>
		public static readonly uint LENGTH_szProgressDescFight = 32;
		public static readonly uint LENGTH_szProgressDescDungeon = 32;
		public static readonly uint LENGTH_szProgressDescDetail = 512;

		/// <summary>
		/// The staging arrays start with one byte so that unpack can call GetLength on them. unpack
		/// replaces an array only when an incoming string needs more room.
		/// </summary>
		public ResStarLineProgressDes()
		{
			szProgressDescFight_ByteArray = new byte[1];
			szProgressDescDungeon_ByteArray = new byte[1];
			szProgressDescDetail_ByteArray = new byte[1];
			szProgressDescFight = System.String.Empty;
			szProgressDescDungeon = System.String.Empty;
			szProgressDescDetail = System.String.Empty;
		}

		/// <summary>
		/// Converts each staged byte array with StringOperator.ToUtf8String and drops the array
		/// afterwards. The three strings are converted in the same order in which unpack read them.
		/// </summary>
		private void TransferData()
		{
			szProgressDescFight = Assets.Plugins.Common.StringOperator.ToUtf8String(szProgressDescFight_ByteArray);
			szProgressDescFight_ByteArray = null;
			szProgressDescDungeon = Assets.Plugins.Common.StringOperator.ToUtf8String(szProgressDescDungeon_ByteArray);
			szProgressDescDungeon_ByteArray = null;
			szProgressDescDetail = Assets.Plugins.Common.StringOperator.ToUtf8String(szProgressDescDetail_ByteArray);
			szProgressDescDetail_ByteArray = null;
		}

		/// <summary>
		/// Does nothing and always returns TDR_NO_ERROR; every default is set in the constructor.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			return ret;
		}

		/// <summary>
		/// Returns TDR_NO_ERROR only if every field was read. On any other code it stops at once:
		/// fields read before the failure keep their new values, later fields keep their old ones,
		/// and the string fields are left unchanged.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			// A version of 0 or one above CURRVERSION becomes CURRVERSION. For example, cutVer 0
			// and cutVer 5 both become 1 before the BASEVERSION check.
			if ((0 == cutVer) || (CURRVERSION < cutVer))
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// Reading order is the wire layout, not the order of the field declarations: the
			// strings are declared last but read fourth to sixth. Moving any read changes how
			// every later byte is read.
			ret = srcBuf.readUInt32(ref dwID);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			ret = srcBuf.readUInt32(ref dwDungeonID);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			ret = srcBuf.readUInt32(ref dwVolumeID);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			// The count prefix comes before the string bytes and includes the trailing zero. For
			// example, the text "abc" is encoded as 4 followed by the bytes a, b, c and 0.
			uint szProgressDescFight_srcMaxNum = 0;
			ret = srcBuf.readUInt32(ref szProgressDescFight_srcMaxNum);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			// Rejects a count larger than the bytes left in the buffer before anything is
			// allocated. A damaged prefix such as 4000000000 therefore ends with
			// TDR_ERR_SHORT_BUF_FOR_READ and allocates nothing.
			if (szProgressDescFight_srcMaxNum > srcBuf.getLeftSize())
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			// The array only grows and is capped at 32. A count of 20 against the initial 1-byte
			// array allocates 20 bytes, while a count of 33 returns TDR_ERR_STR_LEN_TOO_BIG.
			if (szProgressDescFight_srcMaxNum > szProgressDescFight_ByteArray.GetLength(0))
			{
				if (szProgressDescFight_srcMaxNum <= LENGTH_szProgressDescFight)
				{
					szProgressDescFight_ByteArray = new byte[szProgressDescFight_srcMaxNum];
				}
				else
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}
			// A count of 0 passes the checks above, because it does not exceed the array length,
			// and is rejected here. Even an empty string must carry its one zero byte.
			if (1 > szProgressDescFight_srcMaxNum)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			ret = srcBuf.readCString(ref szProgressDescFight_ByteArray, (int)szProgressDescFight_srcMaxNum);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			// The last byte covered by the count must be the terminator.
			if (0 != szProgressDescFight_ByteArray[szProgressDescFight_srcMaxNum - 1])
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			// The first zero byte must also be the last one. With a count of 4 and the bytes a, 0,
			// c, 0, cstrlen gives 1, so 1 + 1 = 2 does not match 4 and the read fails with
			// TDR_ERR_STR_LEN_CONFLICT.
			int szProgressDescFight_ByteArray_cStrLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szProgressDescFight_ByteArray) + 1;
			if (szProgressDescFight_srcMaxNum != szProgressDescFight_ByteArray_cStrLen)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			// Same sequence of checks as for the Fight text, with the same cap of 32.
			uint szProgressDescDungeon_srcMaxNum = 0;
			ret = srcBuf.readUInt32(ref szProgressDescDungeon_srcMaxNum);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			if (szProgressDescDungeon_srcMaxNum > srcBuf.getLeftSize())
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if (szProgressDescDungeon_srcMaxNum > szProgressDescDungeon_ByteArray.GetLength(0))
			{
				if (szProgressDescDungeon_srcMaxNum <= LENGTH_szProgressDescDungeon)
				{
					szProgressDescDungeon_ByteArray = new byte[szProgressDescDungeon_srcMaxNum];
				}
				else
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}
			if (1 > szProgressDescDungeon_srcMaxNum)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			ret = srcBuf.readCString(ref szProgressDescDungeon_ByteArray, (int)szProgressDescDungeon_srcMaxNum);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			if (0 != szProgressDescDungeon_ByteArray[szProgressDescDungeon_srcMaxNum - 1])
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int szProgressDescDungeon_ByteArray_cStrLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szProgressDescDungeon_ByteArray) + 1;
			if (szProgressDescDungeon_srcMaxNum != szProgressDescDungeon_ByteArray_cStrLen)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			// Same checks again, but capped at 512 bytes.
			uint szProgressDescDetail_srcMaxNum = 0;
			ret = srcBuf.readUInt32(ref szProgressDescDetail_srcMaxNum);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			if (szProgressDescDetail_srcMaxNum > srcBuf.getLeftSize())
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if (szProgressDescDetail_srcMaxNum > szProgressDescDetail_ByteArray.GetLength(0))
			{
				if (szProgressDescDetail_srcMaxNum <= LENGTH_szProgressDescDetail)
				{
					szProgressDescDetail_ByteArray = new byte[szProgressDescDetail_srcMaxNum];
				}
				else
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}
			if (1 > szProgressDescDetail_srcMaxNum)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			ret = srcBuf.readCString(ref szProgressDescDetail_ByteArray, (int)szProgressDescDetail_srcMaxNum);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			if (0 != szProgressDescDetail_ByteArray[szProgressDescDetail_srcMaxNum - 1])
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int szProgressDescDetail_ByteArray_cStrLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szProgressDescDetail_ByteArray) + 1;
			if (szProgressDescDetail_srcMaxNum != szProgressDescDetail_ByteArray_cStrLen)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			// These fixed-width values follow the Detail string directly, so their position
			// depends on the three string counts read before them.
			ret = srcBuf.readUInt32(ref dwEnterScenePlotID);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			ret = srcBuf.readUInt32(ref dwLevelPassedPlotID);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			ret = srcBuf.readUInt32(ref dwLevelPassedBubbleId);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			ret = srcBuf.readUInt32(ref dwPlotIndexToShowBuffPanel);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			ret = srcBuf.readUInt32(ref dwSwitchScene);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			// Reads one byte, unlike the 32-bit reads before and after it; the next field starts
			// one byte later.
			ret = srcBuf.readUInt8(ref bBossIconIndex);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			ret = srcBuf.readUInt32(ref dwBossID);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			// Reached only when every read succeeded, so the public strings are never set from a
			// partially read record.
			TransferData();

			return ret;
		}
	}

	/// <summary>
	/// Reads a 16-bit id, a one-byte level and exactly three nested CultivationPropConf records, in
	/// that order.
	/// </summary>
	public class ResStarFortuneLineMaxLevelChosePropData
	{
		public ushort wStarPointID;
		public byte bStarPointLevel;
		public ResData.CultivationPropConf[] astChoseEffect;

		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;

		public ResStarFortuneLineMaxLevelChosePropData()
		{
			// All three elements are created up front because unpack calls unpack on each element
			// without checking for null.
			astChoseEffect = new ResData.CultivationPropConf[3];
			for (int i = 0; i < 3; i++)
			{
				astChoseEffect[i] = new ResData.CultivationPropConf();
			}
		}

		/// <summary>
		/// There are no string fields here, so there is nothing to convert.
		/// </summary>
		private void TransferData()
		{
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			return ret;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if ((0 == cutVer) || (CURRVERSION < cutVer))
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			ret = srcBuf.readUInt16(ref wStarPointID);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			ret = srcBuf.readUInt8(ref bStarPointLevel);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			// Each element reads from the shared buffer in turn and receives the normalised
			// cutVer. The first element that fails stops the loop, and the remaining elements keep
			// their previous contents.
			for (int i = 0; i < 3; i++)
			{
				ret = astChoseEffect[i].unpack(ref srcBuf,cutVer);
				if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
			}

			TransferData();

			return ret;
		}
	}

	/// <summary>
	/// The smallest record in this set: two 32-bit values read in order, 8 bytes in total.
	/// </summary>
	public class ResStarLineDungeonTeamSectionConf
	{
		public uint dwVolumeID;
		public uint dwSectionID;

		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;

		public ResStarLineDungeonTeamSectionConf()
		{
		}

		private void TransferData()
		{
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			return ret;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if ((0 == cutVer) || (CURRVERSION < cutVer))
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			ret = srcBuf.readUInt32(ref dwVolumeID);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			ret = srcBuf.readUInt32(ref dwSectionID);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			TransferData();

			return ret;
		}
	}

	/// <summary>
	/// Reads five 32-bit values with a 16-bit value in third place, followed by seven nested
	/// WeekDungeonDropInfo records.
	/// </summary>
	public class ResDungeonSpecialCostConf
	{
		public uint dwID;
		public uint dwTicketID;
		public ushort wPlayType;
		public uint dwDropID;
		public uint dwCostNum;
		public uint dwSection;
		public ResData.WeekDungeonDropInfo[] astDayOfWeekDrop;

		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;

		public ResDungeonSpecialCostConf()
		{
			// The array size of 7 must match the loop count in unpack. Each slot is filled here so
			// unpack can call into it directly.
			astDayOfWeekDrop = new ResData.WeekDungeonDropInfo[7];
			for (int i = 0; i < 7; i++)
			{
				astDayOfWeekDrop[i] = new ResData.WeekDungeonDropInfo();
			}
		}

		private void TransferData()
		{
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			return ret;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if ((0 == cutVer) || (CURRVERSION < cutVer))
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			ret = srcBuf.readUInt32(ref dwID);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			ret = srcBuf.readUInt32(ref dwTicketID);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			ret = srcBuf.readUInt16(ref wPlayType);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			ret = srcBuf.readUInt32(ref dwDropID);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			ret = srcBuf.readUInt32(ref dwCostNum);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			ret = srcBuf.readUInt32(ref dwSection);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			// Always reads seven entries; no field read earlier limits the count.
			for (int i = 0; i < 7; i++)
			{
				ret = astDayOfWeekDrop[i].unpack(ref srcBuf,cutVer);
				if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
			}

			TransferData();

			return ret;
		}
	}

	/// <summary>
	/// Key and value text pair, both read as length-prefixed strings with a zero terminator.
	/// </summary>
	public class ResLocalize
	{
		private byte[] szKey_ByteArray;
		private byte[] szValue_ByteArray;
		public string szKey;
		public string szValue;

		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		/// <summary>
		/// The key may use up to 128 bytes and the value up to 2048 bytes, each including the
		/// terminating zero.
		/// </summary>
		public static readonly uint LENGTH_szKey = 128;
		public static readonly uint LENGTH_szValue = 2048;

		public ResLocalize()
		{
			szKey_ByteArray = new byte[1];
			szValue_ByteArray = new byte[1];
			szKey = System.String.Empty;
			szValue = System.String.Empty;
		}

		private void TransferData()
		{
			szKey = Assets.Plugins.Common.StringOperator.ToUtf8String(szKey_ByteArray);
			szKey_ByteArray = null;
			szValue = Assets.Plugins.Common.StringOperator.ToUtf8String(szValue_ByteArray);
			szValue_ByteArray = null;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			return ret;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if ((0 == cutVer) || (CURRVERSION < cutVer))
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// Same checks as the strings above, in order: count prefix, bytes remaining, cap, zero
			// count, last byte and first zero. A key count of 129 returns TDR_ERR_STR_LEN_TOO_BIG.
			uint szKey_srcMaxNum = 0;
			ret = srcBuf.readUInt32(ref szKey_srcMaxNum);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			if (szKey_srcMaxNum > srcBuf.getLeftSize())
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if (szKey_srcMaxNum > szKey_ByteArray.GetLength(0))
			{
				if (szKey_srcMaxNum <= LENGTH_szKey)
				{
					szKey_ByteArray = new byte[szKey_srcMaxNum];
				}
				else
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}
			if (1 > szKey_srcMaxNum)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			ret = srcBuf.readCString(ref szKey_ByteArray, (int)szKey_srcMaxNum);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			if (0 != szKey_ByteArray[szKey_srcMaxNum - 1])
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int szKey_ByteArray_cStrLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szKey_ByteArray) + 1;
			if (szKey_srcMaxNum != szKey_ByteArray_cStrLen)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			// The value follows the key immediately. A failure here leaves the staged key bytes
			// unconverted, because TransferData is not reached.
			uint szValue_srcMaxNum = 0;
			ret = srcBuf.readUInt32(ref szValue_srcMaxNum);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			if (szValue_srcMaxNum > srcBuf.getLeftSize())
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if (szValue_srcMaxNum > szValue_ByteArray.GetLength(0))
			{
				if (szValue_srcMaxNum <= LENGTH_szValue)
				{
					szValue_ByteArray = new byte[szValue_srcMaxNum];
				}
				else
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}
			if (1 > szValue_srcMaxNum)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			ret = srcBuf.readCString(ref szValue_ByteArray, (int)szValue_srcMaxNum);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			if (0 != szValue_ByteArray[szValue_srcMaxNum - 1])
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int szValue_ByteArray_cStrLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szValue_ByteArray) + 1;
			if (szValue_srcMaxNum != szValue_ByteArray_cStrLen)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			TransferData();

			return ret;
		}
	}

	/// <summary>
	/// A second pair of strings with smaller caps and the same decoding steps as ResLocalize.
	/// </summary>
	public class ResLanguageNameConf
	{
		private byte[] szKey_ByteArray;
		private byte[] szLanguageName_ByteArray;
		public string szKey;
		public string szLanguageName;

		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		/// <summary>
		/// The cap of 32 on the key allows 31 content bytes; the language name allows 127.
		/// </summary>
		public static readonly uint LENGTH_szKey = 32;
		public static readonly uint LENGTH_szLanguageName = 128;

		public ResLanguageNameConf()
		{
			szKey_ByteArray = new byte[1];
			szLanguageName_ByteArray = new byte[1];
			szKey = System.String.Empty;
			szLanguageName = System.String.Empty;
		}

		private void TransferData()
		{
			szKey = Assets.Plugins.Common.StringOperator.ToUtf8String(szKey_ByteArray);
			szKey_ByteArray = null;
			szLanguageName = Assets.Plugins.Common.StringOperator.ToUtf8String(szLanguageName_ByteArray);
			szLanguageName_ByteArray = null;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			return ret;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if ((0 == cutVer) || (CURRVERSION < cutVer))
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// A key count of 1 keeps the initial 1-byte array and reads only the terminator, which
			// gives an empty key after TransferData.
			uint szKey_srcMaxNum = 0;
			ret = srcBuf.readUInt32(ref szKey_srcMaxNum);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			if (szKey_srcMaxNum > srcBuf.getLeftSize())
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if (szKey_srcMaxNum > szKey_ByteArray.GetLength(0))
			{
				if (szKey_srcMaxNum <= LENGTH_szKey)
				{
					szKey_ByteArray = new byte[szKey_srcMaxNum];
				}
				else
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}
			if (1 > szKey_srcMaxNum)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			ret = srcBuf.readCString(ref szKey_ByteArray, (int)szKey_srcMaxNum);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			if (0 != szKey_ByteArray[szKey_srcMaxNum - 1])
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int szKey_ByteArray_cStrLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szKey_ByteArray) + 1;
			if (szKey_srcMaxNum != szKey_ByteArray_cStrLen)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			// Checked the same way against a cap of 128; a count of 129 returns
			// TDR_ERR_STR_LEN_TOO_BIG.
			uint szLanguageName_srcMaxNum = 0;
			ret = srcBuf.readUInt32(ref szLanguageName_srcMaxNum);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			if (szLanguageName_srcMaxNum > srcBuf.getLeftSize())
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if (szLanguageName_srcMaxNum > szLanguageName_ByteArray.GetLength(0))
			{
				if (szLanguageName_srcMaxNum <= LENGTH_szLanguageName)
				{
					szLanguageName_ByteArray = new byte[szLanguageName_srcMaxNum];
				}
				else
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}
			if (1 > szLanguageName_srcMaxNum)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			ret = srcBuf.readCString(ref szLanguageName_ByteArray, (int)szLanguageName_srcMaxNum);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			if (0 != szLanguageName_ByteArray[szLanguageName_srcMaxNum - 1])
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int szLanguageName_ByteArray_cStrLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szLanguageName_ByteArray) + 1;
			if (szLanguageName_srcMaxNum != szLanguageName_ByteArray_cStrLen)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			TransferData();

			return ret;
		}
	}

	/// <summary>
	/// Three 32-bit values read in declaration order, with no strings or nested records.
	/// </summary>
	public class ResFakeRandomGiftBagBasicConf
	{
		public uint dwID;
		public uint dwRechargeNum;
		public uint dwGiftID;

		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;

		public ResFakeRandomGiftBagBasicConf()
		{
		}

		private void TransferData()
		{
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			return ret;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if ((0 == cutVer) || (CURRVERSION < cutVer))
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			ret = srcBuf.readUInt32(ref dwID);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			ret = srcBuf.readUInt32(ref dwRechargeNum);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			ret = srcBuf.readUInt32(ref dwGiftID);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			TransferData();

			return ret;
		}
	}

	/// <summary>
	/// One element of the mark list in ResFakeRandomGiftBagSequenceConf: three 32-bit values, 12
	/// bytes on the wire.
	/// </summary>
	public class ResFakeRandomGiftParam
	{
		public uint dwType;
		public uint dwParam1;
		public uint dwParam2;

		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;

		public ResFakeRandomGiftParam()
		{
		}

		private void TransferData()
		{
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			return ret;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if ((0 == cutVer) || (CURRVERSION < cutVer))
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			ret = srcBuf.readUInt32(ref dwType);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			ret = srcBuf.readUInt32(ref dwParam1);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			ret = srcBuf.readUInt32(ref dwParam2);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			TransferData();

			return ret;
		}
	}

	/// <summary>
	/// Seven 32-bit values followed by exactly ten ResFakeRandomGiftParam elements, 28 + 120 = 148
	/// bytes when every read succeeds.
	/// </summary>
	public class ResFakeRandomGiftBagSequenceConf
	{
		public uint dwGiftID;
		public uint dwSeqID;
		public uint dwNormalDropID;
		public uint dwCompensationDropID;
		public uint dwPunishDropID;
		public uint dwCompensationNum;
		public uint dwSeqNum;
		public ResData.ResFakeRandomGiftParam[] astMarkItemList;

		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;

		public ResFakeRandomGiftBagSequenceConf()
		{
			// Ten elements are created to match the fixed count that unpack reads.
			astMarkItemList = new ResData.ResFakeRandomGiftParam[10];
			for (int i = 0; i < 10; i++)
			{
				astMarkItemList[i] = new ResData.ResFakeRandomGiftParam();
			}
		}

		private void TransferData()
		{
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			return ret;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if ((0 == cutVer) || (CURRVERSION < cutVer))
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			ret = srcBuf.readUInt32(ref dwGiftID);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			ret = srcBuf.readUInt32(ref dwSeqID);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			ret = srcBuf.readUInt32(ref dwNormalDropID);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			ret = srcBuf.readUInt32(ref dwCompensationDropID);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			ret = srcBuf.readUInt32(ref dwPunishDropID);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			ret = srcBuf.readUInt32(ref dwCompensationNum);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			ret = srcBuf.readUInt32(ref dwSeqNum);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			// Always reads all ten elements; dwSeqNum and dwCompensationNum, read above, do not
			// limit the loop.
			for (int i = 0; i < 10; i++)
			{
				ret = astMarkItemList[i].unpack(ref srcBuf,cutVer);
				if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
			}

			TransferData();

			return ret;
		}
	}

	/// <summary>
	/// Three 32-bit values read in declaration order: a lower limit, an upper limit and a weight.
	/// unpack does not check how the two limits relate.
	/// </summary>
	public class ResLuckyCatLotteryParam
	{
		public uint dwDownLimit;
		public uint dwUpLimit;
		public uint dwWeight;

		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;

		public ResLuckyCatLotteryParam()
		{
		}

		private void TransferData()
		{
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			return ret;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if ((0 == cutVer) || (CURRVERSION < cutVer))
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// The values are stored as read; unpack does not compare the lower limit with the
			// upper limit.
			ret = srcBuf.readUInt32(ref dwDownLimit);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			ret = srcBuf.readUInt32(ref dwUpLimit);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			ret = srcBuf.readUInt32(ref dwWeight);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			// The call has nothing to convert here, and the method returns TDR_NO_ERROR after all
			// three reads succeed.
			TransferData();

			return ret;
		}
	}

}

/*
 * Decodes five kinds of configuration records from a TDR read buffer: landform volumes, scene
 * music, main-dungeon external awards, award groups and system music. Each class starts with
 * one-byte placeholder arrays and empty strings. Its unpack method then reads fields in a fixed
 * wire order and validates each length-prefixed, zero-terminated string into a raw byte array. As
 * its last step it calls TransferData, which turns those arrays into UTF-8 strings and releases
 * them. Any failed read or check returns its error at once, leaving the fields read so far filled
 * and the buffer partly consumed.
 */
using tsf4g_tdr_csharp;

namespace ResData
{
	/// <summary>
	/// One landform record: an ID, two path strings and two ten-entry arrays that unpack reads as
	/// parallel lists, so Volumes3DLayer[i] belongs to Volumes[i].
	/// </summary>
	public class ResLandformVolumeCfg
	{

		/// <summary>
		/// These two constants bound the cutVer that unpack accepts; both are 1, so version 1 is
		/// the only layout this class decodes.
		/// </summary>
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;

		public uint dwLandformID;		/* 地形ID */
		/// <summary>
		/// Holds the raw bytes of szRoute between the read and TransferData, which then sets it to
		/// null; LENGTH_szRoute caps its size, terminating zero included.
		/// </summary>
		private byte[] szRoute_ByteArray;		/* 地形路径 */
		public static readonly uint LENGTH_szRoute = 256;
		private byte[] szLandformPath_ByteArray;		/* 地形资源路径 */
		public static readonly uint LENGTH_szLandformPath = 256;
		/// <summary>
		/// Sized 10 to match the unpack loops, which always read exactly ten values into each
		/// array.
		/// </summary>
		public uint[] Volumes;		/* 该地形下所有体积ID */
		public uint[] Volumes3DLayer;		/* 体积对应的层，同Volumes，Layer越大显示优先级越高 */
		public string szRoute;
		public string szLandformPath;


		/// <summary>
		/// The one-byte placeholder arrays let unpack call GetLength before any string has been
		/// read; unpack replaces them with arrays of the exact wire length.
		/// </summary>
		public ResLandformVolumeCfg()
		{
			szRoute_ByteArray = new byte[1];
			szLandformPath_ByteArray = new byte[1];
			Volumes = new uint[10];
			Volumes3DLayer = new uint[10];

			szRoute = string.Empty;
			szLandformPath = string.Empty;

		}

		/// <summary>
		/// Decodes each raw array with StringOperator.ToUtf8String and then drops the array, so the
		/// string fields change only after a fully successful unpack.
		/// </summary>
		private void TransferData()
		{
			szRoute = Assets.Plugins.Common.StringOperator.ToUtf8String(szRoute_ByteArray);
			szRoute_ByteArray  = null;
			szLandformPath = Assets.Plugins.Common.StringOperator.ToUtf8String(szLandformPath_ByteArray);
			szLandformPath_ByteArray  = null;
		}

		/// <summary>
		/// Does no work and always reports TDR_NO_ERROR; defaults are already set by the
		/// constructor.
		/// </summary>
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}

		/// <summary>
		/// Reads in wire order: the ID, the route string, the landform path string, ten volume IDs,
		/// then ten layers.
		/// </summary>
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			// A cutVer of 0, or one above CURRVERSION, means "use the current version"; for
			// example, 0 and 7 both become 1.
			if ((0 == cutVer) || (CURRVERSION < cutVer))
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}


			iRet = srcBuf.readUInt32(ref dwLandformID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			{
				// Each string arrives as a uint32 byte count followed by that many bytes,
				// terminator included; "abc" is sent as 4, then 'a', 'b', 'c', 0.
				uint iLen = 0;
				iRet = srcBuf.readUInt32(ref iLen);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
				//需求长度检查
				if (iLen > srcBuf.getLeftSize())
				{
					// A count larger than the bytes left in the buffer is refused here, before any
					// allocation or string read.
					return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				}

				// The array grows only when needed. A length above its current size but within
				// LENGTH_szRoute gets a new array of exactly iLen bytes, 300 fails as too big, and
				// a length not above the current size reuses the existing array.
				if (iLen > szRoute_ByteArray.GetLength(0))
				{
		               if (iLen <= LENGTH_szRoute)
		               {
						szRoute_ByteArray = new byte[iLen];
		               }
		               else
		               {
							return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
		               }
				}

				// A length of 0 never exceeds the array size, so it passes the resize step and
				// fails here; even an empty string needs its zero byte.
				if (1 > iLen)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				}

				iRet = srcBuf.readCString(ref szRoute_ByteArray, (int)iLen);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}

				// The last byte must be the terminator.
				if (szRoute_ByteArray[iLen - 1] != 0)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}

				// With the last byte known to be zero, the string's C-style length plus one must
				// equal iLen, so there is exactly one zero and it sits at the end. For "ab\0\0"
				// with iLen 4, the result is 2 + 1 = 3, which is not 4, so the string is rejected.
				int iStrlen = TdrTypeUtil.cstrlen(szRoute_ByteArray) + 1;

				if (iLen != iStrlen)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
			}

			{
				// The landform path uses the same length-prefixed scheme, capped at
				// LENGTH_szLandformPath.
				uint iLen = 0;
				iRet = srcBuf.readUInt32(ref iLen);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
				//需求长度检查
				if (iLen > srcBuf.getLeftSize())
				{
					return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				}

				if (iLen > szLandformPath_ByteArray.GetLength(0))
				{
		               if (iLen <= LENGTH_szLandformPath)
		               {
						szLandformPath_ByteArray = new byte[iLen];
		               }
		               else
		               {
							return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
		               }
				}

				if (1 > iLen)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				}

				iRet = srcBuf.readCString(ref szLandformPath_ByteArray, (int)iLen);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}

				if (szLandformPath_ByteArray[iLen - 1] != 0)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}

				int iStrlen = TdrTypeUtil.cstrlen(szLandformPath_ByteArray) + 1;

				if (iLen != iStrlen)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
			}

            // Ten values are read no matter what they contain, so this block always consumes 40
            // bytes of the buffer.
            for (int i1 = 0; i1 < 10; i1++)
            {
				iRet = srcBuf.readUInt32(ref Volumes[i1]);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
            }

            // All ten layers follow all ten volume IDs rather than alternating with them; index i
            // in each array pairs up.
            for (int i1 = 0; i1 < 10; i1++)
            {
				iRet = srcBuf.readUInt32(ref Volumes3DLayer[i1]);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
            }


			// Strings are decoded only here, after every read and check has passed.
			TransferData();
			return iRet;
		}

	}

	/// <summary>
	/// A scene music record: a signed scene ID plus start-event, end-event and soundbank names,
	/// each a length-prefixed, zero-terminated string.
	/// </summary>
	public class ResSceneMusicConf
	{

		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;

		public int iSceneID;		/* 场景ID */
		private byte[] szStartEventMusic_ByteArray;		/* 开始播放的事件音乐 */
		public static readonly uint LENGTH_szStartEventMusic = 128;
		private byte[] szEndEventMusic_ByteArray;		/* 结束播放的事件音乐 */
		public static readonly uint LENGTH_szEndEventMusic = 128;
		/// <summary>
		/// The soundbank name has this class's largest cap, 512 bytes with its terminator, against
		/// 128 for each event name.
		/// </summary>
		private byte[] szSceneSoundBank_ByteArray;		/* 加载场景SoundBank文件名 */
		public static readonly uint LENGTH_szSceneSoundBank = 512;
		public string szStartEventMusic;
		public string szEndEventMusic;
		public string szSceneSoundBank;


		/// <summary>
		/// Placeholders of one byte keep the GetLength checks in unpack valid on a fresh object.
		/// </summary>
		public ResSceneMusicConf()
		{
			szStartEventMusic_ByteArray = new byte[1];
			szEndEventMusic_ByteArray = new byte[1];
			szSceneSoundBank_ByteArray = new byte[1];

			szStartEventMusic = string.Empty;
			szEndEventMusic = string.Empty;
			szSceneSoundBank = string.Empty;

		}

		/// <summary>
		/// Converts the three names in order, nulling each raw array once its string is set.
		/// </summary>
		private void TransferData()
		{
			szStartEventMusic = Assets.Plugins.Common.StringOperator.ToUtf8String(szStartEventMusic_ByteArray);
			szStartEventMusic_ByteArray  = null;
			szEndEventMusic = Assets.Plugins.Common.StringOperator.ToUtf8String(szEndEventMusic_ByteArray);
			szEndEventMusic_ByteArray  = null;
			szSceneSoundBank = Assets.Plugins.Common.StringOperator.ToUtf8String(szSceneSoundBank_ByteArray);
			szSceneSoundBank_ByteArray  = null;
		}

		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}

		/// <summary>
		/// Wire order: an int32 scene ID, then the start-event, end-event and soundbank strings; no
		/// numeric field follows them.
		/// </summary>
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			if ((0 == cutVer) || (CURRVERSION < cutVer))
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}


			// Read as signed 32-bit, unlike the unsigned IDs in the other classes, so negative
			// scene IDs decode as they are.
			iRet = srcBuf.readInt32(ref iSceneID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			{
				uint iLen = 0;
				iRet = srcBuf.readUInt32(ref iLen);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
				//需求长度检查
				if (iLen > srcBuf.getLeftSize())
				{
					return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				}

				// A 200-byte start-event name exceeds the 128 cap and fails before its bytes are
				// read, though its uint32 count has already been consumed.
				if (iLen > szStartEventMusic_ByteArray.GetLength(0))
				{
		               if (iLen <= LENGTH_szStartEventMusic)
		               {
						szStartEventMusic_ByteArray = new byte[iLen];
		               }
		               else
		               {
							return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
		               }
				}

				if (1 > iLen)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				}

				iRet = srcBuf.readCString(ref szStartEventMusic_ByteArray, (int)iLen);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}

				// This check and the length comparison below together require exactly one zero
				// byte, at the very end.
				if (szStartEventMusic_ByteArray[iLen - 1] != 0)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}

				int iStrlen = TdrTypeUtil.cstrlen(szStartEventMusic_ByteArray) + 1;

				if (iLen != iStrlen)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
			}

			{
				uint iLen = 0;
				iRet = srcBuf.readUInt32(ref iLen);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
				//需求长度检查
				if (iLen > srcBuf.getLeftSize())
				{
					return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				}

				// The end-event name has the same 128-byte limit as the start event.
				if (iLen > szEndEventMusic_ByteArray.GetLength(0))
				{
		               if (iLen <= LENGTH_szEndEventMusic)
		               {
						szEndEventMusic_ByteArray = new byte[iLen];
		               }
		               else
		               {
							return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
		               }
				}

				if (1 > iLen)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				}

				iRet = srcBuf.readCString(ref szEndEventMusic_ByteArray, (int)iLen);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}

				if (szEndEventMusic_ByteArray[iLen - 1] != 0)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}

				int iStrlen = TdrTypeUtil.cstrlen(szEndEventMusic_ByteArray) + 1;

				if (iLen != iStrlen)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
			}

			{
				uint iLen = 0;
				iRet = srcBuf.readUInt32(ref iLen);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
				//需求长度检查
				if (iLen > srcBuf.getLeftSize())
				{
					return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				}

				if (iLen > szSceneSoundBank_ByteArray.GetLength(0))
				{
		               // A soundbank length of 512 is accepted and 513 is rejected as too big.
		               if (iLen <= LENGTH_szSceneSoundBank)
		               {
						szSceneSoundBank_ByteArray = new byte[iLen];
		               }
		               else
		               {
							return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
		               }
				}

				if (1 > iLen)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				}

				iRet = srcBuf.readCString(ref szSceneSoundBank_ByteArray, (int)iLen);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}

				if (szSceneSoundBank_ByteArray[iLen - 1] != 0)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}

				int iStrlen = TdrTypeUtil.cstrlen(szSceneSoundBank_ByteArray) + 1;

				if (iLen != iStrlen)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
			}


			// Runs only after all three strings have been validated.
			TransferData();
			return iRet;
		}

	}

	/// <summary>
	/// One external award entry: a volume ID, an order byte, a group ID, a nested award record, a
	/// name and a final-award flag.
	/// </summary>
	public class ResMainDungeonExternalAwardCfg
	{

		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;

		public uint dwVolumeID;		/* 最终奖励，对应Volume(内侧的球),从0开始记 */
		public byte bOrder;		/* 序号，排序 */
		public uint dwGroupID;		/* 对应 MainDungeonExternalAwardGroup.tbls 组号 */
		/// <summary>
		/// Created in the constructor and unpacked in place, so it must exist before unpack runs.
		/// </summary>
		public ResAward stAward;		/* 没有制定奖励组，使用该配置 */
		private byte[] szVolumeName_ByteArray;		/* 名字 */
		public static readonly uint LENGTH_szVolumeName = 32;
		public byte bIsFinalAward;		/* 是否最终奖励 */
		public string szVolumeName;


		public ResMainDungeonExternalAwardCfg()
		{
			stAward = new ResAward();
			szVolumeName_ByteArray = new byte[1];

			szVolumeName = string.Empty;

		}

		/// <summary>
		/// Decodes the name and drops its raw array.
		/// </summary>
		private void TransferData()
		{
			szVolumeName = Assets.Plugins.Common.StringOperator.ToUtf8String(szVolumeName_ByteArray);
			szVolumeName_ByteArray  = null;
		}

		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}

		/// <summary>
		/// Wire order: uint32 volume ID, one-byte order, uint32 group ID, the nested ResAward, the
		/// name string, then the one-byte final-award flag.
		/// </summary>
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			if ((0 == cutVer) || (CURRVERSION < cutVer))
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}


			iRet = srcBuf.readUInt32(ref dwVolumeID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readUInt8(ref bOrder);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readUInt32(ref dwGroupID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// Passes on the already clamped cutVer so the nested record decodes at the same
			// version; its bytes sit between the group ID and the name, so its error stops all
			// later reads.
			iRet = stAward.unpack(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			{
				uint iLen = 0;
				iRet = srcBuf.readUInt32(ref iLen);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
				//需求长度检查
				if (iLen > srcBuf.getLeftSize())
				{
					return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				}

				if (iLen > szVolumeName_ByteArray.GetLength(0))
				{
		               // The cap of 32 includes the terminator, leaving at most 31 bytes of text;
		               // multi-byte UTF-8 characters count per byte.
		               if (iLen <= LENGTH_szVolumeName)
		               {
						szVolumeName_ByteArray = new byte[iLen];
		               }
		               else
		               {
							return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
		               }
				}

				if (1 > iLen)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				}

				iRet = srcBuf.readCString(ref szVolumeName_ByteArray, (int)iLen);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}

				// Rejects a name whose final byte is not the terminator.
				if (szVolumeName_ByteArray[iLen - 1] != 0)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}

				int iStrlen = TdrTypeUtil.cstrlen(szVolumeName_ByteArray) + 1;

				if (iLen != iStrlen)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
			}

			// Read after the name, so a failed name check leaves this flag at its previous value.
			iRet = srcBuf.readUInt8(ref bIsFinalAward);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}


			// Converts the name only after the flag byte has also been read.
			TransferData();
			return iRet;
		}

	}

	/// <summary>
	/// One award group: an ID, a description, and hero and hero-skill IDs that the field comments
	/// treat as unrestricted when 0.
	/// </summary>
	public class ResMainDungeonExternalAwardGroupCfg
	{

		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;

		public uint dwGroupID;		/* 奖励组ID */
		private byte[] szDescription_ByteArray;		/* 描述 */
		public static readonly uint LENGTH_szDescription = 256;
		public uint dwHeroID;		/* 限定英雄， 为0则不限英雄 */
		public uint dwHeroSkillID;		/* 限定英雄技能，为0则不限英雄技能 */
		public string szDescription;


		/// <summary>
		/// The one-byte placeholder gives the first resize check in unpack a valid array.
		/// </summary>
		public ResMainDungeonExternalAwardGroupCfg()
		{
			szDescription_ByteArray = new byte[1];

			szDescription = string.Empty;

		}

		private void TransferData()
		{
			szDescription = Assets.Plugins.Common.StringOperator.ToUtf8String(szDescription_ByteArray);
			szDescription_ByteArray  = null;
		}

		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}

		/// <summary>
		/// Wire order: group ID, description string, hero ID, hero-skill ID.
		/// </summary>
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			if ((0 == cutVer) || (CURRVERSION < cutVer))
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}


			iRet = srcBuf.readUInt32(ref dwGroupID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			{
				uint iLen = 0;
				iRet = srcBuf.readUInt32(ref iLen);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
				//需求长度检查
				if (iLen > srcBuf.getLeftSize())
				{
					return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				}

				if (iLen > szDescription_ByteArray.GetLength(0))
				{
		               // Descriptions may use up to 256 bytes, terminator included.
		               if (iLen <= LENGTH_szDescription)
		               {
						szDescription_ByteArray = new byte[iLen];
		               }
		               else
		               {
							return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
		               }
				}

				if (1 > iLen)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				}

				iRet = srcBuf.readCString(ref szDescription_ByteArray, (int)iLen);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}

				if (szDescription_ByteArray[iLen - 1] != 0)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}

				// For "hi\0" with iLen 3, the C-style length is 2 and 2 + 1 = 3, so it passes.
				int iStrlen = TdrTypeUtil.cstrlen(szDescription_ByteArray) + 1;

				if (iLen != iStrlen)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
			}

			// Both hero fields come after the description, so a string error leaves them unread.
			iRet = srcBuf.readUInt32(ref dwHeroID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readUInt32(ref dwHeroSkillID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}


			// The description becomes a string only after both hero IDs are read.
			TransferData();
			return iRet;
		}

	}

	/// <summary>
	/// A system music entry keyed by a 16-bit ID, with the same three-string layout as
	/// ResSceneMusicConf but a 128-byte soundbank cap.
	/// </summary>
	public class ResSystemMusicConf
	{

		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;

		public ushort wID;		/* unsigned SHORT TYPE ID */
		private byte[] szStartEventMusic_ByteArray;		/* 开始播放的事件音乐 */
		public static readonly uint LENGTH_szStartEventMusic = 128;
		private byte[] szEndEventMusic_ByteArray;		/* 结束播放的事件音乐 */
		public static readonly uint LENGTH_szEndEventMusic = 128;
		private byte[] szBank_ByteArray;		/* SoundBank文件名 */
		public static readonly uint LENGTH_szBank = 128;
		public string szStartEventMusic;
		public string szEndEventMusic;
		public string szBank;


		/// <summary>
		/// Sets one-byte placeholders and empty strings, as the other classes do.
		/// </summary>
		public ResSystemMusicConf()
		{
			szStartEventMusic_ByteArray = new byte[1];
			szEndEventMusic_ByteArray = new byte[1];
			szBank_ByteArray = new byte[1];

			szStartEventMusic = string.Empty;
			szEndEventMusic = string.Empty;
			szBank = string.Empty;

		}

		/// <summary>
		/// Same conversion as in the scene class, with szBank in place of the scene soundbank.
		/// </summary>
		private void TransferData()
		{
			szStartEventMusic = Assets.Plugins.Common.StringOperator.ToUtf8String(szStartEventMusic_ByteArray);
			szStartEventMusic_ByteArray  = null;
			szEndEventMusic = Assets.Plugins.Common.StringOperator.ToUtf8String(szEndEventMusic_ByteArray);
			szEndEventMusic_ByteArray  = null;
			szBank = Assets.Plugins.Common.StringOperator.ToUtf8String(szBank_ByteArray);
			szBank_ByteArray  = null;
		}

		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}

		/// <summary>
		/// Wire order: a uint16 ID followed by the start-event, end-event and bank strings.
		/// </summary>
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			if ((0 == cutVer) || (CURRVERSION < cutVer))
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}


			// Takes two bytes, so IDs range from 0 to 65535.
			iRet = srcBuf.readUInt16(ref wID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			{
				uint iLen = 0;
				iRet = srcBuf.readUInt32(ref iLen);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
				//需求长度检查
				if (iLen > srcBuf.getLeftSize())
				{
					return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				}

				// Start-event names share the 128-byte limit used in the scene class.
				if (iLen > szStartEventMusic_ByteArray.GetLength(0))
				{
		               if (iLen <= LENGTH_szStartEventMusic)
		               {
						szStartEventMusic_ByteArray = new byte[iLen];
		               }
		               else
		               {
							return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
		               }
				}

				if (1 > iLen)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				}

				iRet = srcBuf.readCString(ref szStartEventMusic_ByteArray, (int)iLen);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}

				if (szStartEventMusic_ByteArray[iLen - 1] != 0)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}

				int iStrlen = TdrTypeUtil.cstrlen(szStartEventMusic_ByteArray) + 1;

				if (iLen != iStrlen)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
			}

			{
				uint iLen = 0;
				iRet = srcBuf.readUInt32(ref iLen);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
				//需求长度检查
				if (iLen > srcBuf.getLeftSize())
				{
					return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				}

				// The end-event string is validated exactly like the start event.
				if (iLen > szEndEventMusic_ByteArray.GetLength(0))
				{
		               if (iLen <= LENGTH_szEndEventMusic)
		               {
						szEndEventMusic_ByteArray = new byte[iLen];
		               }
		               else
		               {
							return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
		               }
				}

				if (1 > iLen)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				}

				iRet = srcBuf.readCString(ref szEndEventMusic_ByteArray, (int)iLen);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}

				if (szEndEventMusic_ByteArray[iLen - 1] != 0)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}

				int iStrlen = TdrTypeUtil.cstrlen(szEndEventMusic_ByteArray) + 1;

				if (iLen != iStrlen)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
			}

			{
				uint iLen = 0;
				iRet = srcBuf.readUInt32(ref iLen);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
				//需求长度检查
				if (iLen > srcBuf.getLeftSize())
				{
					return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				}

				if (iLen > szBank_ByteArray.GetLength(0))
				{
		               // The bank name is capped at 128 bytes here, against 512 for the scene
		               // soundbank, so the same file name may fit one record type and not the
		               // other.
		               if (iLen <= LENGTH_szBank)
		               {
						szBank_ByteArray = new byte[iLen];
		               }
		               else
		               {
							return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
		               }
				}

				if (1 > iLen)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				}

				iRet = srcBuf.readCString(ref szBank_ByteArray, (int)iLen);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}

				if (szBank_ByteArray[iLen - 1] != 0)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}

				int iStrlen = TdrTypeUtil.cstrlen(szBank_ByteArray) + 1;

				if (iLen != iStrlen)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
			}


			// Converts the strings only once all three have passed their checks.
			TransferData();
			return iRet;
		}

	}

};

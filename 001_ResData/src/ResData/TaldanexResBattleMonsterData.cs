/*
 * Decodes one monster record from a TDR read buffer into public fields, reading them in exactly
 * the order they are declared. unpack reads numbers directly. It reads each text field as a
 * length-prefixed, zero-terminated byte string into a private byte array. It unpacks six nested
 * skill records partway through the stream. Only after every field has been read does TransferData
 * turn all twelve byte arrays into UTF-8 strings and drop the arrays, so the public string fields
 * change only when an unpack fully succeeds.
 */
using tsf4g_tdr_csharp;
namespace ResData
{
	public class TaldanexResBattleMonsterData
	{
		/// <summary>
		/// excel表格的主键字段
		/// </summary>
		public uint dwId;
		/// <summary>
		/// Raw bytes of szName as read by unpack, terminator included. It is replaced by a larger
		/// array when a record needs more room, and set to null once TransferData has produced
		/// szName. The other _ByteArray fields follow the same pattern for their own strings.
		/// </summary>
		private byte[] szName_ByteArray; 
		private byte[] szFullName_ByteArray; 
		private byte[] szRomeName_ByteArray; 
		private byte[] szEffect_ByteArray; 
		/// <summary>
		/// 怪物类型
		/// </summary>
		public byte bType;
		/// <summary>
		/// 对应的属性
		/// </summary>
		public uint dwPropertyId;
		private byte[] szResName_ByteArray; 
		/// <summary>
		/// 是否免疫摄心
		/// </summary>
		public byte bCannotMindHunting;
		private byte[] szNodeList_ByteArray; 
		private byte[] szNodeName_ByteArray; 
		/// <summary>
		/// Six skill entries, created in the constructor and unpacked in place in index order; the
		/// stream carries no count for them, so the length is fixed at six.
		/// </summary>
		public ResBattleMonsterSkill[] astSkill;
		public uint dwMicrocosmId;
		/// <summary>
		/// ai文件路径
		/// </summary>
		public uint dwAi;
		private byte[] szBattleActionBtPath_ByteArray; 
		private byte[] szBattleRoundBtPath_ByteArray; 
		private byte[] szBattleHurtBtPath_ByteArray; 
		/// <summary>
		/// 以怪物的资源id区分,规则为怪物的id%100000
		/// </summary>
		public uint dwResId;
		public byte bBossShowIndex;
		/// <summary>
		/// 怪物关联对象
		/// </summary>
		public uint dwTag;
		private byte[] szShowAgePath_ByteArray; 
		private byte[] szCameraRecoverPath_ByteArray; 
		public uint dwMeshScale;
		public uint dwEffectType;
		/// <summary>
		/// 是否无视招财精进
		/// </summary>
		public byte bCannotChangeMaxHp;
		/// <summary>
		/// 是否无视暴击等级
		/// </summary>
		public byte bIgnoreCriticalLevel;
		/// <summary>
		/// Decoded text of each string field, filled by TransferData at the end of a successful
		/// unpack; until then they hold string.Empty from the constructor.
		/// </summary>
		public string szName;
		public string szFullName;
		public string szRomeName;
		public string szEffect;
		public string szResName;
		public string szNodeList;
		public string szNodeName;
		public string szBattleActionBtPath;
		public string szBattleRoundBtPath;
		public string szBattleHurtBtPath;
		public string szShowAgePath;
		public string szCameraRecoverPath;

		public TaldanexResBattleMonsterData()
		{
			// Each text buffer starts at one byte, enough for an empty string (its terminator
			// alone); unpack allocates a larger buffer only when a record's count exceeds the
			// current length.
			szName_ByteArray = new byte[1]; 
			szFullName_ByteArray = new byte[1]; 
			szRomeName_ByteArray = new byte[1]; 
			szEffect_ByteArray = new byte[1]; 
			szResName_ByteArray = new byte[1]; 
			szNodeList_ByteArray = new byte[1]; 
			szNodeName_ByteArray = new byte[1]; 
			// The skill entries must exist before unpack, which calls unpack on each element
			// rather than creating them.
			astSkill = new ResBattleMonsterSkill[6];
			for ( int i = 0;i < 6; ++i)
			{
				astSkill[i] = new ResBattleMonsterSkill();
			}
			szBattleActionBtPath_ByteArray = new byte[1]; 
			szBattleRoundBtPath_ByteArray = new byte[1]; 
			szBattleHurtBtPath_ByteArray = new byte[1]; 
			szShowAgePath_ByteArray = new byte[1]; 
			szCameraRecoverPath_ByteArray = new byte[1]; 
			// Strings start empty rather than null, so readers see valid text even if unpack never
			// runs or fails.
			szName = string.Empty;
			szFullName = string.Empty;
			szRomeName = string.Empty;
			szEffect = string.Empty;
			szResName = string.Empty;
			szNodeList = string.Empty;
			szNodeName = string.Empty;
			szBattleActionBtPath = string.Empty;
			szBattleRoundBtPath = string.Empty;
			szBattleHurtBtPath = string.Empty;
			szShowAgePath = string.Empty;
			szCameraRecoverPath = string.Empty;
		}

		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;

		/// <summary>
		/// Upper bound in bytes, terminator included, that unpack accepts for each string's length
		/// prefix. szName, for example, allows up to 31 bytes of UTF-8 text plus the zero byte, and
		/// a prefix of 33 yields TDR_ERR_STR_LEN_TOO_BIG.
		/// </summary>
		public static readonly uint LENGTH_szName = 32;
		public static readonly uint LENGTH_szFullName = 64;
		public static readonly uint LENGTH_szRomeName = 32;
		public static readonly uint LENGTH_szEffect = 256;
		public static readonly uint LENGTH_szResName = 128;
		public static readonly uint LENGTH_szNodeList = 128;
		public static readonly uint LENGTH_szNodeName = 128;
		public static readonly uint LENGTH_szBattleActionBtPath = 128;
		public static readonly uint LENGTH_szBattleRoundBtPath = 128;
		public static readonly uint LENGTH_szBattleHurtBtPath = 128;
		public static readonly uint LENGTH_szShowAgePath = 128;
		public static readonly uint LENGTH_szCameraRecoverPath = 128;
		
		/// <summary>
		/// Converts every raw string buffer to text with StringOperator.ToUtf8String and then nulls
		/// the buffer, leaving the string fields as the only holders of the text; unpack calls it
		/// only after all reads succeeded.
		/// </summary>
		private void TransferData()
		{
			szName = Assets.Plugins.Common.StringOperator.ToUtf8String(szName_ByteArray);
			szName_ByteArray = null;
			szFullName = Assets.Plugins.Common.StringOperator.ToUtf8String(szFullName_ByteArray);
			szFullName_ByteArray = null;
			szRomeName = Assets.Plugins.Common.StringOperator.ToUtf8String(szRomeName_ByteArray);
			szRomeName_ByteArray = null;
			szEffect = Assets.Plugins.Common.StringOperator.ToUtf8String(szEffect_ByteArray);
			szEffect_ByteArray = null;
			szResName = Assets.Plugins.Common.StringOperator.ToUtf8String(szResName_ByteArray);
			szResName_ByteArray = null;
			szNodeList = Assets.Plugins.Common.StringOperator.ToUtf8String(szNodeList_ByteArray);
			szNodeList_ByteArray = null;
			szNodeName = Assets.Plugins.Common.StringOperator.ToUtf8String(szNodeName_ByteArray);
			szNodeName_ByteArray = null;
			szBattleActionBtPath = Assets.Plugins.Common.StringOperator.ToUtf8String(szBattleActionBtPath_ByteArray);
			szBattleActionBtPath_ByteArray = null;
			szBattleRoundBtPath = Assets.Plugins.Common.StringOperator.ToUtf8String(szBattleRoundBtPath_ByteArray);
			szBattleRoundBtPath_ByteArray = null;
			szBattleHurtBtPath = Assets.Plugins.Common.StringOperator.ToUtf8String(szBattleHurtBtPath_ByteArray);
			szBattleHurtBtPath_ByteArray = null;
			szShowAgePath = Assets.Plugins.Common.StringOperator.ToUtf8String(szShowAgePath_ByteArray);
			szShowAgePath_ByteArray = null;
			szCameraRecoverPath = Assets.Plugins.Common.StringOperator.ToUtf8String(szCameraRecoverPath_ByteArray);
			szCameraRecoverPath_ByteArray = null;
		}
		
		/// <summary>
		/// Reports success without changing any field; the constructor already sets every default.
		/// </summary>
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			return ret;
		}

		/// <summary>
		/// Reads fields in declaration order, so the byte layout depends on that order, and
		/// reordering reads or fields changes what each byte means. On the first failing read it
		/// returns that error. Earlier fields keep their new values, later ones are unchanged, and
		/// the string fields are untouched because TransferData has not run.
		/// </summary>
		public TdrError.ErrorType unpack( ref TdrReadBuf srcBuf, uint cutVer )
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			// A cut version of 0, or one newer than this type knows, is treated as the current
			// version; for example cutVer 5 becomes 1.
			if ((0 == cutVer) || (CURRVERSION < cutVer))
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			// The key comes first in the stream as a 32-bit value.
			ret = srcBuf.readUInt32( ref dwId );
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			{
				// Each string is encoded as a 32-bit byte count followed by that many bytes, the
				// last being zero. For "abc" the count is 4 and the bytes are 'a','b','c',0.
				uint count = 0;
				ret = srcBuf.readUInt32( ref count );
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
				// A count running past the unread part of the buffer fails with
				// TDR_ERR_SHORT_BUF_FOR_READ before any allocation or copy.
				if (count > srcBuf.getLeftSize())
				{
					return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				}
				// The buffer only grows. It is reallocated to exactly count bytes when too small
				// and the count is within LENGTH_szName, and otherwise the string is rejected as
				// too long.
				if (count > szName_ByteArray.GetLength(0))
				{
					if (count <= LENGTH_szName)
					{
						szName_ByteArray = new byte[count];
					}
					else
					{
						return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
					}
				}
				// A count of 0 cannot hold even the terminator and is rejected; a count of 1 means
				// an empty string.
				if (1 > count)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				}
				// After the growth step the buffer is at least count bytes long, so readCString
				// can copy count bytes into it.
				ret = srcBuf.readCString( ref szName_ByteArray, (int)count );
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
				// The last byte of the counted range must be the zero terminator.
				if (0 != szName_ByteArray[count - 1])
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
				// The text must contain no earlier zero byte. cstrlen stops at the first zero, so
				// for 'a',0,'c',0 it gives 1 and countEx is 2; that does not match the count of 4,
				// so a length conflict is returned.
				int countEx = TdrTypeUtil.cstrlen(szName_ByteArray) + 1;
				if (count != countEx)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
			}
			{
				// szFullName uses the same length-prefixed checks as szName, capped at 64 bytes
				// including the terminator.
				uint count = 0;
				ret = srcBuf.readUInt32( ref count );
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
				if (count > srcBuf.getLeftSize())
				{
					return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				}
				if (count > szFullName_ByteArray.GetLength(0))
				{
					if (count <= LENGTH_szFullName)
					{
						szFullName_ByteArray = new byte[count];
					}
					else
					{
						return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
					}
				}
				if (1 > count)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				}
				ret = srcBuf.readCString( ref szFullName_ByteArray, (int)count );
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
				if (0 != szFullName_ByteArray[count - 1])
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
				int countEx = TdrTypeUtil.cstrlen(szFullName_ByteArray) + 1;
				if (count != countEx)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
			}
			{
				// szRomeName uses the same checks, capped at 32 bytes including the terminator.
				uint count = 0;
				ret = srcBuf.readUInt32( ref count );
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
				if (count > srcBuf.getLeftSize())
				{
					return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				}
				if (count > szRomeName_ByteArray.GetLength(0))
				{
					if (count <= LENGTH_szRomeName)
					{
						szRomeName_ByteArray = new byte[count];
					}
					else
					{
						return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
					}
				}
				if (1 > count)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				}
				ret = srcBuf.readCString( ref szRomeName_ByteArray, (int)count );
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
				if (0 != szRomeName_ByteArray[count - 1])
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
				int countEx = TdrTypeUtil.cstrlen(szRomeName_ByteArray) + 1;
				if (count != countEx)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
			}
			{
				// szEffect allows the longest text of the record, up to 256 bytes including the
				// terminator.
				uint count = 0;
				ret = srcBuf.readUInt32( ref count );
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
				if (count > srcBuf.getLeftSize())
				{
					return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				}
				if (count > szEffect_ByteArray.GetLength(0))
				{
					if (count <= LENGTH_szEffect)
					{
						szEffect_ByteArray = new byte[count];
					}
					else
					{
						return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
					}
				}
				if (1 > count)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				}
				ret = srcBuf.readCString( ref szEffect_ByteArray, (int)count );
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
				if (0 != szEffect_ByteArray[count - 1])
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
				int countEx = TdrTypeUtil.cstrlen(szEffect_ByteArray) + 1;
				if (count != countEx)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
			}
			ret = srcBuf.readUInt8( ref bType );
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = srcBuf.readUInt32( ref dwPropertyId );
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			{
				// szResName comes after bType and dwPropertyId in the stream, capped at 128 bytes.
				uint count = 0;
				ret = srcBuf.readUInt32( ref count );
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
				if (count > srcBuf.getLeftSize())
				{
					return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				}
				if (count > szResName_ByteArray.GetLength(0))
				{
					if (count <= LENGTH_szResName)
					{
						szResName_ByteArray = new byte[count];
					}
					else
					{
						return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
					}
				}
				if (1 > count)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				}
				ret = srcBuf.readCString( ref szResName_ByteArray, (int)count );
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
				if (0 != szResName_ByteArray[count - 1])
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
				int countEx = TdrTypeUtil.cstrlen(szResName_ByteArray) + 1;
				if (count != countEx)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
			}
			// Flag byte stored as read; unpack does not restrict it to 0 or 1.
			ret = srcBuf.readUInt8( ref bCannotMindHunting );
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			{
				// szNodeList, capped at 128 bytes, with the same terminator and embedded-zero
				// checks.
				uint count = 0;
				ret = srcBuf.readUInt32( ref count );
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
				if (count > srcBuf.getLeftSize())
				{
					return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				}
				if (count > szNodeList_ByteArray.GetLength(0))
				{
					if (count <= LENGTH_szNodeList)
					{
						szNodeList_ByteArray = new byte[count];
					}
					else
					{
						return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
					}
				}
				if (1 > count)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				}
				ret = srcBuf.readCString( ref szNodeList_ByteArray, (int)count );
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
				if (0 != szNodeList_ByteArray[count - 1])
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
				int countEx = TdrTypeUtil.cstrlen(szNodeList_ByteArray) + 1;
				if (count != countEx)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
			}
			{
				// szNodeName, capped at 128 bytes, with the same checks.
				uint count = 0;
				ret = srcBuf.readUInt32( ref count );
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
				if (count > srcBuf.getLeftSize())
				{
					return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				}
				if (count > szNodeName_ByteArray.GetLength(0))
				{
					if (count <= LENGTH_szNodeName)
					{
						szNodeName_ByteArray = new byte[count];
					}
					else
					{
						return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
					}
				}
				if (1 > count)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				}
				ret = srcBuf.readCString( ref szNodeName_ByteArray, (int)count );
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
				if (0 != szNodeName_ByteArray[count - 1])
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
				int countEx = TdrTypeUtil.cstrlen(szNodeName_ByteArray) + 1;
				if (count != countEx)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
			}
			// Each skill consumes its own part of the stream with the same normalized cutVer. A
			// failure in entry i returns at once, and entries after i keep their previous values.
			for ( int i = 0;i < 6; ++i)
			{
				ret = astSkill[i].unpack( ref srcBuf, cutVer );
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
			}
			// dwMicrocosmId and dwAi follow directly after the sixth skill entry.
			ret = srcBuf.readUInt32( ref dwMicrocosmId );
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = srcBuf.readUInt32( ref dwAi );
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			{
				// The three szBattle...BtPath strings are read back to back, each capped at 128
				// bytes.
				uint count = 0;
				ret = srcBuf.readUInt32( ref count );
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
				if (count > srcBuf.getLeftSize())
				{
					return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				}
				if (count > szBattleActionBtPath_ByteArray.GetLength(0))
				{
					if (count <= LENGTH_szBattleActionBtPath)
					{
						szBattleActionBtPath_ByteArray = new byte[count];
					}
					else
					{
						return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
					}
				}
				if (1 > count)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				}
				ret = srcBuf.readCString( ref szBattleActionBtPath_ByteArray, (int)count );
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
				if (0 != szBattleActionBtPath_ByteArray[count - 1])
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
				int countEx = TdrTypeUtil.cstrlen(szBattleActionBtPath_ByteArray) + 1;
				if (count != countEx)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
			}
			{
				uint count = 0;
				ret = srcBuf.readUInt32( ref count );
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
				if (count > srcBuf.getLeftSize())
				{
					return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				}
				if (count > szBattleRoundBtPath_ByteArray.GetLength(0))
				{
					if (count <= LENGTH_szBattleRoundBtPath)
					{
						szBattleRoundBtPath_ByteArray = new byte[count];
					}
					else
					{
						return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
					}
				}
				if (1 > count)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				}
				ret = srcBuf.readCString( ref szBattleRoundBtPath_ByteArray, (int)count );
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
				if (0 != szBattleRoundBtPath_ByteArray[count - 1])
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
				int countEx = TdrTypeUtil.cstrlen(szBattleRoundBtPath_ByteArray) + 1;
				if (count != countEx)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
			}
			{
				uint count = 0;
				ret = srcBuf.readUInt32( ref count );
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
				if (count > srcBuf.getLeftSize())
				{
					return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				}
				if (count > szBattleHurtBtPath_ByteArray.GetLength(0))
				{
					if (count <= LENGTH_szBattleHurtBtPath)
					{
						szBattleHurtBtPath_ByteArray = new byte[count];
					}
					else
					{
						return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
					}
				}
				if (1 > count)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				}
				ret = srcBuf.readCString( ref szBattleHurtBtPath_ByteArray, (int)count );
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
				if (0 != szBattleHurtBtPath_ByteArray[count - 1])
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
				int countEx = TdrTypeUtil.cstrlen(szBattleHurtBtPath_ByteArray) + 1;
				if (count != countEx)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
			}
			// dwResId is read as stored; unpack does not derive it from dwId or check it against
			// dwId.
			ret = srcBuf.readUInt32( ref dwResId );
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = srcBuf.readUInt8( ref bBossShowIndex );
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = srcBuf.readUInt32( ref dwTag );
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			{
				// szShowAgePath and szCameraRecoverPath follow dwTag, each capped at 128 bytes.
				uint count = 0;
				ret = srcBuf.readUInt32( ref count );
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
				if (count > srcBuf.getLeftSize())
				{
					return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				}
				if (count > szShowAgePath_ByteArray.GetLength(0))
				{
					if (count <= LENGTH_szShowAgePath)
					{
						szShowAgePath_ByteArray = new byte[count];
					}
					else
					{
						return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
					}
				}
				if (1 > count)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				}
				ret = srcBuf.readCString( ref szShowAgePath_ByteArray, (int)count );
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
				if (0 != szShowAgePath_ByteArray[count - 1])
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
				int countEx = TdrTypeUtil.cstrlen(szShowAgePath_ByteArray) + 1;
				if (count != countEx)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
			}
			{
				uint count = 0;
				ret = srcBuf.readUInt32( ref count );
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
				if (count > srcBuf.getLeftSize())
				{
					return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				}
				if (count > szCameraRecoverPath_ByteArray.GetLength(0))
				{
					if (count <= LENGTH_szCameraRecoverPath)
					{
						szCameraRecoverPath_ByteArray = new byte[count];
					}
					else
					{
						return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
					}
				}
				if (1 > count)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				}
				ret = srcBuf.readCString( ref szCameraRecoverPath_ByteArray, (int)count );
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
				if (0 != szCameraRecoverPath_ByteArray[count - 1])
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
				int countEx = TdrTypeUtil.cstrlen(szCameraRecoverPath_ByteArray) + 1;
				if (count != countEx)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
			}
			// dwMeshScale is taken as a raw unsigned value; no scaling is applied here.
			ret = srcBuf.readUInt32( ref dwMeshScale );
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = srcBuf.readUInt32( ref dwEffectType );
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			// Two flag bytes end the record; any bytes after them stay unread in srcBuf for the
			// caller.
			ret = srcBuf.readUInt8( ref bCannotChangeMaxHp );
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = srcBuf.readUInt8( ref bIgnoreCriticalLevel );
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			// Strings are converted only here, after the last read succeeded; every earlier error
			// return skips this step.
			TransferData();
			// ret still holds TDR_NO_ERROR from the last successful read.
			return ret;
		}

	}
}

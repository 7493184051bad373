/*
 * Decodes one union-boss record from a TdrReadBuf. The fields come in this order: a 16-bit wID,
 * three length-prefixed C strings, a 32-bit dwRandomFactor, up to three ShowSkillInfo entries,
 * dwSpecialBossPropID, two more strings and dwBossSceneID. Strings are first staged in private
 * byte arrays and checked against the remaining buffer, their LENGTH cap and their zero
 * terminator. TransferData then turns all of them into the public string fields in one step at the
 * end. Any failed read or check returns its TdrError code immediately, so earlier fields stay
 * updated and later ones stay untouched.
 */
using tsf4g_tdr_csharp;



namespace ResData
{
	public class ResUnionBossRandomConf
	{
		public ResUnionBossRandomConf()
		{
			// Each staging array starts at one byte. unpack keeps it for a declared size of 1 and
			// allocates an exact-size array only for larger sizes within the field's LENGTH cap.
			szBossName_ByteArray = new byte[1];
			szBossStory_ByteArray = new byte[1];
			szBossEnterAnimation_ByteArray = new byte[1];
			// One default ShowSkillInfo is ready, so a skill count of 1 needs no allocation.
			astShowSkillList = new ShowSkillInfo[1];
			astShowSkillList[0] = new ShowSkillInfo();
			szSpecialBossBossIcon_ByteArray = new byte[1];
			szSpecialBossBossDesc_ByteArray = new byte[1];
			
			// Until unpack reaches TransferData, the public strings are empty rather than null.
			this.szBossName = string.Empty;
			this.szBossStory = string.Empty;
			this.szBossEnterAnimation = string.Empty;
			this.szSpecialBossBossIcon = string.Empty;
			this.szSpecialBossBossDesc = string.Empty;
		}

		/// <summary>
		/// These cap a declared string size in bytes, terminator included: 32 for the name, 64 for
		/// the enter animation, and 512 for the story, icon and description. For a 512 field, a
		/// declared 512 is accepted and 513 returns TDR_ERR_STR_LEN_TOO_BIG.
		/// </summary>
		public static readonly uint LENGTH_szBossName = ((uint)(32));
		public static readonly uint LENGTH_szBossStory = ((uint)(512));
		public static readonly uint LENGTH_szBossEnterAnimation = ((uint)(64));
		public static readonly uint LENGTH_szSpecialBossBossIcon = ((uint)(512));
		public static readonly uint LENGTH_szSpecialBossBossDesc = ((uint)(512));

		/// <summary>
		/// Both versions are 1, so after the clamp in unpack every accepted cutVer is 1, and that
		/// value is passed on to each ShowSkillInfo.unpack call.
		/// </summary>
		public static readonly uint BASEVERSION = ((uint)(1));
		public static readonly uint CURRVERSION = ((uint)(1));

		/// <summary>
		/// 填充实际的结构体变量数据,解析转码字节数组数据
		/// </summary>
		void TransferData()
		{
			// This is called only at the end of a fully successful unpack. Each staging array goes
			// through StringOperator.ToUtf8String into its public string, and then the staging
			// reference is cleared.
			szBossName = Assets.Plugins.Common.StringOperator.ToUtf8String(szBossName_ByteArray);
			szBossName_ByteArray = null;
			szBossStory = Assets.Plugins.Common.StringOperator.ToUtf8String(szBossStory_ByteArray);
			szBossStory_ByteArray = null;
			szBossEnterAnimation = Assets.Plugins.Common.StringOperator.ToUtf8String(szBossEnterAnimation_ByteArray);
			szBossEnterAnimation_ByteArray = null;
			szSpecialBossBossIcon = Assets.Plugins.Common.StringOperator.ToUtf8String(szSpecialBossBossIcon_ByteArray);
			szSpecialBossBossIcon_ByteArray = null;
			szSpecialBossBossDesc = Assets.Plugins.Common.StringOperator.ToUtf8String(szSpecialBossBossDesc_ByteArray);
			szSpecialBossBossDesc_ByteArray = null;
		}




		/// <summary>
		/// Does no work and reports TDR_NO_ERROR; the constructor has already set the defaults.
		/// </summary>
		public TdrError.ErrorType construct()
		{

			TdrError.ErrorType packRet = TdrError.ErrorType.TDR_NO_ERROR;


			return packRet;
		}


		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{

			TdrError.ErrorType smallRetCode = TdrError.ErrorType.TDR_NO_ERROR;
			TdrError.ErrorType unpackRet = TdrError.ErrorType.TDR_NO_ERROR;

			//!< 判断调用者指定截断版本号是否合法，如果不合法则设置为当前版本号
			if ((cutVer == 0) || (CURRVERSION < cutVer))
			{
				// Requested versions of 0 or above CURRVERSION are coerced, not refused; for
				// example, 0 and 3 both become 1.
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}


			// wID is the only 16-bit field, so the record starts with 2 bytes here rather than 4.
			smallRetCode = srcBuf.readUInt16(ref wID); 

			if(smallRetCode != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return smallRetCode; 
			}
			




			// This is the 32-bit declared size of szBossName, counting its terminating zero, so a
			// three-letter name arrives as 4.
			uint szBossName_ByteArrayActualSize_Temp =((uint)(0));
			smallRetCode = srcBuf.readUInt32(ref szBossName_ByteArrayActualSize_Temp);
			if(smallRetCode != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return smallRetCode;
			}

			//!< 递增之前包的长度检查，保证不会读越界
			if (szBossName_ByteArrayActualSize_Temp > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}



			// The array only grows. One already at least the declared size is reused; otherwise a
			// size up to 32 gets new byte[size] and a larger one fails. Example: declared 20
			// against the 1-byte array gives a 20-byte array.
			if (szBossName_ByteArrayActualSize_Temp > szBossName_ByteArray.GetLength(0))
			{
				if (szBossName_ByteArrayActualSize_Temp <= LENGTH_szBossName)
				{
					szBossName_ByteArray = new byte[szBossName_ByteArrayActualSize_Temp];
				}
				else
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}

			// Zero is refused because the terminator alone takes one byte, and the size-1 index
			// below needs a size of at least 1.
			if (1 > szBossName_ByteArrayActualSize_Temp)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			
			smallRetCode = srcBuf.readCString(ref szBossName_ByteArray, (int)szBossName_ByteArrayActualSize_Temp);
			
			if(smallRetCode != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return smallRetCode;
			}
			//!< 检查解析网络数据得到的字符串的结尾是否存在'\0'
			if(szBossName_ByteArray[szBossName_ByteArrayActualSize_Temp-1] != '\0')
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			
			//!< 检查读取的字符串空间大小与说明的大小是否相同
			int szBossName_ByteArraySize_Temp = TdrTypeUtil.cstrlen(szBossName_ByteArray) + 1;
			// cstrlen counts bytes up to the first zero, so the only zero allowed is the last
			// declared byte. Declared 4 with bytes A, B, C, 0 gives 3+1=4 and passes; A, 0, C, 0
			// gives 1+1=2 and returns TDR_ERR_STR_LEN_CONFLICT.
			if (szBossName_ByteArrayActualSize_Temp != (uint)szBossName_ByteArraySize_Temp)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}		

			




			// szBossStory follows the same steps with its 512-byte cap.
			uint szBossStory_ByteArrayActualSize_Temp =((uint)(0));
			smallRetCode = srcBuf.readUInt32(ref szBossStory_ByteArrayActualSize_Temp);
			if(smallRetCode != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return smallRetCode;
			}

			//!< 递增之前包的长度检查，保证不会读越界
			if (szBossStory_ByteArrayActualSize_Temp > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}



			if (szBossStory_ByteArrayActualSize_Temp > szBossStory_ByteArray.GetLength(0))
			{
				if (szBossStory_ByteArrayActualSize_Temp <= LENGTH_szBossStory)
				{
					szBossStory_ByteArray = new byte[szBossStory_ByteArrayActualSize_Temp];
				}
				else
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}

			if (1 > szBossStory_ByteArrayActualSize_Temp)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			
			smallRetCode = srcBuf.readCString(ref szBossStory_ByteArray, (int)szBossStory_ByteArrayActualSize_Temp);
			
			if(smallRetCode != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return smallRetCode;
			}
			//!< 检查解析网络数据得到的字符串的结尾是否存在'\0'
			if(szBossStory_ByteArray[szBossStory_ByteArrayActualSize_Temp-1] != '\0')
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			
			//!< 检查读取的字符串空间大小与说明的大小是否相同
			int szBossStory_ByteArraySize_Temp = TdrTypeUtil.cstrlen(szBossStory_ByteArray) + 1;
			if (szBossStory_ByteArrayActualSize_Temp != (uint)szBossStory_ByteArraySize_Temp)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}		

			




			// The enter-animation string goes through the same checks, capped at 64 bytes.
			uint szBossEnterAnimation_ByteArrayActualSize_Temp =((uint)(0));
			smallRetCode = srcBuf.readUInt32(ref szBossEnterAnimation_ByteArrayActualSize_Temp);
			if(smallRetCode != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return smallRetCode;
			}

			//!< 递增之前包的长度检查，保证不会读越界
			if (szBossEnterAnimation_ByteArrayActualSize_Temp > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}



			if (szBossEnterAnimation_ByteArrayActualSize_Temp > szBossEnterAnimation_ByteArray.GetLength(0))
			{
				if (szBossEnterAnimation_ByteArrayActualSize_Temp <= LENGTH_szBossEnterAnimation)
				{
					szBossEnterAnimation_ByteArray = new byte[szBossEnterAnimation_ByteArrayActualSize_Temp];
				}
				else
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}

			if (1 > szBossEnterAnimation_ByteArrayActualSize_Temp)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			
			smallRetCode = srcBuf.readCString(ref szBossEnterAnimation_ByteArray, (int)szBossEnterAnimation_ByteArrayActualSize_Temp);
			
			if(smallRetCode != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return smallRetCode;
			}
			//!< 检查解析网络数据得到的字符串的结尾是否存在'\0'
			if(szBossEnterAnimation_ByteArray[szBossEnterAnimation_ByteArrayActualSize_Temp-1] != '\0')
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			
			//!< 检查读取的字符串空间大小与说明的大小是否相同
			int szBossEnterAnimation_ByteArraySize_Temp = TdrTypeUtil.cstrlen(szBossEnterAnimation_ByteArray) + 1;
			if (szBossEnterAnimation_ByteArrayActualSize_Temp != (uint)szBossEnterAnimation_ByteArraySize_Temp)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}		

			





			// dwRandomFactor is a plain 32-bit read between the strings and the skill list.
			smallRetCode = srcBuf.readUInt32(ref dwRandomFactor); 

			if(smallRetCode != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return smallRetCode; 
			}
			
			// The skill count is a single byte, but only 0 to 3 are accepted. A count of 4 or more
			// returns TDR_ERR_REFER_SURPASS_COUNT before any ShowSkillInfo is read.
			smallRetCode = srcBuf.readUInt8(ref bShowSkillCnt); 

			if(smallRetCode != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return smallRetCode; 
			}
				
			if(3 < bShowSkillCnt)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
		
			




			// The list is replaced only when it is shorter than the count. Count 3 against the
			// initial single entry builds three new ShowSkillInfo objects, while count 0 or 1
			// keeps the existing array.
			if (astShowSkillList.Length < bShowSkillCnt)
			{
				astShowSkillList = new ShowSkillInfo[bShowSkillCnt];
				for (int i = 0; i < bShowSkillCnt; ++i)
				{
					astShowSkillList[i] = new ShowSkillInfo();
				}	
			}


			// Each ShowSkillInfo.unpack reads its dwSkillID and description string from the
			// current buffer position. Entries past the count are not touched, and the first
			// failing entry aborts the whole record.
			for (int i = 0; i < bShowSkillCnt; ++i)
			{
				smallRetCode = astShowSkillList[i].unpack(ref srcBuf, cutVer);
				if (smallRetCode != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return smallRetCode;
				}
			}
			// dwSpecialBossPropID comes right after the last skill entry, so its position in the
			// stream depends on how many skills were read.
			smallRetCode = srcBuf.readUInt32(ref dwSpecialBossPropID); 

			if(smallRetCode != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return smallRetCode; 
			}
			




			// The special-boss icon string uses the same length-prefix checks with a 512-byte cap.
			uint szSpecialBossBossIcon_ByteArrayActualSize_Temp =((uint)(0));
			smallRetCode = srcBuf.readUInt32(ref szSpecialBossBossIcon_ByteArrayActualSize_Temp);
			if(smallRetCode != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return smallRetCode;
			}

			//!< 递增之前包的长度检查，保证不会读越界
			if (szSpecialBossBossIcon_ByteArrayActualSize_Temp > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}



			if (szSpecialBossBossIcon_ByteArrayActualSize_Temp > szSpecialBossBossIcon_ByteArray.GetLength(0))
			{
				if (szSpecialBossBossIcon_ByteArrayActualSize_Temp <= LENGTH_szSpecialBossBossIcon)
				{
					szSpecialBossBossIcon_ByteArray = new byte[szSpecialBossBossIcon_ByteArrayActualSize_Temp];
				}
				else
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}

			if (1 > szSpecialBossBossIcon_ByteArrayActualSize_Temp)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			
			smallRetCode = srcBuf.readCString(ref szSpecialBossBossIcon_ByteArray, (int)szSpecialBossBossIcon_ByteArrayActualSize_Temp);
			
			if(smallRetCode != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return smallRetCode;
			}
			//!< 检查解析网络数据得到的字符串的结尾是否存在'\0'
			if(szSpecialBossBossIcon_ByteArray[szSpecialBossBossIcon_ByteArrayActualSize_Temp-1] != '\0')
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			
			//!< 检查读取的字符串空间大小与说明的大小是否相同
			int szSpecialBossBossIcon_ByteArraySize_Temp = TdrTypeUtil.cstrlen(szSpecialBossBossIcon_ByteArray) + 1;
			if (szSpecialBossBossIcon_ByteArrayActualSize_Temp != (uint)szSpecialBossBossIcon_ByteArraySize_Temp)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}		

			




			// The special-boss description string uses the same checks, also capped at 512 bytes.
			uint szSpecialBossBossDesc_ByteArrayActualSize_Temp =((uint)(0));
			smallRetCode = srcBuf.readUInt32(ref szSpecialBossBossDesc_ByteArrayActualSize_Temp);
			if(smallRetCode != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return smallRetCode;
			}

			//!< 递增之前包的长度检查，保证不会读越界
			if (szSpecialBossBossDesc_ByteArrayActualSize_Temp > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}



			if (szSpecialBossBossDesc_ByteArrayActualSize_Temp > szSpecialBossBossDesc_ByteArray.GetLength(0))
			{
				if (szSpecialBossBossDesc_ByteArrayActualSize_Temp <= LENGTH_szSpecialBossBossDesc)
				{
					szSpecialBossBossDesc_ByteArray = new byte[szSpecialBossBossDesc_ByteArrayActualSize_Temp];
				}
				else
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}

			if (1 > szSpecialBossBossDesc_ByteArrayActualSize_Temp)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			
			smallRetCode = srcBuf.readCString(ref szSpecialBossBossDesc_ByteArray, (int)szSpecialBossBossDesc_ByteArrayActualSize_Temp);
			
			if(smallRetCode != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return smallRetCode;
			}
			//!< 检查解析网络数据得到的字符串的结尾是否存在'\0'
			if(szSpecialBossBossDesc_ByteArray[szSpecialBossBossDesc_ByteArrayActualSize_Temp-1] != '\0')
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			
			//!< 检查读取的字符串空间大小与说明的大小是否相同
			int szSpecialBossBossDesc_ByteArraySize_Temp = TdrTypeUtil.cstrlen(szSpecialBossBossDesc_ByteArray) + 1;
			if (szSpecialBossBossDesc_ByteArrayActualSize_Temp != (uint)szSpecialBossBossDesc_ByteArraySize_Temp)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}		

			





			// dwBossSceneID is the final field, and TransferData runs only if this read succeeds.
			smallRetCode = srcBuf.readUInt32(ref dwBossSceneID); 

			if(smallRetCode != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return smallRetCode; 
			}
			




			TransferData();

			// unpackRet is assigned only once, to TDR_NO_ERROR, so any other code the caller sees
			// came from an early return.
			return unpackRet;
		}		


		public ushort wID;
		/// <summary>
		/// The raw string bytes are private; after a successful unpack their text lives in the
		/// public string fields and these references are null.
		/// </summary>
		private byte[] szBossName_ByteArray;
		private byte[] szBossStory_ByteArray;
		private byte[] szBossEnterAnimation_ByteArray;
		public uint dwRandomFactor;
		/// <summary>
		/// bShowSkillCnt tells how many leading entries of astShowSkillList the last unpack filled,
		/// and the array can hold more than that.
		/// </summary>
		public byte bShowSkillCnt;
		public ShowSkillInfo[] astShowSkillList;
		public uint dwSpecialBossPropID;
		private byte[] szSpecialBossBossIcon_ByteArray;
		private byte[] szSpecialBossBossDesc_ByteArray;
		public uint dwBossSceneID;

		/// <summary>
		/// 附加的自动计算字段，转换後的结果
		/// </summary>
		public string szBossName;
		/// <summary>
		/// 附加的自动计算字段，转换後的结果
		/// </summary>
		public string szBossStory;
		/// <summary>
		/// 附加的自动计算字段，转换後的结果
		/// </summary>
		public string szBossEnterAnimation;
		/// <summary>
		/// 附加的自动计算字段，转换後的结果
		/// </summary>
		public string szSpecialBossBossIcon;
		/// <summary>
		/// 附加的自动计算字段，转换後的结果
		/// </summary>
		public string szSpecialBossBossDesc;
	}

}

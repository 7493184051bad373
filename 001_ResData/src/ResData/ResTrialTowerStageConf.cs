/*
 * Decodes one trial-tower stage record from a TdrReadBuf in a fixed field order: unsigned
 * integers, four length-prefixed C strings, and two award lists whose element counts come from the
 * stream. unpack stages each string in a private byte array and checks its declared size against
 * the bytes left, the field's LENGTH cap and its terminator. Only after every field has been read
 * does it call TransferData, which turns those arrays into the public string fields. The first
 * failing read or check returns its TdrError code at once, so fields read before it keep their new
 * values and later ones keep their old ones.
 */
using tsf4g_tdr_csharp;



namespace ResData
{
	public class ResTrialTowerStageConf
	{
		public ResTrialTowerStageConf()
		{
			// These staging arrays start at one byte. unpack replaces an array only when a
			// declared size exceeds its current length, so a size of 1 fits in place, and anything
			// larger up to the LENGTH cap gets a fresh array.
			szStageName_ByteArray = new byte[1];
			szMainScene_ByteArray = new byte[1];
			szRound1BuffName_ByteArray = new byte[1];
			szRound2BuffName_ByteArray = new byte[1];
			// Each award list starts with one ready ResAward, and unpack grows it only when the
			// stream's count is larger than the current Length.
			astPassAward = new ResAward[1];
			astPassAward[0] = new ResAward();
			astSweepAward = new ResAward[1];
			astSweepAward[0] = new ResAward();
			
			// The public strings stay empty until a successful unpack reaches TransferData.
			this.szStageName = string.Empty;
			this.szMainScene = string.Empty;
			this.szRound1BuffName = string.Empty;
			this.szRound2BuffName = string.Empty;
		}

		/// <summary>
		/// These are upper bounds on a declared string size in bytes, counting the terminating
		/// zero. unpack checks them before allocating a larger staging array: 32 for the stage and
		/// scene names, 64 for both buff names.
		/// </summary>
		public static readonly uint LENGTH_szStageName = ((uint)(32));
		public static readonly uint LENGTH_szMainScene = ((uint)(32));
		public static readonly uint LENGTH_szRound1BuffName = ((uint)(64));
		public static readonly uint LENGTH_szRound2BuffName = ((uint)(64));

		/// <summary>
		/// unpack accepts cut versions from BASEVERSION to CURRVERSION. Both are 1 here, so after
		/// the clamp every accepted cutVer is 1, and that value is what each nested ResAward
		/// receives.
		/// </summary>
		public static readonly uint BASEVERSION = ((uint)(1));
		public static readonly uint CURRVERSION = ((uint)(1));

		/// <summary>
		/// 填充实际的结构体变量数据,解析转码字节数组数据
		/// </summary>
		void TransferData()
		{
			// This runs once per successful unpack, after all reads. Each staging array goes
			// through StringOperator.ToUtf8String into the matching public string, and then the
			// staging reference is cleared.
			szStageName = Assets.Plugins.Common.StringOperator.ToUtf8String(szStageName_ByteArray);
			szStageName_ByteArray = null;
			szMainScene = Assets.Plugins.Common.StringOperator.ToUtf8String(szMainScene_ByteArray);
			szMainScene_ByteArray = null;
			szRound1BuffName = Assets.Plugins.Common.StringOperator.ToUtf8String(szRound1BuffName_ByteArray);
			szRound1BuffName_ByteArray = null;
			szRound2BuffName = Assets.Plugins.Common.StringOperator.ToUtf8String(szRound2BuffName_ByteArray);
			szRound2BuffName_ByteArray = null;
		}




		/// <summary>
		/// Sets no fields and returns TDR_NO_ERROR; the defaults come from the constructor.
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
				// Out-of-range requests are coerced, not rejected: a cutVer of 0 or 7 both become
				// CURRVERSION, which is 1 here.
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}


			// Reads follow the field declaration order below. That order is the stream layout, so
			// moving one read shifts the meaning of every later field.
			smallRetCode = srcBuf.readUInt32(ref dwID); 

			if(smallRetCode != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return smallRetCode; 
			}
			




			// Each string is preceded by a 32-bit declared size that includes the terminating
			// zero; for example, a five-character name arrives as 6.
			uint szStageName_ByteArrayActualSize_Temp =((uint)(0));
			smallRetCode = srcBuf.readUInt32(ref szStageName_ByteArrayActualSize_Temp);
			if(smallRetCode != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return smallRetCode;
			}

			//!< 递增之前包的长度检查，保证不会读越界
			if (szStageName_ByteArrayActualSize_Temp > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}



			// The array only grows. A declared size up to its current Length is read into it as
			// is, a larger size up to LENGTH_szStageName (32) gets new byte[size], and anything
			// bigger returns TDR_ERR_STR_LEN_TOO_BIG. Example: size 6 against the initial 1-byte
			// array gives a 6-byte array.
			if (szStageName_ByteArrayActualSize_Temp > szStageName_ByteArray.GetLength(0))
			{
				if (szStageName_ByteArrayActualSize_Temp <= LENGTH_szStageName)
				{
					szStageName_ByteArray = new byte[szStageName_ByteArrayActualSize_Temp];
				}
				else
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}

			// A declared size of 0 is refused because even an empty string needs its zero byte.
			// This also keeps the index size-1 used below in range.
			if (1 > szStageName_ByteArrayActualSize_Temp)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			
			// Reads exactly the declared number of bytes into the staging array, and the checks
			// that follow test those bytes.
			smallRetCode = srcBuf.readCString(ref szStageName_ByteArray, (int)szStageName_ByteArrayActualSize_Temp);
			
			if(smallRetCode != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return smallRetCode;
			}
			//!< 检查解析网络数据得到的字符串的结尾是否存在'\0'
			if(szStageName_ByteArray[szStageName_ByteArrayActualSize_Temp-1] != '\0')
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			
			//!< 检查读取的字符串空间大小与说明的大小是否相同
			int szStageName_ByteArraySize_Temp = TdrTypeUtil.cstrlen(szStageName_ByteArray) + 1;
			// cstrlen stops at the first zero byte, so a zero anywhere before the last declared
			// byte fails here. Example: declared 6 with bytes a, b and then four zeros ends in
			// zero, but cstrlen gives 2, and 2+1=3 is not 6.
			if (szStageName_ByteArrayActualSize_Temp != (uint)szStageName_ByteArraySize_Temp)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}		

			




			// dwLayerID and dwMinLv are plain 32-bit reads that sit between the first two strings
			// in the stream.
			smallRetCode = srcBuf.readUInt32(ref dwLayerID); 

			if(smallRetCode != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return smallRetCode; 
			}
			
			smallRetCode = srcBuf.readUInt32(ref dwMinLv); 

			if(smallRetCode != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return smallRetCode; 
			}
			




			// szMainScene goes through the same size, cap, terminator and length checks as
			// szStageName, with LENGTH_szMainScene (32) as its cap.
			uint szMainScene_ByteArrayActualSize_Temp =((uint)(0));
			smallRetCode = srcBuf.readUInt32(ref szMainScene_ByteArrayActualSize_Temp);
			if(smallRetCode != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return smallRetCode;
			}

			//!< 递增之前包的长度检查，保证不会读越界
			if (szMainScene_ByteArrayActualSize_Temp > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}



			if (szMainScene_ByteArrayActualSize_Temp > szMainScene_ByteArray.GetLength(0))
			{
				if (szMainScene_ByteArrayActualSize_Temp <= LENGTH_szMainScene)
				{
					szMainScene_ByteArray = new byte[szMainScene_ByteArrayActualSize_Temp];
				}
				else
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}

			if (1 > szMainScene_ByteArrayActualSize_Temp)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			
			smallRetCode = srcBuf.readCString(ref szMainScene_ByteArray, (int)szMainScene_ByteArrayActualSize_Temp);
			
			if(smallRetCode != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return smallRetCode;
			}
			//!< 检查解析网络数据得到的字符串的结尾是否存在'\0'
			if(szMainScene_ByteArray[szMainScene_ByteArrayActualSize_Temp-1] != '\0')
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			
			//!< 检查读取的字符串空间大小与说明的大小是否相同
			int szMainScene_ByteArraySize_Temp = TdrTypeUtil.cstrlen(szMainScene_ByteArray) + 1;
			if (szMainScene_ByteArrayActualSize_Temp != (uint)szMainScene_ByteArraySize_Temp)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}		

			





			// Four 32-bit values follow in sequence, and each failure returns before the next one
			// is read.
			smallRetCode = srcBuf.readUInt32(ref dwDisplayHeroID); 

			if(smallRetCode != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return smallRetCode; 
			}
			
			smallRetCode = srcBuf.readUInt32(ref dwRoundHeroCnt); 

			if(smallRetCode != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return smallRetCode; 
			}
			
			smallRetCode = srcBuf.readUInt32(ref dwRound1BattleID); 

			if(smallRetCode != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return smallRetCode; 
			}
			
			smallRetCode = srcBuf.readUInt32(ref dwRound1BuffID); 

			if(smallRetCode != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return smallRetCode; 
			}
			




			// Round-1 buff name uses the same checks with a 64-byte cap, so a declared 64 is
			// accepted and 65 returns TDR_ERR_STR_LEN_TOO_BIG.
			uint szRound1BuffName_ByteArrayActualSize_Temp =((uint)(0));
			smallRetCode = srcBuf.readUInt32(ref szRound1BuffName_ByteArrayActualSize_Temp);
			if(smallRetCode != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return smallRetCode;
			}

			//!< 递增之前包的长度检查，保证不会读越界
			if (szRound1BuffName_ByteArrayActualSize_Temp > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}



			if (szRound1BuffName_ByteArrayActualSize_Temp > szRound1BuffName_ByteArray.GetLength(0))
			{
				if (szRound1BuffName_ByteArrayActualSize_Temp <= LENGTH_szRound1BuffName)
				{
					szRound1BuffName_ByteArray = new byte[szRound1BuffName_ByteArrayActualSize_Temp];
				}
				else
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}

			if (1 > szRound1BuffName_ByteArrayActualSize_Temp)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			
			smallRetCode = srcBuf.readCString(ref szRound1BuffName_ByteArray, (int)szRound1BuffName_ByteArrayActualSize_Temp);
			
			if(smallRetCode != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return smallRetCode;
			}
			//!< 检查解析网络数据得到的字符串的结尾是否存在'\0'
			if(szRound1BuffName_ByteArray[szRound1BuffName_ByteArrayActualSize_Temp-1] != '\0')
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			
			//!< 检查读取的字符串空间大小与说明的大小是否相同
			int szRound1BuffName_ByteArraySize_Temp = TdrTypeUtil.cstrlen(szRound1BuffName_ByteArray) + 1;
			if (szRound1BuffName_ByteArrayActualSize_Temp != (uint)szRound1BuffName_ByteArraySize_Temp)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}		

			





			smallRetCode = srcBuf.readUInt32(ref dwRound2BattleID); 

			if(smallRetCode != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return smallRetCode; 
			}
			
			smallRetCode = srcBuf.readUInt32(ref dwRound2BuffID); 

			if(smallRetCode != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return smallRetCode; 
			}
			




			// Round-2 buff name repeats the round-1 steps with the same 64-byte cap.
			uint szRound2BuffName_ByteArrayActualSize_Temp =((uint)(0));
			smallRetCode = srcBuf.readUInt32(ref szRound2BuffName_ByteArrayActualSize_Temp);
			if(smallRetCode != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return smallRetCode;
			}

			//!< 递增之前包的长度检查，保证不会读越界
			if (szRound2BuffName_ByteArrayActualSize_Temp > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}



			if (szRound2BuffName_ByteArrayActualSize_Temp > szRound2BuffName_ByteArray.GetLength(0))
			{
				if (szRound2BuffName_ByteArrayActualSize_Temp <= LENGTH_szRound2BuffName)
				{
					szRound2BuffName_ByteArray = new byte[szRound2BuffName_ByteArrayActualSize_Temp];
				}
				else
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}

			if (1 > szRound2BuffName_ByteArrayActualSize_Temp)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			
			smallRetCode = srcBuf.readCString(ref szRound2BuffName_ByteArray, (int)szRound2BuffName_ByteArrayActualSize_Temp);
			
			if(smallRetCode != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return smallRetCode;
			}
			//!< 检查解析网络数据得到的字符串的结尾是否存在'\0'
			if(szRound2BuffName_ByteArray[szRound2BuffName_ByteArrayActualSize_Temp-1] != '\0')
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			
			//!< 检查读取的字符串空间大小与说明的大小是否相同
			int szRound2BuffName_ByteArraySize_Temp = TdrTypeUtil.cstrlen(szRound2BuffName_ByteArray) + 1;
			if (szRound2BuffName_ByteArrayActualSize_Temp != (uint)szRound2BuffName_ByteArraySize_Temp)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}		

			




			// The count comes from one byte, so the stream can carry 0 to 255.
			smallRetCode = srcBuf.readUInt8(ref bPassAwardCnt); 

			if(smallRetCode != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return smallRetCode; 
			}
				
			// Only 0 to 3 pass. A count of 4 returns TDR_ERR_REFER_SURPASS_COUNT before any award
			// is read, and a count of 0 reads no awards and leaves astPassAward as it was.
			if(3 < bPassAwardCnt)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
		
			




			// The array is rebuilt only when it is shorter than the count. For example, count 2
			// against the initial single entry creates two fresh ResAward objects, while an array
			// already long enough is reused and entries past the count are not read.
			if (astPassAward.Length < bPassAwardCnt)
			{
				astPassAward = new ResAward[bPassAwardCnt];
				for (int i = 0; i < bPassAwardCnt; ++i)
				{
					astPassAward[i] = new ResAward();
				}	
			}


			// Each award unpacks from the current buffer position with this record's cutVer, and
			// the first failing award ends the whole unpack.
			for (int i = 0; i < bPassAwardCnt; ++i)
			{
				smallRetCode = astPassAward[i].unpack(ref srcBuf, cutVer);
				if (smallRetCode != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return smallRetCode;
				}
			}
			// The sweep list repeats the pass-award steps with its own count byte and the same
			// limit of 3.
			smallRetCode = srcBuf.readUInt8(ref bSweepAwardCnt); 

			if(smallRetCode != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return smallRetCode; 
			}
				
			if(3 < bSweepAwardCnt)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
		
			




			if (astSweepAward.Length < bSweepAwardCnt)
			{
				astSweepAward = new ResAward[bSweepAwardCnt];
				for (int i = 0; i < bSweepAwardCnt; ++i)
				{
					astSweepAward[i] = new ResAward();
				}	
			}


			for (int i = 0; i < bSweepAwardCnt; ++i)
			{
				smallRetCode = astSweepAward[i].unpack(ref srcBuf, cutVer);
				if (smallRetCode != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return smallRetCode;
				}
			}
			// bDirectPassRound is the last field, read only after both award lists succeed.
			smallRetCode = srcBuf.readUInt8(ref bDirectPassRound); 

			if(smallRetCode != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return smallRetCode; 
			}
			




			// Strings appear in the public fields only here, after every read and check has
			// passed.
			TransferData();

			// unpackRet is never changed from TDR_NO_ERROR, so reaching this line means success.
			return unpackRet;
		}		


		public uint dwID;
		/// <summary>
		/// The raw string bytes are private; after a successful unpack their text is in the public
		/// string fields and these references are null.
		/// </summary>
		private byte[] szStageName_ByteArray;
		public uint dwLayerID;
		public uint dwMinLv;
		private byte[] szMainScene_ByteArray;
		public uint dwDisplayHeroID;
		public uint dwRoundHeroCnt;
		public uint dwRound1BattleID;
		public uint dwRound1BuffID;
		private byte[] szRound1BuffName_ByteArray;
		public uint dwRound2BattleID;
		public uint dwRound2BuffID;
		private byte[] szRound2BuffName_ByteArray;
		/// <summary>
		/// Each count byte tells how many leading entries of the following array the last unpack
		/// filled, and the array itself can be longer.
		/// </summary>
		public byte bPassAwardCnt;
		public ResAward[] astPassAward;
		public byte bSweepAwardCnt;
		public ResAward[] astSweepAward;
		public byte bDirectPassRound;

		/// <summary>
		/// 附加的自动计算字段，转换後的结果
		/// </summary>
		public string szStageName;
		/// <summary>
		/// 附加的自动计算字段，转换後的结果
		/// </summary>
		public string szMainScene;
		/// <summary>
		/// 附加的自动计算字段，转换後的结果
		/// </summary>
		public string szRound1BuffName;
		/// <summary>
		/// 附加的自动计算字段，转换後的结果
		/// </summary>
		public string szRound2BuffName;
	}

}

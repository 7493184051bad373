/*
 * Decodes one skill-display entry from a TdrReadBuf: a 32-bit dwSkillID followed by a
 * length-prefixed C string. ResUnionBossRandomConf calls unpack once for each listed skill. The
 * string is staged in a private byte array and checked against the remaining buffer, the 32-byte
 * cap and its terminator. TransferData converts it into szSkillDesc only after all checks pass.
 */
using tsf4g_tdr_csharp;



namespace ResData
{
	public class ShowSkillInfo
	{
		public ShowSkillInfo()
		{
			// A one-byte start: a declared size of 1, just the terminator, reuses it, and anything
			// up to 32 gets an exact-size replacement.
			szSkillDesc_ByteArray = new byte[1];
			
			this.szSkillDesc = string.Empty;
		}

		public static readonly uint LENGTH_szSkillDesc = ((uint)(32));

		public static readonly uint BASEVERSION = ((uint)(1));
		public static readonly uint CURRVERSION = ((uint)(1));

		/// <summary>
		/// 填充实际的结构体变量数据,解析转码字节数组数据
		/// </summary>
		void TransferData()
		{
			szSkillDesc = Assets.Plugins.Common.StringOperator.ToUtf8String(szSkillDesc_ByteArray);
			szSkillDesc_ByteArray = null;
		}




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
				// Out-of-range cutVer values are clamped to CURRVERSION, so a caller passing 0 or
				// any larger number is read as version 1.
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}


			smallRetCode = srcBuf.readUInt32(ref dwSkillID); 

			if(smallRetCode != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return smallRetCode; 
			}
			




			// The declared size counts the trailing zero byte, so the text "Fire" arrives as 5.
			uint szSkillDesc_ByteArrayActualSize_Temp =((uint)(0));
			smallRetCode = srcBuf.readUInt32(ref szSkillDesc_ByteArrayActualSize_Temp);
			if(smallRetCode != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return smallRetCode;
			}

			//!< 递增之前包的长度检查，保证不会读越界
			if (szSkillDesc_ByteArrayActualSize_Temp > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}



			if (szSkillDesc_ByteArrayActualSize_Temp > szSkillDesc_ByteArray.GetLength(0))
			{
				if (szSkillDesc_ByteArrayActualSize_Temp <= LENGTH_szSkillDesc)
				{
					szSkillDesc_ByteArray = new byte[szSkillDesc_ByteArrayActualSize_Temp];
				}
				else
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}

			// A size of 0 fails because the terminator needs one byte and the size-1 index below
			// must stay in range.
			if (1 > szSkillDesc_ByteArrayActualSize_Temp)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			
			smallRetCode = srcBuf.readCString(ref szSkillDesc_ByteArray, (int)szSkillDesc_ByteArrayActualSize_Temp);
			
			if(smallRetCode != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return smallRetCode;
			}
			//!< 检查解析网络数据得到的字符串的结尾是否存在'\0'
			if(szSkillDesc_ByteArray[szSkillDesc_ByteArrayActualSize_Temp-1] != '\0')
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			
			//!< 检查读取的字符串空间大小与说明的大小是否相同
			int szSkillDesc_ByteArraySize_Temp = TdrTypeUtil.cstrlen(szSkillDesc_ByteArray) + 1;
			// This passes only when the first zero is the last declared byte: declared 5 with F,
			// i, r, e, 0 gives cstrlen 4, and 4+1 is 5.
			if (szSkillDesc_ByteArrayActualSize_Temp != (uint)szSkillDesc_ByteArraySize_Temp)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}		

			




			// szSkillDesc changes only here, after every check; a failure earlier leaves it as it
			// was.
			TransferData();

			return unpackRet;
		}		


		public uint dwSkillID;
		private byte[] szSkillDesc_ByteArray;

		/// <summary>
		/// 附加的自动计算字段，转换後的结果
		/// </summary>
		public string szSkillDesc;
	}

}

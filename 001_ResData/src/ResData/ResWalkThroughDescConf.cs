/*
 * Decodes a hero description record from a TDR read buffer. The record is a 32-bit hero ID
 * followed by seven length-prefixed, zero-terminated byte strings, in the fixed order URL,
 * microcosm, battle, ability number, attack, skill and survive. unpack reads each string into its
 * private byte array after checking the remaining buffer, a per-field byte limit, a count of at
 * least one and the terminator, and it returns at the first failing code. Only when all seven pass
 * does TransferData turn the byte arrays into the public string fields and drop the arrays. A
 * failed unpack therefore leaves the string fields untouched, while dwHeroID may already hold the
 * new value.
 */
using System;

namespace ResData 
{
	public class ResWalkThroughDescConf
	{
		public readonly static uint BASEVERSION = 1;
		public readonly static uint CURRVERSION = 1;
		/// <summary>
		/// Each limit caps the declared byte count with the terminator included, so the URL carries
		/// at most 255 bytes of text before its zero.
		/// </summary>
		public readonly static uint LENGTH_szWalkThroughURL = 256;
		public readonly static uint LENGTH_szMicrocosmDesc = 2048;
		public readonly static uint LENGTH_szBattleDesc = 2048;
		public readonly static uint LENGTH_szAbilityNum = 32;
		public readonly static uint LENGTH_szAttackDesc = 256;
		public readonly static uint LENGTH_szSkillDesc = 256;
		public readonly static uint LENGTH_szSurviveDesc = 256;
		public uint dwHeroID;
		/// <summary>
		/// These staging buffers start at one byte and unpack only replaces them with larger
		/// arrays. TransferData sets each to null once it is converted, so unpack runs at most once
		/// per instance.
		/// </summary>
		private byte[] szWalkThroughURL_ByteArray;
		private byte[] szMicrocosmDesc_ByteArray;
		private byte[] szBattleDesc_ByteArray;
		private byte[] szAbilityNum_ByteArray;
		private byte[] szAttackDesc_ByteArray;
		private byte[] szSkillDesc_ByteArray;
		private byte[] szSurviveDesc_ByteArray;
		public string szWalkThroughURL;
		public string szMicrocosmDesc;
		public string szBattleDesc;
		public string szAbilityNum;
		public string szAttackDesc;
		public string szSkillDesc;
		public string szSurviveDesc;

		/// <summary>
		/// Seeds empty strings and one-byte buffers, so the size checks in unpack have an array to
		/// compare against and a fresh object reads as all-empty.
		/// </summary>
		public ResWalkThroughDescConf()
		{
			szWalkThroughURL_ByteArray = new byte[1];
			szMicrocosmDesc_ByteArray = new byte[1];
			szBattleDesc_ByteArray = new byte[1];
			szAbilityNum_ByteArray = new byte[1];
			szAttackDesc_ByteArray = new byte[1];
			szSkillDesc_ByteArray = new byte[1];
			szSurviveDesc_ByteArray = new byte[1];
			szWalkThroughURL = String.Empty;
			szMicrocosmDesc = String.Empty;
			szBattleDesc = String.Empty;
			szAbilityNum = String.Empty;
			szAttackDesc = String.Empty;
			szSkillDesc = String.Empty;
			szSurviveDesc = String.Empty;
		}

		/// <summary>
		/// Called only at the end of a fully successful unpack. It converts each staging buffer
		/// through StringOperator.ToUtf8String and then releases it.
		/// </summary>
		private void TransferData()
		{
			this.szWalkThroughURL = Assets.Plugins.Common.StringOperator.ToUtf8String(szWalkThroughURL_ByteArray);
			szWalkThroughURL_ByteArray = null;
			this.szMicrocosmDesc = Assets.Plugins.Common.StringOperator.ToUtf8String(szMicrocosmDesc_ByteArray);
			szMicrocosmDesc_ByteArray = null;
			this.szBattleDesc = Assets.Plugins.Common.StringOperator.ToUtf8String(szBattleDesc_ByteArray);
			szBattleDesc_ByteArray = null;
			this.szAbilityNum = Assets.Plugins.Common.StringOperator.ToUtf8String(szAbilityNum_ByteArray);
			szAbilityNum_ByteArray = null;
			this.szAttackDesc = Assets.Plugins.Common.StringOperator.ToUtf8String(szAttackDesc_ByteArray);
			szAttackDesc_ByteArray = null;
			this.szSkillDesc = Assets.Plugins.Common.StringOperator.ToUtf8String(szSkillDesc_ByteArray);
			szSkillDesc_ByteArray = null;
			this.szSurviveDesc = Assets.Plugins.Common.StringOperator.ToUtf8String(szSurviveDesc_ByteArray);
			szSurviveDesc_ByteArray = null;
		}

		/// <summary>
		/// Leaves every field as the constructor set it and reports no error.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		} 
		/// <summary>
		/// Reads the fields in wire order and returns the first nonzero code from the buffer or
		/// from its own checks. On success, the returned value is the result of the last read.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			// Both version constants are 1, so any cutVer, such as 0 or 5, is clamped to 1 before
			// use.
			if ((cutVer == 0 || CURRVERSION < cutVer))
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			//" unpack dwHeroID "
			iRet = srcBuf.readUInt32(ref dwHeroID);
			if (((int)iRet) != 0)
			{
				return iRet;
			}
			//读到byte数组的长度
			uint szWalkThroughURL_lengthInByte = 0;
			iRet = srcBuf.readUInt32(ref szWalkThroughURL_lengthInByte);
			if (((int)iRet) != 0)
			{
				return iRet;
			}
			// This check comes before any allocation, so a count larger than the bytes left fails
			// with a short-buffer error instead of sizing an array. A count of 300 with only 100
			// bytes left stops here, even though 300 also exceeds the URL limit.
			if (srcBuf.getLeftSize() < szWalkThroughURL_lengthInByte)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			// The limit is tested only when the current buffer is too small. With the initial
			// one-byte array, every count above 1 is tested: 257 returns TDR_ERR_STR_LEN_TOO_BIG,
			// while 256 allocates exactly 256 bytes.
			if (szWalkThroughURL_ByteArray.GetLength(0) < szWalkThroughURL_lengthInByte)
			{
				if (szWalkThroughURL_lengthInByte <= LENGTH_szWalkThroughURL)
				{
					szWalkThroughURL_ByteArray = new byte[szWalkThroughURL_lengthInByte];
				}
				else
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}
			// A count of 0 skips the allocation above and is rejected here, because even an empty
			// string carries its terminator. After this check the count lies between 1 and the
			// limit, so the int cast below is exact.
			if (1 > szWalkThroughURL_lengthInByte)
			{	
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			//unpack字符串
			iRet = srcBuf.readCString(ref (szWalkThroughURL_ByteArray), (int)szWalkThroughURL_lengthInByte);
			if (((int)iRet) != 0)
			{
				return iRet;
			}
			// The last declared byte must be the zero terminator.
			if (0 != szWalkThroughURL_ByteArray[(szWalkThroughURL_lengthInByte - 1)])
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			// Adding one counts the terminator, and the sum must equal the declared count. For
			// "abc", cstrlen must report 3 against a declared 4.
			int realLen_szWalkThroughURL = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szWalkThroughURL_ByteArray) + 1;
			if (szWalkThroughURL_lengthInByte != realLen_szWalkThroughURL)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			//读到byte数组的长度
			uint szMicrocosmDesc_lengthInByte = 0;
			// The microcosm text goes through the same steps as the URL but allows up to 2048
			// bytes, terminator included.
			iRet = srcBuf.readUInt32(ref szMicrocosmDesc_lengthInByte);
			if (((int)iRet) != 0)
			{
				return iRet;
			}
			if (srcBuf.getLeftSize() < szMicrocosmDesc_lengthInByte)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if (szMicrocosmDesc_ByteArray.GetLength(0) < szMicrocosmDesc_lengthInByte)
			{
				if (szMicrocosmDesc_lengthInByte <= LENGTH_szMicrocosmDesc)
				{
					szMicrocosmDesc_ByteArray = new byte[szMicrocosmDesc_lengthInByte];
				}
				else
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}
			if (1 > szMicrocosmDesc_lengthInByte)
			{	
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			//unpack字符串
			iRet = srcBuf.readCString(ref (szMicrocosmDesc_ByteArray), (int)szMicrocosmDesc_lengthInByte);
			if (((int)iRet) != 0)
			{
				return iRet;
			}
			if (0 != szMicrocosmDesc_ByteArray[(szMicrocosmDesc_lengthInByte - 1)])
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int realLen_szMicrocosmDesc = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szMicrocosmDesc_ByteArray) + 1;
			if (szMicrocosmDesc_lengthInByte != realLen_szMicrocosmDesc)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			//读到byte数组的长度
			uint szBattleDesc_lengthInByte = 0;
			// The battle description is also capped at 2048 bytes.
			iRet = srcBuf.readUInt32(ref szBattleDesc_lengthInByte);
			if (((int)iRet) != 0)
			{
				return iRet;
			}
			if (srcBuf.getLeftSize() < szBattleDesc_lengthInByte)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if (szBattleDesc_ByteArray.GetLength(0) < szBattleDesc_lengthInByte)
			{
				if (szBattleDesc_lengthInByte <= LENGTH_szBattleDesc)
				{
					szBattleDesc_ByteArray = new byte[szBattleDesc_lengthInByte];
				}
				else
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}
			if (1 > szBattleDesc_lengthInByte)
			{	
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			//unpack字符串
			iRet = srcBuf.readCString(ref (szBattleDesc_ByteArray), (int)szBattleDesc_lengthInByte);
			if (((int)iRet) != 0)
			{
				return iRet;
			}
			if (0 != szBattleDesc_ByteArray[(szBattleDesc_lengthInByte - 1)])
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int realLen_szBattleDesc = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szBattleDesc_ByteArray) + 1;
			if (szBattleDesc_lengthInByte != realLen_szBattleDesc)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			//读到byte数组的长度
			uint szAbilityNum_lengthInByte = 0;
			// The ability-number string has the smallest cap, 32 bytes, so at most 31 bytes of
			// text come before its zero.
			iRet = srcBuf.readUInt32(ref szAbilityNum_lengthInByte);
			if (((int)iRet) != 0)
			{
				return iRet;
			}
			if (srcBuf.getLeftSize() < szAbilityNum_lengthInByte)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if (szAbilityNum_ByteArray.GetLength(0) < szAbilityNum_lengthInByte)
			{
				if (szAbilityNum_lengthInByte <= LENGTH_szAbilityNum)
				{
					szAbilityNum_ByteArray = new byte[szAbilityNum_lengthInByte];
				}
				else
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}
			if (1 > szAbilityNum_lengthInByte)
			{	
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			//unpack字符串
			iRet = srcBuf.readCString(ref (szAbilityNum_ByteArray), (int)szAbilityNum_lengthInByte);
			if (((int)iRet) != 0)
			{
				return iRet;
			}
			if (0 != szAbilityNum_ByteArray[(szAbilityNum_lengthInByte - 1)])
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int realLen_szAbilityNum = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szAbilityNum_ByteArray) + 1;
			if (szAbilityNum_lengthInByte != realLen_szAbilityNum)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			//读到byte数组的长度
			uint szAttackDesc_lengthInByte = 0;
			// The attack, skill and survive descriptions follow, each capped at 256 bytes. An
			// error in any of them leaves all seven string fields at their previous values,
			// because conversion happens only after the last check.
			iRet = srcBuf.readUInt32(ref szAttackDesc_lengthInByte);
			if (((int)iRet) != 0)
			{
				return iRet;
			}
			if (srcBuf.getLeftSize() < szAttackDesc_lengthInByte)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if (szAttackDesc_ByteArray.GetLength(0) < szAttackDesc_lengthInByte)
			{
				if (szAttackDesc_lengthInByte <= LENGTH_szAttackDesc)
				{
					szAttackDesc_ByteArray = new byte[szAttackDesc_lengthInByte];
				}
				else
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}
			if (1 > szAttackDesc_lengthInByte)
			{	
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			//unpack字符串
			iRet = srcBuf.readCString(ref (szAttackDesc_ByteArray), (int)szAttackDesc_lengthInByte);
			if (((int)iRet) != 0)
			{
				return iRet;
			}
			if (0 != szAttackDesc_ByteArray[(szAttackDesc_lengthInByte - 1)])
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int realLen_szAttackDesc = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szAttackDesc_ByteArray) + 1;
			if (szAttackDesc_lengthInByte != realLen_szAttackDesc)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			//读到byte数组的长度
			uint szSkillDesc_lengthInByte = 0;
			iRet = srcBuf.readUInt32(ref szSkillDesc_lengthInByte);
			if (((int)iRet) != 0)
			{
				return iRet;
			}
			if (srcBuf.getLeftSize() < szSkillDesc_lengthInByte)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if (szSkillDesc_ByteArray.GetLength(0) < szSkillDesc_lengthInByte)
			{
				if (szSkillDesc_lengthInByte <= LENGTH_szSkillDesc)
				{
					szSkillDesc_ByteArray = new byte[szSkillDesc_lengthInByte];
				}
				else
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}
			if (1 > szSkillDesc_lengthInByte)
			{	
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			//unpack字符串
			iRet = srcBuf.readCString(ref (szSkillDesc_ByteArray), (int)szSkillDesc_lengthInByte);
			if (((int)iRet) != 0)
			{
				return iRet;
			}
			if (0 != szSkillDesc_ByteArray[(szSkillDesc_lengthInByte - 1)])
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int realLen_szSkillDesc = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szSkillDesc_ByteArray) + 1;
			if (szSkillDesc_lengthInByte != realLen_szSkillDesc)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			//读到byte数组的长度
			uint szSurviveDesc_lengthInByte = 0;
			iRet = srcBuf.readUInt32(ref szSurviveDesc_lengthInByte);
			if (((int)iRet) != 0)
			{
				return iRet;
			}
			if (srcBuf.getLeftSize() < szSurviveDesc_lengthInByte)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if (szSurviveDesc_ByteArray.GetLength(0) < szSurviveDesc_lengthInByte)
			{
				if (szSurviveDesc_lengthInByte <= LENGTH_szSurviveDesc)
				{
					szSurviveDesc_ByteArray = new byte[szSurviveDesc_lengthInByte];
				}
				else
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}
			if (1 > szSurviveDesc_lengthInByte)
			{	
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			//unpack字符串
			iRet = srcBuf.readCString(ref (szSurviveDesc_ByteArray), (int)szSurviveDesc_lengthInByte);
			if (((int)iRet) != 0)
			{
				return iRet;
			}
			if (0 != szSurviveDesc_ByteArray[(szSurviveDesc_lengthInByte - 1)])
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int realLen_szSurviveDesc = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szSurviveDesc_ByteArray) + 1;
			if (szSurviveDesc_lengthInByte != realLen_szSurviveDesc)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			// Runs only after the hero ID and all seven strings were read, so the public strings
			// change together or not at all.
			TransferData();
			return iRet;
		}
	} }

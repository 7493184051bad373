/*
 * Decodes one hero's monster walkthrough entry from a TDR read buffer. The entry holds a hero ID,
 * a section ID, four length-prefixed zero-terminated strings (matrix name, brief, speed and detail
 * descriptions), then exactly six ResWalkThroughMonsterConf records, each unpacked with the same
 * clamped version. Every string is checked against the remaining buffer, its byte limit, a minimum
 * count of one and its terminator, and the first failing code is returned at once. TransferData
 * converts the four byte arrays into the public strings only after the six records also succeed.
 */
using System;

namespace ResData 
{
	public class ResWalkThroughPlayerMonsterConf
	{
		public readonly static uint BASEVERSION = 1;
		public readonly static uint CURRVERSION = 1;
		/// <summary>
		/// The limits count the terminator too, so 128 bytes leave room for 127 bytes of text, and
		/// the detail text allows 2047.
		/// </summary>
		public readonly static uint LENGTH_szMatrixName = 128;
		public readonly static uint LENGTH_szBriefDesc = 128;
		public readonly static uint LENGTH_szSpeedDesc = 128;
		public readonly static uint LENGTH_szDetailDesc = 2048;
		public uint dwHeroID;
		public uint dwSectionID;
		/// <summary>
		/// The staging buffers start at one byte, are replaced only by larger arrays, and are set
		/// to null by TransferData, so unpack runs at most once per instance.
		/// </summary>
		private byte[] szMatrixName_ByteArray;
		private byte[] szBriefDesc_ByteArray;
		private byte[] szSpeedDesc_ByteArray;
		private byte[] szDetailDesc_ByteArray;
		/// <summary>
		/// There are always six entries: the constructor fills all six, and unpack reads six with
		/// no count field on the wire.
		/// </summary>
		public ResWalkThroughMonsterConf[] astMonsters;
		public string szMatrixName;
		public string szBriefDesc;
		public string szSpeedDesc;
		public string szDetailDesc;

		public ResWalkThroughPlayerMonsterConf()
		{
			szMatrixName_ByteArray = new byte[1];
			szBriefDesc_ByteArray = new byte[1];
			szSpeedDesc_ByteArray = new byte[1];
			szDetailDesc_ByteArray = new byte[1];
			// Each slot gets its own instance here, because unpack calls unpack on every slot
			// without a null check.
			astMonsters = new ResWalkThroughMonsterConf[6];
			for (int i = 0; i < 6; ++i)
			{
				astMonsters[i] = new ResWalkThroughMonsterConf();
			}
			szMatrixName = String.Empty;
			szBriefDesc = String.Empty;
			szSpeedDesc = String.Empty;
			szDetailDesc = String.Empty;
		}

		private void TransferData()
		{
			this.szMatrixName = Assets.Plugins.Common.StringOperator.ToUtf8String(szMatrixName_ByteArray);
			szMatrixName_ByteArray = null;
			this.szBriefDesc = Assets.Plugins.Common.StringOperator.ToUtf8String(szBriefDesc_ByteArray);
			szBriefDesc_ByteArray = null;
			this.szSpeedDesc = Assets.Plugins.Common.StringOperator.ToUtf8String(szSpeedDesc_ByteArray);
			szSpeedDesc_ByteArray = null;
			this.szDetailDesc = Assets.Plugins.Common.StringOperator.ToUtf8String(szDetailDesc_ByteArray);
			szDetailDesc_ByteArray = null;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		} 
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			// Both version constants are 1, so a cutVer of 0 or anything above 1 becomes 1 and the
			// base-version check passes.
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
			//" unpack dwSectionID "
			iRet = srcBuf.readUInt32(ref dwSectionID);
			if (((int)iRet) != 0)
			{
				return iRet;
			}
			//读到byte数组的长度
			uint szMatrixName_lengthInByte = 0;
			// Each string is a 32-bit count that includes the trailing zero, followed by the
			// bytes. For example, "ab" arrives as 3 followed by a, b and 0.
			iRet = srcBuf.readUInt32(ref szMatrixName_lengthInByte);
			if (((int)iRet) != 0)
			{
				return iRet;
			}
			// The remaining-size test comes first, so an oversized count in a short buffer reports
			// TDR_ERR_SHORT_BUF_FOR_READ rather than TDR_ERR_STR_LEN_TOO_BIG.
			if (srcBuf.getLeftSize() < szMatrixName_lengthInByte)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			// Counts of 0 or 1 keep the one-byte buffer, counts from 2 to 128 allocate exactly
			// that many bytes, and 129 or more fail.
			if (szMatrixName_ByteArray.GetLength(0) < szMatrixName_lengthInByte)
			{
				if (szMatrixName_lengthInByte <= LENGTH_szMatrixName)
				{
					szMatrixName_ByteArray = new byte[szMatrixName_lengthInByte];
				}
				else
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}
			// Zero is rejected because even an empty string needs its terminator. From here on the
			// count lies between 1 and the limit, so casting it to int is exact.
			if (1 > szMatrixName_lengthInByte)
			{	
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			//unpack字符串
			iRet = srcBuf.readCString(ref (szMatrixName_ByteArray), (int)szMatrixName_lengthInByte);
			if (((int)iRet) != 0)
			{
				return iRet;
			}
			if (0 != szMatrixName_ByteArray[(szMatrixName_lengthInByte - 1)])
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			// cstrlen plus the terminator must match the declared count. With a count of 3 for
			// "ab", cstrlen must give 2.
			int realLen_szMatrixName = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szMatrixName_ByteArray) + 1;
			if (szMatrixName_lengthInByte != realLen_szMatrixName)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			//读到byte数组的长度
			uint szBriefDesc_lengthInByte = 0;
			iRet = srcBuf.readUInt32(ref szBriefDesc_lengthInByte);
			if (((int)iRet) != 0)
			{
				return iRet;
			}
			if (srcBuf.getLeftSize() < szBriefDesc_lengthInByte)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if (szBriefDesc_ByteArray.GetLength(0) < szBriefDesc_lengthInByte)
			{
				if (szBriefDesc_lengthInByte <= LENGTH_szBriefDesc)
				{
					szBriefDesc_ByteArray = new byte[szBriefDesc_lengthInByte];
				}
				else
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}
			if (1 > szBriefDesc_lengthInByte)
			{	
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			//unpack字符串
			iRet = srcBuf.readCString(ref (szBriefDesc_ByteArray), (int)szBriefDesc_lengthInByte);
			if (((int)iRet) != 0)
			{
				return iRet;
			}
			if (0 != szBriefDesc_ByteArray[(szBriefDesc_lengthInByte - 1)])
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int realLen_szBriefDesc = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szBriefDesc_ByteArray) + 1;
			if (szBriefDesc_lengthInByte != realLen_szBriefDesc)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			//读到byte数组的长度
			uint szSpeedDesc_lengthInByte = 0;
			iRet = srcBuf.readUInt32(ref szSpeedDesc_lengthInByte);
			if (((int)iRet) != 0)
			{
				return iRet;
			}
			if (srcBuf.getLeftSize() < szSpeedDesc_lengthInByte)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if (szSpeedDesc_ByteArray.GetLength(0) < szSpeedDesc_lengthInByte)
			{
				if (szSpeedDesc_lengthInByte <= LENGTH_szSpeedDesc)
				{
					szSpeedDesc_ByteArray = new byte[szSpeedDesc_lengthInByte];
				}
				else
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}
			if (1 > szSpeedDesc_lengthInByte)
			{	
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			//unpack字符串
			iRet = srcBuf.readCString(ref (szSpeedDesc_ByteArray), (int)szSpeedDesc_lengthInByte);
			if (((int)iRet) != 0)
			{
				return iRet;
			}
			if (0 != szSpeedDesc_ByteArray[(szSpeedDesc_lengthInByte - 1)])
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int realLen_szSpeedDesc = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szSpeedDesc_ByteArray) + 1;
			if (szSpeedDesc_lengthInByte != realLen_szSpeedDesc)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			//读到byte数组的长度
			uint szDetailDesc_lengthInByte = 0;
			iRet = srcBuf.readUInt32(ref szDetailDesc_lengthInByte);
			if (((int)iRet) != 0)
			{
				return iRet;
			}
			if (srcBuf.getLeftSize() < szDetailDesc_lengthInByte)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			// The detail text allows up to 2048 bytes, sixteen times the cap of the other three
			// strings.
			if (szDetailDesc_ByteArray.GetLength(0) < szDetailDesc_lengthInByte)
			{
				if (szDetailDesc_lengthInByte <= LENGTH_szDetailDesc)
				{
					szDetailDesc_ByteArray = new byte[szDetailDesc_lengthInByte];
				}
				else
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}
			if (1 > szDetailDesc_lengthInByte)
			{	
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			//unpack字符串
			iRet = srcBuf.readCString(ref (szDetailDesc_ByteArray), (int)szDetailDesc_lengthInByte);
			if (((int)iRet) != 0)
			{
				return iRet;
			}
			if (0 != szDetailDesc_ByteArray[(szDetailDesc_lengthInByte - 1)])
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int realLen_szDetailDesc = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szDetailDesc_ByteArray) + 1;
			if (szDetailDesc_lengthInByte != realLen_szDetailDesc)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			// The monster records follow the strings directly in the buffer and use the same
			// cutVer. An error in any of them returns before TransferData, so the four string
			// fields keep their previous values while both IDs are already overwritten.
			for (int i = 0; i < 6; ++i)
			{
				iRet = astMonsters[i].unpack(ref srcBuf, cutVer);
				if (((int)iRet) != 0)
				{
					return iRet;
				}
			}
			// Only here do the public strings change, all four together.
			TransferData();
			return iRet;
		}
	} }

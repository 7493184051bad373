/*
 * Decodes a hero's microcosm record from a TDR read buffer in the order hero ID, name,
 * description, then four 32-bit microcosm IDs; the IDs come after the strings on the wire,
 * although they are declared before them. Each string is a 32-bit byte count, terminator included,
 * followed by its bytes. unpack checks the count against the remaining buffer and the field limit,
 * requires at least one byte and a zero in the last position, and returns the first failing code.
 * TransferData runs only after every read succeeded; it converts both byte arrays to the public
 * strings and sets the arrays to null.
 */
using System;

namespace ResData 
{
	public class ResWalkThroughMicrocosmConf
	{
		public readonly static uint BASEVERSION = 1;
		public readonly static uint CURRVERSION = 1;
		/// <summary>
		/// Both caps include the terminator, so a name carries at most 31 bytes of text and a
		/// description at most 511.
		/// </summary>
		public readonly static uint LENGTH_szName = 32;
		public readonly static uint LENGTH_szDesc = 512;
		public uint dwHeroID;
		/// <summary>
		/// These raw string buffers start at one byte and grow only when a declared count exceeds
		/// their length. They are null after a successful unpack, so unpack runs at most once per
		/// instance.
		/// </summary>
		private byte[] szName_ByteArray;
		private byte[] szDesc_ByteArray;
		public uint dwMicrocosmID1;
		public uint dwMicrocosmID2;
		public uint dwMicrocosmID3;
		public uint dwMicrocosmID4;
		public string szName;
		public string szDesc;

		public ResWalkThroughMicrocosmConf()
		{
			szName_ByteArray = new byte[1];
			szDesc_ByteArray = new byte[1];
			szName = String.Empty;
			szDesc = String.Empty;
		}

		private void TransferData()
		{
			this.szName = Assets.Plugins.Common.StringOperator.ToUtf8String(szName_ByteArray);
			szName_ByteArray = null;
			this.szDesc = Assets.Plugins.Common.StringOperator.ToUtf8String(szDesc_ByteArray);
			szDesc_ByteArray = null;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		} 
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			// With both version constants at 1, every cutVer ends up as 1.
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
			uint szName_lengthInByte = 0;
			iRet = srcBuf.readUInt32(ref szName_lengthInByte);
			if (((int)iRet) != 0)
			{
				return iRet;
			}
			if (srcBuf.getLeftSize() < szName_lengthInByte)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if (szName_ByteArray.GetLength(0) < szName_lengthInByte)
			{
				if (szName_lengthInByte <= LENGTH_szName)
				{
					szName_ByteArray = new byte[szName_lengthInByte];
				}
				else
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}
			// A zero count skips the allocation check above and fails here. A count of 1 is
			// accepted and holds only the terminator, which gives an empty name.
			if (1 > szName_lengthInByte)
			{	
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			//unpack字符串
			iRet = srcBuf.readCString(ref (szName_ByteArray), (int)szName_lengthInByte);
			if (((int)iRet) != 0)
			{
				return iRet;
			}
			if (0 != szName_ByteArray[(szName_lengthInByte - 1)])
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			// The declared count must be one more than the length cstrlen reports, for example 6
			// for a five-byte name.
			int realLen_szName = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szName_ByteArray) + 1;
			if (szName_lengthInByte != realLen_szName)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			//读到byte数组的长度
			uint szDesc_lengthInByte = 0;
			iRet = srcBuf.readUInt32(ref szDesc_lengthInByte);
			if (((int)iRet) != 0)
			{
				return iRet;
			}
			if (srcBuf.getLeftSize() < szDesc_lengthInByte)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if (szDesc_ByteArray.GetLength(0) < szDesc_lengthInByte)
			{
				if (szDesc_lengthInByte <= LENGTH_szDesc)
				{
					szDesc_ByteArray = new byte[szDesc_lengthInByte];
				}
				else
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}
			if (1 > szDesc_lengthInByte)
			{	
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			//unpack字符串
			iRet = srcBuf.readCString(ref (szDesc_ByteArray), (int)szDesc_lengthInByte);
			if (((int)iRet) != 0)
			{
				return iRet;
			}
			if (0 != szDesc_ByteArray[(szDesc_lengthInByte - 1)])
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int realLen_szDesc = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szDesc_ByteArray) + 1;
			if (szDesc_lengthInByte != realLen_szDesc)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			//" unpack dwMicrocosmID1 "
			iRet = srcBuf.readUInt32(ref dwMicrocosmID1);
			if (((int)iRet) != 0)
			{
				return iRet;
			}
			//" unpack dwMicrocosmID2 "
			iRet = srcBuf.readUInt32(ref dwMicrocosmID2);
			if (((int)iRet) != 0)
			{
				return iRet;
			}
			//" unpack dwMicrocosmID3 "
			iRet = srcBuf.readUInt32(ref dwMicrocosmID3);
			if (((int)iRet) != 0)
			{
				return iRet;
			}
			//" unpack dwMicrocosmID4 "
			iRet = srcBuf.readUInt32(ref dwMicrocosmID4);
			if (((int)iRet) != 0)
			{
				return iRet;
			}
			// Reached only when both strings and all four IDs were read. An earlier failure leaves
			// szName and szDesc at their prior values, while fields read before it, such as
			// dwHeroID, already hold new data.
			TransferData();
			return iRet;
		}
	} }

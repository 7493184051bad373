/*
 * Reads one level record from a TDR read buffer: two uints, then a length-prefixed description.
 * The description goes through the same length, terminator and embedded-zero checks used by the
 * other records here.
 */
namespace ResData
{
	public class ResHoroscopeLvConf
	{
		public uint dwLevel;
		public uint dwExp;
		public ResHoroscopeLvConf()
		{
			szDesc_ByteArray = new byte[1];
			szDesc = string.Empty;
		}
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		/// <summary>
		/// Cap of 256 bytes, terminator included, on the description's length prefix. With enough
		/// bytes left, a prefix of 300 fails with TDR_ERR_STR_LEN_TOO_BIG.
		/// </summary>
		public static readonly uint LENGTH_szDesc = 256;

		private byte[] szDesc_ByteArray;
		public string szDesc;

		private void TransferData ()
		{
			szDesc = Assets.Plugins.Common.StringOperator.ToUtf8String (szDesc_ByteArray);
			szDesc_ByteArray = null;
		}


		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			return iRet;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			iRet = srcBuf.readUInt32(ref this.dwLevel);
			if ( iRet != 0 )
			{
				return iRet;
			}

			iRet = srcBuf.readUInt32(ref this.dwExp);
			if ( iRet != 0 )
			{
				return iRet;
			}

			// A zero length is rejected as too small. A length above the bytes left is rejected as
			// a short buffer. A length whose first zero byte is not its last byte is rejected as a
			// conflict.
			uint stringLen0=0; iRet = srcBuf.readUInt32(ref stringLen0);
			if ( iRet != 0 )
			{
				return iRet;
			}

			if(stringLen0 > srcBuf.getLeftSize()) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}

			if(stringLen0 > szDesc_ByteArray.GetLength(0))
			{
				if (stringLen0 <= LENGTH_szDesc)
				{
					szDesc_ByteArray = new byte[stringLen0];
				}
				else
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}

			if (1 > stringLen0)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

			iRet = srcBuf.readCString(ref szDesc_ByteArray, (int)stringLen0);
			if ( iRet != 0 )
			{
				return iRet;
			}
			if (0 != szDesc_ByteArray[stringLen0-1])
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			int stringLpszLen0 = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szDesc_ByteArray) + 1;
			if ( stringLen0 != stringLpszLen0 )
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			// szDesc changes only after every check passes; an early return leaves it empty or at
			// its last decoded value.
			TransferData();

			return iRet;
		}
	}
}

/*
 * Reads a one-byte id and one length-prefixed C string from a TdrReadBuf. It checks the declared
 * length against the remaining buffer, a 32-byte cap and the string's terminator, and then
 * TransferData turns the raw bytes into szLabels. Any failed read or check returns its error at
 * once, leaving szLabels unchanged.
 */
using tsf4g_tdr_csharp;
using Assets.Plugins.Common;



namespace ResData
{
	public class ResLabelConfig
	{
		public byte bId;
		private byte[] szLabels_ByteArray;
		public string szLabels;
		public ResLabelConfig()
		{
			szLabels_ByteArray = new byte[1];
			szLabels = string.Empty;
		}


		public static readonly uint BASEVERSION = 1;

		public static readonly uint CURRVERSION = 1;


		public static readonly uint LENGTH_szLabels = 32;




		private void TransferData()
		{
			szLabels = StringOperator.ToUtf8String(szLabels_ByteArray);
			szLabels_ByteArray = null;
		}


		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			return result;
		}
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0u || ResLabelConfig.CURRVERSION < cutVer)
			{
				cutVer = ResLabelConfig.CURRVERSION;
			}
			if (ResLabelConfig.BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			result = srcBuf.readUInt8(ref bId);
			if (result > TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			uint num = 0u;
			result = srcBuf.readUInt32(ref num);
			if (result > TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			if (num > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			// The byte array only grows, to the exact declared length when that is within 32: 10
			// gives byte[10], while 33 returns TDR_ERR_STR_LEN_TOO_BIG.
			if (num > (long)szLabels_ByteArray.GetLength(0))
			{
				if (num <= ResLabelConfig.LENGTH_szLabels)
				{
					szLabels_ByteArray = new byte[num];
				}
				else
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}
			if (1u > num)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			result = srcBuf.readCString(ref szLabels_ByteArray, (int)num);
			if (result > TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			if (szLabels_ByteArray[(int)num - 1] != 0)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			// cstrlen plus one must equal the declared length, so a length of 4 passes only if
			// cstrlen returns 3.
			int num2 = TdrTypeUtil.cstrlen(szLabels_ByteArray) + 1;
			if (num != num2)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			this.TransferData();
			return result;
		}
	}
}

/*
 * Holds one record with an ID, a zero-terminated text field of up to 250 bytes, two 32-bit values
 * and a one-byte field, decoded from a TDR read buffer. unpack reads them in that order and checks
 * the text's length prefix, cap and terminator before reading on. Only when the final byte field
 * succeeds does TransferData turn the staged bytes into szContentFormat.
 */
using System.Security.Cryptography;
using System.Xml.Serialization;
using tsf4g_tdr_csharp;


namespace ResData
{
	public class ResUnlockSixtyLimitNoticeConf
	{
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		public uint dwID;
		private byte[] szContentFormat_ByteArray;
		/// <summary>
		/// Cap includes the terminator, so at most 249 bytes of text.
		/// </summary>
		public static readonly uint LENGTH_szContentFormat = 250;
		public uint dwNum;
		public uint dwInterval;
		public byte bShowCtrl;
		public string szContentFormat;

		private void TransferData()
		{
			szContentFormat = Assets.Plugins.Common.StringOperator.ToUtf8String(szContentFormat_ByteArray);
			szContentFormat_ByteArray = null;
		}

		public ResUnlockSixtyLimitNoticeConf()
		{
			// The one-byte start covers an empty string; longer text makes unpack allocate exactly
			// the declared count.
			szContentFormat_ByteArray = new byte[1];
			szContentFormat = string.Empty;
		}

		public TdrError.ErrorType construct ()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (0 == cutVer || cutVer > CURRVERSION)
			{
				cutVer = CURRVERSION;
			}
			else if (cutVer < BASEVERSION)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// Read element dwID
			iRet = srcBuf.readUInt32(ref dwID);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
	{
				return iRet;
			}

			//获取StringLen
			uint szContentFormat_ByteArrayLen = 0;
			iRet = srcBuf.readUInt32(ref szContentFormat_ByteArrayLen);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// The count is checked against the unread bytes before any allocation is sized from
			// it.
			if (szContentFormat_ByteArrayLen > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}

			// Count 251 returns TDR_ERR_STR_LEN_TOO_BIG; count 250 allocates 250 bytes.
			if (szContentFormat_ByteArrayLen > szContentFormat_ByteArray.GetLength(0))
			{
				if (szContentFormat_ByteArrayLen <= LENGTH_szContentFormat)
				{
					szContentFormat_ByteArray = new byte[szContentFormat_ByteArrayLen];
				}
				else
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}

			if (szContentFormat_ByteArrayLen < 1) 
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

			// Read element szContentFormat
			iRet = srcBuf.readCString(ref szContentFormat_ByteArray, (int)szContentFormat_ByteArrayLen);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if (szContentFormat_ByteArray[szContentFormat_ByteArrayLen-1] != 0)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			// The final zero and cstrlen plus one must both agree with the count: "hi" sent with
			// count 3 passes, while "hi" with two zeros and count 4 fails.
			int szContentFormat_tmplen = TdrTypeUtil.cstrlen(szContentFormat_ByteArray) + 1;
			if (szContentFormat_ByteArrayLen != szContentFormat_tmplen)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			// Read element dwNum
			iRet = srcBuf.readUInt32(ref dwNum);
			// dwNum, dwInterval and bShowCtrl come after the text, so they are read only once the
			// string's checks have all passed.
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
	{
				return iRet;
			}
	// Read element dwInterval
			iRet = srcBuf.readUInt32(ref dwInterval);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
	{
				return iRet;
			}
	// Read element bShowCtrl
			iRet = srcBuf.readUInt8(ref bShowCtrl);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
	{
				return iRet;
			}

	// Runs only after bShowCtrl reads, so a buffer that ends early leaves szContentFormat at its
	// previous value.
	TransferData();
		    return iRet;
		}
	}
}

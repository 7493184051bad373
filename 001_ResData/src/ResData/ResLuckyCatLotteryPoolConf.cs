/*
 * Holds one record and decodes it from a TDR read buffer in a fixed order: ten 32-bit fields, then
 * a length-prefixed zero-terminated icon string, then dwIntervalNum ResLuckyCatLotteryParam
 * entries. The icon bytes land in a private staging array. TransferData turns that array into the
 * public szIcon string, but only once everything has been read. Any failing step returns its error
 * at once; TransferData then does not run, and szIcon keeps its previous value.
 */
using System.Security.Cryptography;
using System.Xml.Serialization;
using tsf4g_tdr_csharp;


namespace ResData
{
	public class ResLuckyCatLotteryPoolConf
	{
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		public uint dwID;
		public uint dwType;
		public uint dwLotteryCnt;
		public uint dwLevelLimit;
		public uint dwCostMoneyType;
		public uint dwCostNum;
		public uint dwRefundMoneyType;
		public uint dwFactor;
		public uint dwMaxRefundNum;
		/// <summary>
		/// Read before the icon string but also used as the number of astRefundList entries that
		/// follow it; unpack rejects values above 4.
		/// </summary>
		public uint dwIntervalNum;
		/// <summary>
		/// Staging buffer for the raw icon bytes, terminating zero included; TransferData converts
		/// it and then sets it to null.
		/// </summary>
		private byte[] szIcon_ByteArray;
		public ResLuckyCatLotteryParam[] astRefundList;
		/// <summary>
		/// Largest declared icon length, terminator included, that unpack will allocate for; 64
		/// bytes leave room for 63 bytes of text plus the zero.
		/// </summary>
		public static readonly uint LENGTH_szIcon = 64;
		public string szIcon;

		private void TransferData()
		{
			// Runs only after every field has unpacked, so szIcon changes only when the whole
			// record decoded.
			szIcon = Assets.Plugins.Common.StringOperator.ToUtf8String(szIcon_ByteArray);
			szIcon_ByteArray = null;
		}

		public ResLuckyCatLotteryPoolConf()
		{
			// One-byte placeholder: a first icon count of 1, an empty string, fits without
			// allocation, and any longer count goes through the grow check in unpack.
			szIcon_ByteArray = new byte[1];
			astRefundList = new ResLuckyCatLotteryParam[1];
			astRefundList[0] = new ResLuckyCatLotteryParam();
			szIcon = string.Empty;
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
	// Read element dwType
			iRet = srcBuf.readUInt32(ref dwType);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
	{
				return iRet;
			}
	// Read element dwLotteryCnt
			iRet = srcBuf.readUInt32(ref dwLotteryCnt);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
	{
				return iRet;
			}
	// Read element dwLevelLimit
			iRet = srcBuf.readUInt32(ref dwLevelLimit);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
	{
				return iRet;
			}
	// Read element dwCostMoneyType
			iRet = srcBuf.readUInt32(ref dwCostMoneyType);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
	{
				return iRet;
			}
	// Read element dwCostNum
			iRet = srcBuf.readUInt32(ref dwCostNum);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
	{
				return iRet;
			}
	// Read element dwRefundMoneyType
			iRet = srcBuf.readUInt32(ref dwRefundMoneyType);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
	{
				return iRet;
			}
	// Read element dwFactor
			iRet = srcBuf.readUInt32(ref dwFactor);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
	{
				return iRet;
			}
	// Read element dwMaxRefundNum
			iRet = srcBuf.readUInt32(ref dwMaxRefundNum);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
	{
				return iRet;
			}
	// Read element dwIntervalNum
			iRet = srcBuf.readUInt32(ref dwIntervalNum);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
	{
				return iRet;
			}

			//获取StringLen
			uint szIcon_ByteArrayLen = 0;
			// The icon is prefixed by a 32-bit byte count that includes its terminating zero.
			iRet = srcBuf.readUInt32(ref szIcon_ByteArrayLen);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// Checked before any allocation, so a corrupt count cannot size a buffer beyond the
			// data that remains unread.
			if (szIcon_ByteArrayLen > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}

			// The cap is only tested when the buffer must grow; a held buffer at least as long as
			// the count is reused as is.
			if (szIcon_ByteArrayLen > szIcon_ByteArray.GetLength(0))
			{
				if (szIcon_ByteArrayLen <= LENGTH_szIcon)
				{
					szIcon_ByteArray = new byte[szIcon_ByteArrayLen];
				}
				else
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}

			// A zero count is rejected because even an empty string needs its terminator byte, and
			// the check below reads byte count minus one.
			if (szIcon_ByteArrayLen < 1) 
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

			// Read element szIcon
			iRet = srcBuf.readCString(ref szIcon_ByteArray, (int)szIcon_ByteArrayLen);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// Worked case: count 5 with bytes 'i','c','o','n',0 ends in 0 and cstrlen gives 4, so
			// 4 + 1 matches 5; count 6 over the same text plus two zeros passes this test but
			// fails the next, since 5 differs from 6.
			if (szIcon_ByteArray[szIcon_ByteArrayLen-1] != 0)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int szIcon_tmplen = TdrTypeUtil.cstrlen(szIcon_ByteArray) + 1;
			if (szIcon_ByteArrayLen != szIcon_tmplen)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			// The bound is applied only after the string, so a value of 5 returns here after the
			// icon was read but before any refund entry.
			if (dwIntervalNum > 4)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}

			// Grown only when too short, so entries past dwIntervalNum in a longer held array may
			// keep data from an earlier fill.
			if (astRefundList.Length < dwIntervalNum)
			{
				astRefundList = new ResLuckyCatLotteryParam[dwIntervalNum];
				for (int i = 0; i < dwIntervalNum; i++)
				{
					astRefundList[i] = new ResLuckyCatLotteryParam();
				}
			}
			for (int i = 0; i < dwIntervalNum; ++i) {
				// Each entry reads its own bytes from the shared buffer in sequence, using the
				// same clamped cutVer.
				iRet = astRefundList[i].unpack(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
				    return iRet;
			    }
			}

	TransferData();
		    return iRet;
		}
	}
}

/*
 * Holds one record of five integer fields followed by a nested ResAward, decoded from a TDR read
 * buffer. unpack reads dwID, bStage, bAwardIndexInStage, dwFeatsLower and dwFeatsUpper in that
 * order. It then lets stAward read the bytes that follow, with the same clamped cut version. The
 * first failing read returns its error and leaves later fields unchanged.
 */
using System.Security.Cryptography;
using System.Xml.Serialization;
using tsf4g_tdr_csharp;


namespace ResData
{
	public class ResUnlockSixtyLimitAwardConf
	{
		public ResUnlockSixtyLimitAwardConf ()
		{
			// stAward is created up front because unpack calls into it directly with no null
			// check.
			stAward = new ResAward();
		}

		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		public uint dwID;
		public byte bStage;
		public byte bAwardIndexInStage;
		public uint dwFeatsLower;
		public uint dwFeatsUpper;
		public ResAward stAward;

		private void TransferData()
		{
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
	// Read element bStage
			iRet = srcBuf.readUInt8(ref bStage);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
	{
				return iRet;
			}
	// Read element bAwardIndexInStage
			iRet = srcBuf.readUInt8(ref bAwardIndexInStage);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
	{
				return iRet;
			}
	// Read element dwFeatsLower
			iRet = srcBuf.readUInt32(ref dwFeatsLower);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
	{
				return iRet;
			}
	// Read element dwFeatsUpper
			iRet = srcBuf.readUInt32(ref dwFeatsUpper);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
	{
				return iRet;
			}
	// Read element stAward
			iRet = stAward.unpack(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

	// TransferData has no body here, so all values are final once stAward has read.
	TransferData();
		    return iRet;
		}
	}
}

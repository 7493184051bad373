/*
 * Holds one record of two 32-bit values, dwID and dwValue, read from a TDR read buffer in that
 * order. unpack returns the first read error it meets. TransferData has nothing to do, since the
 * record holds no strings.
 */
using System.Security.Cryptography;
using System.Xml.Serialization;
using tsf4g_tdr_csharp;


namespace ResData
{
	public class ResUnlockSixtyLimitConstantConf
	{
		public ResUnlockSixtyLimitConstantConf ()
		{
		}

		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		public uint dwID;
		public uint dwValue;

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
			// cutVer is clamped only for consistency with the other records; neither field depends
			// on it.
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
	// Read element dwValue
			iRet = srcBuf.readUInt32(ref dwValue);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
	{
				return iRet;
			}

	// On success iRet still holds TDR_NO_ERROR from the last read.
	TransferData();
		    return iRet;
		}
	}
}

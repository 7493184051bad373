/*
 * Decodes a walk-through monster record from a TdrReadBuf by reading two signed 32-bit values, iID
 * then iLevel.
 */
using tsf4g_tdr_csharp;

namespace ResData 
{
	public class ResWalkThroughMonsterConf
	{
		public ResWalkThroughMonsterConf()
		{
		}

		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;

		public int iID;
		public int iLevel;
		private void TransferData()
		{
		}

		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			return ret;
		}

		/// <summary>
		/// Clamps cutVer to 1, reads iID and then iLevel, and returns the first nonzero error code.
		/// </summary>
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			ret = srcBuf.readInt32(ref iID);
			if (ret != 0)
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref iLevel);
			if (ret != 0)
			{
				return ret;
			}
			TransferData();
			return ret;
		}

	}
}

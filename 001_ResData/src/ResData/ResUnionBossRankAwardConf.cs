/*
 * Decodes one union boss rank award record: a 16-bit wID and then seven unsigned 32-bit values, 30
 * bytes in all, read in a fixed order from a TdrReadBuf. unpack stops at the first read that does
 * not return TDR_NO_ERROR and returns that code. Fields before the failure keep what was read, and
 * later ones keep their prior values. TransferData and construct are empty steps.
 */
using tsf4g_tdr_csharp;
using Assets.Plugins.Common;

namespace ResData
{
        public class ResUnionBossRankAwardConf
        {
            public static readonly uint BASEVERSION = 1;
            public static readonly uint CURRVERSION = 1;

            public ResUnionBossRankAwardConf()
            {
            }

    	public ushort wID;
	public uint dwRankStart;
	public uint dwRankEnd;
	public uint dwAwardCnt;
	public uint dwMailConfID;
	public uint dwAwardDropID;
	public uint dwShowDropID;
	public uint dwSunDayAwardDropID;

        private void TransferData()
        {
        }

        public TdrError.ErrorType construct()
        {
	TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			return ret;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

	    // With BASEVERSION and CURRVERSION both 1, any cutVer becomes 1 here.
	    if (0 == cutVer || CURRVERSION < cutVer)
            {
	        cutVer = CURRVERSION;
            }

	    if (BASEVERSION > cutVer)
            {
	        return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }	
            ret = srcBuf.readUInt16( ref wID);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            // dwRankStart and dwRankEnd are taken as read; unpack does not require the start to be
            // at most the end.
            ret = srcBuf.readUInt32( ref dwRankStart);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readUInt32( ref dwRankEnd);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readUInt32( ref dwAwardCnt);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readUInt32( ref dwMailConfID);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readUInt32( ref dwAwardDropID);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readUInt32( ref dwShowDropID);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readUInt32( ref dwSunDayAwardDropID);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            // Reached only when all eight reads succeed, and at that point ret is TDR_NO_ERROR.
            TransferData();
            return ret;
        }
    }

}

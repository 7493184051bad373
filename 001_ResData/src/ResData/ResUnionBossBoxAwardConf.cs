/*
 * Decodes one union boss box award record from a TdrReadBuf: a 16-bit wID followed by seven
 * unsigned 32-bit values, 30 bytes in all, in the order unpack reads them. Every read is checked,
 * and the first error is returned at once, leaving the remaining fields as they were. With no
 * strings or nested records, TransferData and construct do nothing.
 */
using tsf4g_tdr_csharp;
using Assets.Plugins.Common;

namespace ResData
{
        public class ResUnionBossBoxAwardConf
        {
            public static readonly uint BASEVERSION = 1;
            public static readonly uint CURRVERSION = 1;

            public ResUnionBossBoxAwardConf()
            {
            }

    	public ushort wID;
	public uint dwBoxID;
	public uint dwJoinDropID;
	public uint dwNotJoinDropID;
	public uint dwBoxHPConditionMin;
	public uint dwBoxHPConditionMax;
	public uint dwSunDayJoinDropID;
	public uint dwSunDayNotJoinDropID;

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

	    // Both version constants are 1, so any cutVer, for instance 0 or 6, is turned into 1.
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
            ret = srcBuf.readUInt32( ref dwBoxID);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readUInt32( ref dwJoinDropID);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readUInt32( ref dwNotJoinDropID);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            // dwBoxHPConditionMin and dwBoxHPConditionMax are read as two independent values;
            // unpack does not check their order.
            ret = srcBuf.readUInt32( ref dwBoxHPConditionMin);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readUInt32( ref dwBoxHPConditionMax);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            // The two SunDay drop IDs come last in the buffer, after the HP bounds.
            ret = srcBuf.readUInt32( ref dwSunDayJoinDropID);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readUInt32( ref dwSunDayNotJoinDropID);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            TransferData();
            return ret;
        }
    }

}

/*
 * Decodes one dungeon award ratio record from a TdrReadBuf: a 16-bit wDungeonType followed by
 * three unsigned 32-bit values, 14 bytes in all, read in that fixed order. unpack returns the
 * first error a read reports and leaves the later fields untouched. construct and TransferData do
 * no work.
 */
using tsf4g_tdr_csharp;
using Assets.Plugins.Common;

namespace ResData
{
        public class ResDungeonAwardRatioConf
        {
            public static readonly uint BASEVERSION = 1;
            public static readonly uint CURRVERSION = 1;

            public ResDungeonAwardRatioConf()
            {
            }

    	public ushort wDungeonType;
	public uint dwDailyNum;
	public uint dwMinPeopleNum;
	public uint dwAwardRatio;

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

	    // Both version constants are 1, so every cutVer, such as 0 or 4, becomes 1 and passes the
	    // base check.
	    if (0 == cutVer || CURRVERSION < cutVer)
            {
	        cutVer = CURRVERSION;
            }

	    if (BASEVERSION > cutVer)
            {
	        return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }	
            // The order of these four reads defines the layout the stored records must match, so
            // reordering them changes which bytes land in which field.
            ret = srcBuf.readUInt16( ref wDungeonType);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readUInt32( ref dwDailyNum);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readUInt32( ref dwMinPeopleNum);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readUInt32( ref dwAwardRatio);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            TransferData();
            return ret;
        }
    }

}

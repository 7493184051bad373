/*
 * Decodes one loading configuration record from a TdrReadBuf: a 16-bit wID and then five unsigned
 * 32-bit values, 22 bytes in all, in the order unpack reads them. Each read is checked, and the
 * first failure is returned at once, so the fields after it keep their earlier values. No strings
 * or nested records are involved, so TransferData and construct do nothing.
 */
using tsf4g_tdr_csharp;
using Assets.Plugins.Common;

namespace ResData
{
        public class ResLoadingConf
        {
            public static readonly uint BASEVERSION = 1;
            public static readonly uint CURRVERSION = 1;

            public ResLoadingConf()
            {
            }

    	public ushort wID;
	public uint dwType;
	public uint dwMin;
	public uint dwMax;
	public uint dwTextGroup;
	public uint dwImageGroup;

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

	    // With BASEVERSION and CURRVERSION both 1, cutVer is forced to 1 for any input; for
	    // example, 0 becomes 1 and 9 becomes 1.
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
            ret = srcBuf.readUInt32( ref dwType);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            // dwMin is read before dwMax, and unpack does not compare the two.
            ret = srcBuf.readUInt32( ref dwMin);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readUInt32( ref dwMax);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readUInt32( ref dwTextGroup);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readUInt32( ref dwImageGroup);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            TransferData();
            return ret;
        }
    }

}

/*
 * Decodes a two-field record from a TDR read buffer. unpack first normalizes the requested cut
 * version, then reads two signed 32-bit integers in a fixed order and returns the first error code
 * the buffer reports.
 */
using System;

namespace ResData
{
	public class ResFirstGotHeroPlotCfg
	{
        public System.Int32 iHeroID;
        public System.Int32 iPlotID;

        //default constructor
        public ResFirstGotHeroPlotCfg()
        {
        }

        public static readonly System.UInt32 BASEVERSION = 1;
        public static readonly System.UInt32 CURRVERSION = 1;
        private void TransferData()
        {
        }
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, System.UInt32 cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0, or one above CURRVERSION, falls back to CURRVERSION, so 0 and 5 both
            // become 1 here.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // Fields are read in layout order. If the second read fails, iHeroID keeps the value
            // just read.
            ret = srcBuf.readInt32(ref iHeroID); 
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) 
            { 
                return ret; 
            }
            ret = srcBuf.readInt32(ref iPlotID); 
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) 
            { 
                return ret; 
            }
            TransferData();
            return ret;
		}
	}
}

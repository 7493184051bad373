/*
 * Decodes a record holding a signed 32-bit value followed by an unsigned 16-bit value from a TDR
 * read buffer. unpack clamps the cut version, reads both fields in that order and stops at the
 * first error code.
 */
using System;

namespace ResData
{
	public class ResGuideBlockUnlockCfg
	{
        public System.Int32 iMainlineID;
        public System.UInt16 wGamePlayType;

        //default constructor
        public ResGuideBlockUnlockCfg()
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
            // Accepted cut versions run from BASEVERSION to CURRVERSION. A value of 0, or anything
            // larger, is treated as CURRVERSION.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            ret = srcBuf.readInt32(ref iMainlineID); 
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) 
            { 
                return ret; 
            }
            // Swapping these two reads would apply the wrong byte widths to both fields.
            ret = srcBuf.readUInt16(ref wGamePlayType); 
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) 
            { 
                return ret; 
            }
            TransferData();
            return ret;
		}
	}
}

/*
 * Decodes a fixed-size record of seven numbers from a TDR read buffer: a signed id, two unsigned
 * 16-bit values, then four signed 32-bit values, read in that order. unpack clamps the cut version
 * first and returns the first error code the buffer reports. Fields read before a failure keep
 * their new values.
 */
using System;

namespace ResData
{
	public class ResNewbieGuideMaskConf
	{
        public System.Int32 iID;
        public System.UInt16 wShape;
        public System.UInt16 wUseDefault;
        public System.Int32 iCenterOffsetX;
        public System.Int32 iCenterOffsetY;
        public System.Int32 iWidth;
        public System.Int32 iHeight;

        //default constructor
        public ResNewbieGuideMaskConf()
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
            // A cutVer of 0, or any value above CURRVERSION, becomes CURRVERSION, which is 1 here.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // The layout totals 4 + 2 + 2 + 4 + 4 + 4 + 4 = 24 bytes, and the read order must
            // match it exactly.
            ret = srcBuf.readInt32(ref iID); 
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) 
            { 
                return ret; 
            }
            // wShape and wUseDefault are stored as read, with no range enforced here.
            ret = srcBuf.readUInt16(ref wShape); 
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) 
            { 
                return ret; 
            }
            ret = srcBuf.readUInt16(ref wUseDefault); 
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) 
            { 
                return ret; 
            }
            // Offsets and sizes are read as signed values, so negatives pass through without any
            // range check.
            ret = srcBuf.readInt32(ref iCenterOffsetX); 
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) 
            { 
                return ret; 
            }
            ret = srcBuf.readInt32(ref iCenterOffsetY); 
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) 
            { 
                return ret; 
            }
            ret = srcBuf.readInt32(ref iWidth); 
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) 
            { 
                return ret; 
            }
            ret = srcBuf.readInt32(ref iHeight); 
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) 
            { 
                return ret; 
            }
            TransferData();
            return ret;
		}
	}
}

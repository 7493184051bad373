/*
 * Decodes a list record from a TDR read buffer: a 32-bit id, an 8-bit count capped at 6, then that
 * many ResNewbieGuideHighlightedWidgetInfo records unpacked one after another with the same
 * normalized cut version. The first error from any read or child record is returned at once, and
 * entries unpacked before it stay filled.
 */
using System;

namespace ResData
{
	public class ResNewbieGuideHighlightedWidgetConf
	{
        public System.UInt32 dwID;
        public System.Byte bWidgetCount;
        /// <summary>
        /// May be longer than bWidgetCount, e.g. Length 1 after the constructor when the count is
        /// 0, so readers should iterate by bWidgetCount.
        /// </summary>
        public ResNewbieGuideHighlightedWidgetInfo[] astWidgetsInfo;

        //default constructor
        public ResNewbieGuideHighlightedWidgetConf()
        {
			astWidgetsInfo = new ResNewbieGuideHighlightedWidgetInfo[1];
			astWidgetsInfo[0] = new ResNewbieGuideHighlightedWidgetInfo();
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
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            ret = srcBuf.readUInt32(ref dwID); 
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) 
            { 
                return ret; 
            }
            ret = srcBuf.readUInt8(ref bWidgetCount); 
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) 
            { 
                return ret; 
            }
            // A count of 7 or more returns TDR_ERR_REFER_SURPASS_COUNT before any entry is read.
            if (6 < bWidgetCount)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // The array is reallocated only when it is too short. Otherwise the existing entry
            // objects are reused and unpacked again.
            if (astWidgetsInfo.Length < bWidgetCount)
            {
                astWidgetsInfo = new ResNewbieGuideHighlightedWidgetInfo[bWidgetCount];
                for (int i = 0; i < bWidgetCount; i++)
                {
                    astWidgetsInfo[i] = new ResNewbieGuideHighlightedWidgetInfo();
                }
            }
            for (int i = 0; i < bWidgetCount; i++)
            {
                ret = astWidgetsInfo[i].unpack(ref srcBuf, cutVer); 
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) 
                { 
                    return ret; 
                }
            }
            TransferData();
            return ret;
		}
	}
}

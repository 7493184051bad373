/*
 * Decodes a two-field record, an unsigned 32-bit ID and an unsigned 32-bit value, from a TDR read
 * buffer in that order. The first failed read ends unpack with its error, and the ID may already
 * be set. There are no strings, so TransferData is empty.
 */
using System;
using tsf4g_csharp;
using tsf4g_tdr_csharp;
using Assets.Plugins.Common;
namespace ResData 
{
    public class ResBalanceGlobalConf
    {
        public static readonly UInt32 BASEVERSION = 1;
                 
        public static readonly UInt32 CURRVERSION = 1;
        
        public  UInt32 dwID;
                
        public  UInt32 dwValue;
                
                private void TransferData()
{
}
        
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            // Version 0 or one above CURRVERSION is clamped to CURRVERSION, which equals
            // BASEVERSION here.
            if (cutVer == 0 || cutVer > CURRVERSION)
            {
                cutVer = CURRVERSION;
            }

            if(cutVer < BASEVERSION)
	        {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = srcBuf.readUInt32(ref dwID);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
		        return ret;
	        }

            ret = srcBuf.readUInt32(ref dwValue);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
		        return ret;
	        }

                TransferData();
	        return ret;
        }
    }
}

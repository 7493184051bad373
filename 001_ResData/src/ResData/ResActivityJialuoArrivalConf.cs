/*
 * Decodes a record of two unsigned 32-bit values from a TDR read buffer, the ID first and then the
 * progress value. unpack returns the first read error and keeps whatever it had already written.
 * TransferData has nothing to convert in this record.
 */
using System;
using tsf4g_csharp;
using tsf4g_tdr_csharp;
using Assets.Plugins.Common;
namespace ResData 
{
    public class ResActivityJialuoArrivalConf
    {
        public static readonly UInt32 BASEVERSION = 1;
                 
        public static readonly UInt32 CURRVERSION = 1;
        
        public  UInt32 dwID;
                
        public  UInt32 dwJialuoProgress;
                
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
            // Version 0 or anything above CURRVERSION becomes CURRVERSION, so the BASEVERSION
            // check below only ever sees 1.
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

                ret = srcBuf.readUInt32(ref dwJialuoProgress);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
		        return ret;
	        }

                TransferData();
	        return ret;
        }
    }
}

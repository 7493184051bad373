/*
 * Decodes an ID and a ticket count, both unsigned 32-bit, from a TDR read buffer in that order.
 * unpack stops at the first failed read and returns its error, with earlier fields already
 * written. construct and TransferData do no work for this record.
 */
using System;
using tsf4g_csharp;
using tsf4g_tdr_csharp;
using Assets.Plugins.Common;
namespace ResData 
{
    public class ResAdvanceMaterialBaseConf
    {
        public static readonly UInt32 BASEVERSION = 1;
                 
        public static readonly UInt32 CURRVERSION = 1;
        
        public  UInt32 dwID;
                
        public  UInt32 dwTicketNum;
                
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
            // A version of 0, or any value above CURRVERSION, is replaced by CURRVERSION before it
            // is compared with BASEVERSION.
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

            ret = srcBuf.readUInt32(ref dwTicketNum);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
		        return ret;
	        }

                TransferData();
	        return ret;
        }
    }
}

/*
 * Reads an unsigned 32-bit ID followed by an unsigned 32-bit ticket count from a TDR read buffer.
 * A failed read returns its error at once and keeps the fields set before it. The empty
 * TransferData and construct leave nothing else to set up.
 */
using System;
using tsf4g_csharp;
using tsf4g_tdr_csharp;
using Assets.Plugins.Common;
namespace ResData 
{
    public class ResAdvanceTitanBaseConf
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
            // Zero or any version newer than CURRVERSION is treated as CURRVERSION, so the
            // lower-bound test that follows works on 1.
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

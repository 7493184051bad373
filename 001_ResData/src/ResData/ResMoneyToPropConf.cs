/*
 * Decodes a two-field record from a TDR read buffer: a signed 16-bit value into nMoneyType, then
 * an unsigned 32-bit value into dwPropID, stopping at the first read error.
 */
namespace ResData
{
    public class ResMoneyToPropConf
    {
        public short nMoneyType;
        
        public uint dwPropID;
        
        public ResMoneyToPropConf()
        {
        }
        
        public static readonly uint BASEVERSION = 1U;
        
        public static readonly uint CURRVERSION = 1U;
        
        private void TransferData()
        {
        }
        
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }
        
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0, or any value above CURRVERSION, is treated as 1.
            if (((cutVer == 0) 
                        || (CURRVERSION < cutVer)))
            {
                cutVer = CURRVERSION;
            }
            if ((BASEVERSION > cutVer))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            ret = srcBuf.readInt16(ref this.nMoneyType);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref this.dwPropID);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return ret;
            }
            // TransferData is empty here, so the result is the code from the last read, which is
            // TDR_NO_ERROR.
            this.TransferData();
            return ret;
        }
    }
}

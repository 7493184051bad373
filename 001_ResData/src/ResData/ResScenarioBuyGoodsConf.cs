/*
 * Reads one scenario purchase goods record from a TDR read buffer: six unsigned 32-bit values and
 * then a single byte, in that order. There are no strings or nested records, so TransferData has
 * no body and construct simply reports success.
 */
namespace ResData
{
public class ResScenarioBuyGoodsConf
{
    public uint dwID;
    public uint dwPayDirectlyID;
    public uint dwDropID;
    public uint dwMoneyType;
    public uint dwOriginalPrice;
    public uint dwPrice;
    public byte bBuyType;
    public ResScenarioBuyGoodsConf()
    {
    }
    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;
    
    
    
    
    
    
    
    /// <summary>
    /// Has no body because no field needs converting, so the call at the end of unpack has no
    /// effect.
    /// </summary>
    private void TransferData()
    {
    }
   
    public tsf4g_tdr_csharp.TdrError.ErrorType construct()
    {
        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        
        return iRet;
    }
   

    
    
    
    
    
    
    
    public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,uint cutVer)
    {
        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        // cutVer 0 or anything above CURRVERSION becomes 1; the record has only one layout.
        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
    
        
        // Each read stops unpack at the first error, leaving the fields before it already set.
        iRet = srcBuf.readUInt32(ref this.dwID);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return(iRet);
        }
      
        iRet = srcBuf.readUInt32(ref this.dwPayDirectlyID);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return(iRet);
        }
      
        iRet = srcBuf.readUInt32(ref this.dwDropID);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return(iRet);
        }
      
        iRet = srcBuf.readUInt32(ref this.dwMoneyType);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return(iRet);
        }
      
        iRet = srcBuf.readUInt32(ref this.dwOriginalPrice);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return(iRet);
        }
      
        iRet = srcBuf.readUInt32(ref this.dwPrice);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return(iRet);
        }
      
        // The buy type is one byte and the last item in the record.
        iRet = srcBuf.readUInt8(ref this.bBuyType);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return(iRet);
        }
      
        TransferData();
        return(iRet);
    }
}
}

/*
 * Reads one scenario shop record from a TDR read buffer in a fixed order. The record holds an ID,
 * a permanence flag, a duration, a refresh flag, a 16-bit refresh cooldown, a goods count, three
 * goods IDs and a nested unlock condition. unpack hands the unlock condition to ResCond.unpack
 * with the clamped cut version. There are no strings, so TransferData is empty.
 */
namespace ResData
{
public class ResScenarioBuyShopConf
{
    public uint dwID;
    public byte bIsPermanent;
    public uint dwTimeLast;
    public byte bCanRefresh;
    public ushort wRefreshCD;
    public byte bGoodsCnt;
    /// <summary>
    /// Always three slots, allocated by the constructor and filled in place by unpack.
    /// </summary>
    public uint[] GoodsID;
    /// <summary>
    /// Created by the constructor because unpack calls its unpack directly and expects it to be
    /// present.
    /// </summary>
    public ResData.ResCond stUnlockCond;
    public ResScenarioBuyShopConf()
    {
        GoodsID = new uint[3];
        stUnlockCond = new ResData.ResCond();
    }
    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;
    
    
    
    
    
    
    
    
    
    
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
        // cutVer 0 or anything above 1 becomes 1, and that value is also passed to the unlock
        // condition.
        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
    
        
        // Reads must follow the exact order of the written data; a failed read returns at once and
        // leaves earlier fields set.
        iRet = srcBuf.readUInt32(ref this.dwID);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return(iRet);
        }
      
        iRet = srcBuf.readUInt8(ref this.bIsPermanent);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return(iRet);
        }
      
        iRet = srcBuf.readUInt32(ref this.dwTimeLast);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return(iRet);
        }
      
        iRet = srcBuf.readUInt8(ref this.bCanRefresh);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return(iRet);
        }
      
        iRet = srcBuf.readUInt16(ref this.wRefreshCD);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return(iRet);
        }
      
        iRet = srcBuf.readUInt8(ref this.bGoodsCnt);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return(iRet);
        }
      
        // All three goods IDs are read whatever bGoodsCnt holds; the count byte does not bound
        // this loop.
        for (int i = 0; i < 3; i++)
        {
            iRet = srcBuf.readUInt32(ref this.GoodsID[i]);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
        }
                    
        // The unlock condition is read last, so its bytes must come after the three goods IDs.
        iRet = this.stUnlockCond.unpack(ref srcBuf, cutVer);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return(iRet);
        }
      
        TransferData();
        return(iRet);
    }
}
}

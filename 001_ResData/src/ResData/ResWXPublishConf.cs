/*
 * Reads one publish configuration record from a TDR read buffer: a 32-bit ID, two single-byte
 * values and one length-prefixed string. unpack stages the string bytes in a private array and
 * checks the declared count against the bytes left, the 64-byte limit and the zero terminator.
 * Only after all checks pass does it call TransferData to convert the bytes into szTiggerTime2 and
 * drop the array.
 */
namespace ResData
{
public class ResWXPublishConf
{
    public uint dwID;
    public byte bType;
    public byte bTiggerTime1;
    /// <summary>
    /// Starts as one byte, so an empty string (count 1, a single zero byte) is read without
    /// allocating a new array.
    /// </summary>
    private byte[] szTiggerTime2_ByteArray;
    public string szTiggerTime2;
    public ResWXPublishConf()
    {
        szTiggerTime2_ByteArray = new byte[1];
        szTiggerTime2 = string.Empty;
    }
    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;
    /// <summary>
    /// Byte limit for szTiggerTime2, terminator included.
    /// </summary>
    public static readonly uint LENGTH_szTiggerTime2 = 64;
    
    
    
    /// <summary>
    /// Converts the staged bytes with StringOperator.ToUtf8String and nulls the array; unpack runs
    /// it only after all checks pass.
    /// </summary>
    private void TransferData()
    {
        szTiggerTime2 = Assets.Plugins.Common.StringOperator.ToUtf8String(szTiggerTime2_ByteArray);
        szTiggerTime2_ByteArray = null;
    }
   
    public tsf4g_tdr_csharp.TdrError.ErrorType construct()
    {
        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        
        return iRet;
    }
   

    
    
    
    
    
    
    public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,uint cutVer)
    {
        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        // cutVer 0 or anything above 1 becomes 1.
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
      
        iRet = srcBuf.readUInt8(ref this.bType);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return(iRet);
        }
      
        iRet = srcBuf.readUInt8(ref this.bTiggerTime1);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return(iRet);
        }
      
    uint szTiggerTime2_ByteArray_nLen=0;
    // The count includes the terminator, so two characters plus the zero byte arrive as a count of
    // 3.
    iRet = srcBuf.readUInt32(ref szTiggerTime2_ByteArray_nLen);
    if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
        return(iRet);
    }
    // A count larger than the bytes left is refused before any allocation.
    if(szTiggerTime2_ByteArray_nLen>srcBuf.getLeftSize())
    {
        return(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ);
    }

    // A new array is made only when the count exceeds the current one; a count of 65 fails as too
    // big, while 64 or less is accepted.
    if(szTiggerTime2_ByteArray_nLen > this.szTiggerTime2_ByteArray.GetLength(0))
    {
        if(szTiggerTime2_ByteArray_nLen > LENGTH_szTiggerTime2)
        {
            return( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG);
        }
        this.szTiggerTime2_ByteArray=new byte[szTiggerTime2_ByteArray_nLen];
    }
    // A count of 0 is refused, since even an empty string carries its zero byte.
    if(1 > szTiggerTime2_ByteArray_nLen )
    {
        return(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL);
    }
    iRet = srcBuf.readCString(ref this.szTiggerTime2_ByteArray, (int)szTiggerTime2_ByteArray_nLen);
    if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
        return(iRet);
    }
    if(0 != this.szTiggerTime2_ByteArray[szTiggerTime2_ByteArray_nLen-1])
    {
        return(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT);
    }
    // The count must equal cstrlen of the array plus one; if cstrlen reports 2, only a count of 3
    // passes.
    int szTiggerTime2_ByteArrayRealLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szTiggerTime2_ByteArray) + 1;
    if(szTiggerTime2_ByteArray_nLen != szTiggerTime2_ByteArrayRealLen)
    {
        return(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT);
    }
      
        // Reached only when every read and check has passed, so szTiggerTime2 changes only for a
        // complete record.
        TransferData();
        return(iRet);
    }
}
}

/*
 * Reads one directly purchasable goods record from a TDR read buffer into public fields, in a
 * fixed wire order. unpack first clamps the requested cut version. It then reads the scalars as
 * unsigned 32-bit values, each of the four strings as a 32-bit byte count followed by that many
 * bytes into a private staging array, and finally three callback parameters. Only after every read
 * succeeds does TransferData turn the staged bytes into the public string fields and release the
 * arrays. construct does no work and reports success.
 */
namespace ResData
{
public class ResPayDirectlyGoodsConf
{
    public uint dwId;
    public uint dwDropID;
    /// <summary>
    /// Staging buffer for the product ID bytes, and the other three _ByteArray fields work the same
    /// way. Each starts at one byte, is replaced only when a longer string arrives, and is set to
    /// null by TransferData.
    /// </summary>
    private byte[] szProductID_ByteArray;
    public uint dwPrice;
    public uint dwMaxCnt;
    private byte[] szName_ByteArray;
    private byte[] szDesc_ByteArray;
    private byte[] szURL_ByteArray;
    public uint dwCBID;
    /// <summary>
    /// Always three entries: the constructor allocates three and unpack reads exactly three, so
    /// changing the count means changing both places.
    /// </summary>
    public uint[] CBParam;
    /// <summary>
    /// Filled from the staging array only when unpack reaches its end, so it keeps its previous
    /// value after a failed unpack.
    /// </summary>
    public string szProductID;
    public string szName;
    public string szDesc;
    public string szURL;
    /// <summary>
    /// The one-byte arrays give unpack a non-null array to compare lengths against, and one it can
    /// reuse as is for an empty string.
    /// </summary>
    public ResPayDirectlyGoodsConf()
    {
        szProductID_ByteArray = new byte[1];
        szName_ByteArray = new byte[1];
        szDesc_ByteArray = new byte[1];
        szURL_ByteArray = new byte[1];
        CBParam = new uint[3];
        szProductID = string.Empty;
        szName = string.Empty;
        szDesc = string.Empty;
        szURL = string.Empty;
    }
    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;
    /// <summary>
    /// Byte limits per string, terminator included, enforced by unpack only when the incoming count
    /// is larger than the current staging array.
    /// </summary>
    public static readonly uint LENGTH_szProductID = 64;
    public static readonly uint LENGTH_szName = 64;
    public static readonly uint LENGTH_szDesc = 128;
    public static readonly uint LENGTH_szURL = 256;
    
    
    
    
    
    /// <summary>
    /// Converts each staging array with StringOperator.ToUtf8String and then nulls it; unpack calls
    /// it last, after all checks have passed.
    /// </summary>
    private void TransferData()
    {
        szProductID = Assets.Plugins.Common.StringOperator.ToUtf8String(szProductID_ByteArray);
        szProductID_ByteArray = null;
        szName = Assets.Plugins.Common.StringOperator.ToUtf8String(szName_ByteArray);
        szName_ByteArray = null;
        szDesc = Assets.Plugins.Common.StringOperator.ToUtf8String(szDesc_ByteArray);
        szDesc_ByteArray = null;
        szURL = Assets.Plugins.Common.StringOperator.ToUtf8String(szURL_ByteArray);
        szURL_ByteArray = null;
    }
   
    /// <summary>
    /// Performs no initialisation and always returns TDR_NO_ERROR.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType construct()
    {
        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        
        return iRet;
    }
   

    
    
    
    
    /// <summary>
    /// Returns TDR_NO_ERROR or the first error met; fields read before a failure keep their new
    /// values.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,uint cutVer)
    {
        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        // A cut version of 0 or above CURRVERSION means the current layout: with CURRVERSION 1,
        // both 0 and 5 become 1.
        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
    
        
        // Reads must follow the exact order of the written data; moving one would shift every
        // later field.
        iRet = srcBuf.readUInt32(ref this.dwId);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return(iRet);
        }
      
        iRet = srcBuf.readUInt32(ref this.dwDropID);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return(iRet);
        }
      
    uint szProductID_ByteArray_nLen=0;
    // Each string arrives as a 32-bit byte count that includes the terminator, followed by that
    // many bytes.
    iRet = srcBuf.readUInt32(ref szProductID_ByteArray_nLen);
    if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
        return(iRet);
    }
    // A count larger than the bytes left is refused before any array is allocated from it.
    if(szProductID_ByteArray_nLen>srcBuf.getLeftSize())
    {
        return(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ);
    }

    // The existing array is reused when it is already large enough, so the limit is checked only
    // when a new array is needed; a count of 65 fails here, while 64 gets a new 64-byte array.
    if(szProductID_ByteArray_nLen > this.szProductID_ByteArray.GetLength(0))
    {
        if(szProductID_ByteArray_nLen > LENGTH_szProductID)
        {
            return( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG);
        }
        this.szProductID_ByteArray=new byte[szProductID_ByteArray_nLen];
    }
    // A count of 0 skips the allocation above and is refused here, since even an empty string
    // carries its zero byte.
    if(1 > szProductID_ByteArray_nLen )
    {
        return(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL);
    }
    iRet = srcBuf.readCString(ref this.szProductID_ByteArray, (int)szProductID_ByteArray_nLen);
    if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
        return(iRet);
    }
    // The last declared byte must be the zero terminator.
    if(0 != this.szProductID_ByteArray[szProductID_ByteArray_nLen-1])
    {
        return(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT);
    }
    // The count must equal cstrlen of the array plus one; if cstrlen reports 2, only a count of 3
    // passes.
    int szProductID_ByteArrayRealLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szProductID_ByteArray) + 1;
    if(szProductID_ByteArray_nLen != szProductID_ByteArrayRealLen)
    {
        return(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT);
    }
      
        iRet = srcBuf.readUInt32(ref this.dwPrice);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return(iRet);
        }
      
        iRet = srcBuf.readUInt32(ref this.dwMaxCnt);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return(iRet);
        }
      
    // Name, description and URL repeat the product ID checks with their own limits of 64, 128 and
    // 256 bytes.
    uint szName_ByteArray_nLen=0;
    iRet = srcBuf.readUInt32(ref szName_ByteArray_nLen);
    if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
        return(iRet);
    }
    if(szName_ByteArray_nLen>srcBuf.getLeftSize())
    {
        return(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ);
    }

    if(szName_ByteArray_nLen > this.szName_ByteArray.GetLength(0))
    {
        if(szName_ByteArray_nLen > LENGTH_szName)
        {
            return( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG);
        }
        this.szName_ByteArray=new byte[szName_ByteArray_nLen];
    }
    if(1 > szName_ByteArray_nLen )
    {
        return(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL);
    }
    iRet = srcBuf.readCString(ref this.szName_ByteArray, (int)szName_ByteArray_nLen);
    if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
        return(iRet);
    }
    if(0 != this.szName_ByteArray[szName_ByteArray_nLen-1])
    {
        return(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT);
    }
    int szName_ByteArrayRealLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szName_ByteArray) + 1;
    if(szName_ByteArray_nLen != szName_ByteArrayRealLen)
    {
        return(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT);
    }
      
    uint szDesc_ByteArray_nLen=0;
    iRet = srcBuf.readUInt32(ref szDesc_ByteArray_nLen);
    if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
        return(iRet);
    }
    if(szDesc_ByteArray_nLen>srcBuf.getLeftSize())
    {
        return(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ);
    }

    if(szDesc_ByteArray_nLen > this.szDesc_ByteArray.GetLength(0))
    {
        if(szDesc_ByteArray_nLen > LENGTH_szDesc)
        {
            return( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG);
        }
        this.szDesc_ByteArray=new byte[szDesc_ByteArray_nLen];
    }
    if(1 > szDesc_ByteArray_nLen )
    {
        return(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL);
    }
    iRet = srcBuf.readCString(ref this.szDesc_ByteArray, (int)szDesc_ByteArray_nLen);
    if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
        return(iRet);
    }
    if(0 != this.szDesc_ByteArray[szDesc_ByteArray_nLen-1])
    {
        return(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT);
    }
    int szDesc_ByteArrayRealLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szDesc_ByteArray) + 1;
    if(szDesc_ByteArray_nLen != szDesc_ByteArrayRealLen)
    {
        return(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT);
    }
      
    uint szURL_ByteArray_nLen=0;
    iRet = srcBuf.readUInt32(ref szURL_ByteArray_nLen);
    if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
        return(iRet);
    }
    if(szURL_ByteArray_nLen>srcBuf.getLeftSize())
    {
        return(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ);
    }

    if(szURL_ByteArray_nLen > this.szURL_ByteArray.GetLength(0))
    {
        if(szURL_ByteArray_nLen > LENGTH_szURL)
        {
            return( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG);
        }
        this.szURL_ByteArray=new byte[szURL_ByteArray_nLen];
    }
    if(1 > szURL_ByteArray_nLen )
    {
        return(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL);
    }
    iRet = srcBuf.readCString(ref this.szURL_ByteArray, (int)szURL_ByteArray_nLen);
    if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
        return(iRet);
    }
    if(0 != this.szURL_ByteArray[szURL_ByteArray_nLen-1])
    {
        return(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT);
    }
    int szURL_ByteArrayRealLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szURL_ByteArray) + 1;
    if(szURL_ByteArray_nLen != szURL_ByteArrayRealLen)
    {
        return(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT);
    }
      
        iRet = srcBuf.readUInt32(ref this.dwCBID);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return(iRet);
        }
      
        
    // Exactly three callback parameters follow, with no count before them on the wire.
    for (int i = 0; i < 3; i++)
    {
        iRet = srcBuf.readUInt32(ref this.CBParam[i]);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
    }
          
        // Reached only when every read has succeeded, so the string fields change only for a
        // complete record.
        TransferData();
        return(iRet);
    }
}
}

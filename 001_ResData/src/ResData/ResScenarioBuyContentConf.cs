/*
 * Reads one scenario purchase content record from a TDR read buffer. The record holds an ID, a
 * 16-bit type, title and description strings, a hero ID, two more strings and three nested award
 * records. unpack reads them in that fixed order and stages each string in a private byte array,
 * checked against its declared length and size limit. Each award is handed to ResAward.unpack with
 * the same clamped cut version. Only a fully successful read calls TransferData, which converts
 * the staged bytes into the public strings.
 */
namespace ResData
{
public class ResScenarioBuyContentConf
{
    public int iID;
    /// <summary>
    /// Read as a signed 16-bit value, unlike the 32-bit IDs around it.
    /// </summary>
    public short nType;
    /// <summary>
    /// Staging buffer for the title bytes, and the other _ByteArray fields work the same way. Each
    /// starts at one byte, grows only for a longer string, and is nulled by TransferData.
    /// </summary>
    private byte[] szTitle_ByteArray;
    private byte[] szDesc_ByteArray;
    public int iHeroID;
    private byte[] szFreeName_ByteArray;
    private byte[] szFreeIcon_ByteArray;
    /// <summary>
    /// Three award slots created by the constructor; unpack fills them in place rather than
    /// replacing them, so they must exist beforehand.
    /// </summary>
    public ResData.ResAward[] astAward;
    public string szTitle;
    public string szDesc;
    public string szFreeName;
    public string szFreeIcon;
    /// <summary>
    /// Allocates every nested award and the one-byte staging arrays that unpack expects to find
    /// present.
    /// </summary>
    public ResScenarioBuyContentConf()
    {
        szTitle_ByteArray = new byte[1];
        szDesc_ByteArray = new byte[1];
        szFreeName_ByteArray = new byte[1];
        szFreeIcon_ByteArray = new byte[1];
        astAward = new ResData.ResAward[3];
        for (int i = 0; i < 3; i++)
        {
            astAward[i] = new ResData.ResAward();
        }
        szTitle = string.Empty;
        szDesc = string.Empty;
        szFreeName = string.Empty;
        szFreeIcon = string.Empty;
    }
    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;
    /// <summary>
    /// Byte limits per string, terminator included; the description allows up to 512.
    /// </summary>
    public static readonly uint LENGTH_szTitle = 128;
    public static readonly uint LENGTH_szDesc = 512;
    public static readonly uint LENGTH_szFreeName = 128;
    public static readonly uint LENGTH_szFreeIcon = 32;
    
    
    
    /// <summary>
    /// Converts each staging array with StringOperator.ToUtf8String and nulls it; unpack runs it
    /// only after the awards are read.
    /// </summary>
    private void TransferData()
    {
        szTitle = Assets.Plugins.Common.StringOperator.ToUtf8String(szTitle_ByteArray);
        szTitle_ByteArray = null;
        szDesc = Assets.Plugins.Common.StringOperator.ToUtf8String(szDesc_ByteArray);
        szDesc_ByteArray = null;
        szFreeName = Assets.Plugins.Common.StringOperator.ToUtf8String(szFreeName_ByteArray);
        szFreeName_ByteArray = null;
        szFreeIcon = Assets.Plugins.Common.StringOperator.ToUtf8String(szFreeIcon_ByteArray);
        szFreeIcon_ByteArray = null;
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
    /// Returns TDR_NO_ERROR or the first error met; values read before a failure, including earlier
    /// awards, stay in place.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,uint cutVer)
    {
        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        // cutVer 0 or anything above 1 becomes 1, and that clamped value is what each nested award
        // receives.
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
        iRet = srcBuf.readInt32(ref this.iID);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return(iRet);
        }
      
        iRet = srcBuf.readInt16(ref this.nType);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return(iRet);
        }
      
    uint szTitle_ByteArray_nLen=0;
    // Each string is a 32-bit byte count, terminator included, followed by that many bytes.
    iRet = srcBuf.readUInt32(ref szTitle_ByteArray_nLen);
    if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
        return(iRet);
    }
    // A count larger than the bytes left is refused before any array is allocated from it.
    if(szTitle_ByteArray_nLen>srcBuf.getLeftSize())
    {
        return(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ);
    }

    // The limit is checked only when the array must grow: a title count of 129 fails with
    // TDR_ERR_STR_LEN_TOO_BIG, while 128 gets a new 128-byte array.
    if(szTitle_ByteArray_nLen > this.szTitle_ByteArray.GetLength(0))
    {
        if(szTitle_ByteArray_nLen > LENGTH_szTitle)
        {
            return( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG);
        }
        this.szTitle_ByteArray=new byte[szTitle_ByteArray_nLen];
    }
    // A count of 0 passes the growth check untouched and is refused here, because an empty string
    // still needs its zero byte.
    if(1 > szTitle_ByteArray_nLen )
    {
        return(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL);
    }
    iRet = srcBuf.readCString(ref this.szTitle_ByteArray, (int)szTitle_ByteArray_nLen);
    if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
        return(iRet);
    }
    // The last declared byte must be the zero terminator.
    if(0 != this.szTitle_ByteArray[szTitle_ByteArray_nLen-1])
    {
        return(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT);
    }
    // The count must equal cstrlen of the array plus one; if cstrlen reports 4, only a count of 5
    // passes.
    int szTitle_ByteArrayRealLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szTitle_ByteArray) + 1;
    if(szTitle_ByteArray_nLen != szTitle_ByteArrayRealLen)
    {
        return(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT);
    }
      
    // The description repeats the title checks with its 512-byte limit.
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
      
        // The hero ID sits between the description and the free name on the wire.
        iRet = srcBuf.readInt32(ref this.iHeroID);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return(iRet);
        }
      
    // FreeName and FreeIcon follow the same pattern; FreeIcon's limit is only 32 bytes, so a count
    // of 33 is refused.
    uint szFreeName_ByteArray_nLen=0;
    iRet = srcBuf.readUInt32(ref szFreeName_ByteArray_nLen);
    if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
        return(iRet);
    }
    if(szFreeName_ByteArray_nLen>srcBuf.getLeftSize())
    {
        return(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ);
    }

    if(szFreeName_ByteArray_nLen > this.szFreeName_ByteArray.GetLength(0))
    {
        if(szFreeName_ByteArray_nLen > LENGTH_szFreeName)
        {
            return( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG);
        }
        this.szFreeName_ByteArray=new byte[szFreeName_ByteArray_nLen];
    }
    if(1 > szFreeName_ByteArray_nLen )
    {
        return(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL);
    }
    iRet = srcBuf.readCString(ref this.szFreeName_ByteArray, (int)szFreeName_ByteArray_nLen);
    if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
        return(iRet);
    }
    if(0 != this.szFreeName_ByteArray[szFreeName_ByteArray_nLen-1])
    {
        return(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT);
    }
    int szFreeName_ByteArrayRealLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szFreeName_ByteArray) + 1;
    if(szFreeName_ByteArray_nLen != szFreeName_ByteArrayRealLen)
    {
        return(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT);
    }
      
    uint szFreeIcon_ByteArray_nLen=0;
    iRet = srcBuf.readUInt32(ref szFreeIcon_ByteArray_nLen);
    if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
        return(iRet);
    }
    if(szFreeIcon_ByteArray_nLen>srcBuf.getLeftSize())
    {
        return(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ);
    }

    if(szFreeIcon_ByteArray_nLen > this.szFreeIcon_ByteArray.GetLength(0))
    {
        if(szFreeIcon_ByteArray_nLen > LENGTH_szFreeIcon)
        {
            return( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG);
        }
        this.szFreeIcon_ByteArray=new byte[szFreeIcon_ByteArray_nLen];
    }
    if(1 > szFreeIcon_ByteArray_nLen )
    {
        return(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL);
    }
    iRet = srcBuf.readCString(ref this.szFreeIcon_ByteArray, (int)szFreeIcon_ByteArray_nLen);
    if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
        return(iRet);
    }
    if(0 != this.szFreeIcon_ByteArray[szFreeIcon_ByteArray_nLen-1])
    {
        return(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT);
    }
    int szFreeIcon_ByteArrayRealLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szFreeIcon_ByteArray) + 1;
    if(szFreeIcon_ByteArray_nLen != szFreeIcon_ByteArrayRealLen)
    {
        return(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT);
    }
      
        
    // Each award reads on from the current buffer position; the first failing award stops the loop
    // and its error is returned.
    for (int i = 0; i < 3; i++)
    {
        iRet = this.astAward[i].unpack(ref srcBuf, cutVer);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
    }
          
        // Reached only after all strings and awards have been read.
        TransferData();
        return(iRet);
    }
}
}

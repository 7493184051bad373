/*
 * Decodes one fixed-layout record from a TDR read buffer: three unsigned 32-bit fields interleaved
 * with two nested ResAward records, read strictly in wire order. unpack clamps the requested
 * version, then reads each field in turn and returns the first error code it meets, so a failed
 * call can leave earlier fields filled and later ones untouched.
 */
namespace ResData
{
public class ResActPropBuyConf
{
    public uint dwPropID;
    public ResAward stPrice = new ResAward();
    public uint dwActID;
    public ResAward stPropInfo = new ResAward();
    public uint dwMaxCntOfSingleBuy;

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

    public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
    {
        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        // A requested version of 0, or one above CURRVERSION, is treated as CURRVERSION; with both
        // constants at 1, a call with 0 or 7 proceeds as version 1.
        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        iRet = srcBuf.readUInt32(ref this.dwPropID);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        // The nested record decodes itself from the current buffer position with the same clamped
        // version.
        iRet = this.stPrice.unpack(ref srcBuf, cutVer);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = srcBuf.readUInt32(ref this.dwActID);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = this.stPropInfo.unpack(ref srcBuf, cutVer);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = srcBuf.readUInt32(ref this.dwMaxCntOfSingleBuy);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        TransferData();
        return iRet;
    }
}
}

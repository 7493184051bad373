/*
 * Decodes two unsigned 32-bit fields, dwActTag and then dwSendUplimit, from a TDR read buffer
 * after normalizing the requested version.
 */
namespace ResData
{
public class ResAppletActSendConf
{
    public uint dwActTag;
    public uint dwSendUplimit;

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
        // Versions 0 and anything above CURRVERSION fall back to CURRVERSION, so a caller may pass
        // 0 to mean the current layout.
        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        iRet = srcBuf.readUInt32(ref this.dwActTag);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        // If the first read fails this one is skipped, so dwSendUplimit keeps whatever it held
        // before.
        iRet = srcBuf.readUInt32(ref this.dwSendUplimit);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        TransferData();
        return iRet;
    }
}
}

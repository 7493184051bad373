/*
 * Decodes a record of two unsigned 32-bit integers, read in declaration order from a TDR buffer,
 * so the record takes 8 bytes on the wire.
 */
using tsf4g_tdr_csharp;

namespace ResData
{
public class ResSkillPointPurchaseConf
{
    public uint dwBuyTimes;
    public uint dwEcahPointPrice;
    public ResSkillPointPurchaseConf()
    {
    }
    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;
    /// <summary>
    /// There are no string fields, so the call at the end of unpack has no effect.
    /// </summary>
    void TransferData()
    {
    }
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }
    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        // With both version constants at 1, any cut version ends up as 1.
        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        ret = srcBuf.readUInt32(ref dwBuyTimes);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        // If this read fails, dwBuyTimes already holds its new value.
        ret = srcBuf.readUInt32(ref dwEcahPointPrice);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        TransferData();
        return ret;
    }
}
}

/*
 * Decodes a gift-bag record from a TDR read buffer: three unsigned 32-bit values, then four
 * ResAward entries filled in place by their own unpack with the same cut version. The first error
 * from any read is returned at once.
 */
using tsf4g_tdr_csharp;

namespace ResData
{
public class ResVipGiftBagConf
{
    public uint dwID;
    public uint dwDisplayPrice;
    public uint dwRealPrice;
    /// <summary>
    /// Always four entries, created by the constructor; unpack reads exactly four, with no count on
    /// the wire.
    /// </summary>
    public ResAward[] astAward;
    public ResVipGiftBagConf()
    {
            astAward = new ResAward[4];
        for (int i=0; i<4; ++i)
        {
            astAward[i] = new ResAward();
        }
    }
    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;
    /// <summary>
    /// There are no strings to convert, so the call at the end of unpack does nothing.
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
        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        ret = srcBuf.readUInt32(ref dwID);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = srcBuf.readUInt32(ref dwDisplayPrice);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = srcBuf.readUInt32(ref dwRealPrice);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        for (int i=0; i<4; ++i)
        {
            // An error from any award stops the loop, leaving earlier awards filled and later ones
            // unchanged.
            ret = astAward[i].unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
        }
        TransferData();
        return ret;
    }
}
}

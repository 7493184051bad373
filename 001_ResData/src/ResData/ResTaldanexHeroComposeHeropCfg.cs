/*
 * Holds one hero-combining record of five unsigned 16-bit values and fills it from a TDR read
 * buffer. unpack clamps the cut version, then reads wID, wSourceID, wTargetID, wComposeRate and
 * wComposeCosume in that order. It returns the first non-success code without running
 * TransferData, which does nothing here anyway.
 */
using System.Xml.Serialization;
using Assets.Plugins.Common;
using tsf4g_tdr_csharp;

namespace ResData
{
public class ResTaldanexHeroComposeHeropCfg
{
    public ResTaldanexHeroComposeHeropCfg()
    {
    }

    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;


    public ushort wID;        /*ResTaldanexHeroComposeHeropCfg ID*/
    public ushort wSourceID;        /* source hero id*/
    public ushort wTargetID;        /* target hero id*/
    public ushort wComposeRate;        /* success possiblity*/
    public ushort wComposeCosume;        /* consume*/

    private void TransferData()
    {
    }

    public TdrError.ErrorType construct()
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        return ret;
    }

    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,  uint cutVer)
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

        
        // A version of 0, or one above CURRVERSION, is read as CURRVERSION, so callers may pass 0
        // to mean the latest layout.
        if (0 == cutVer || CURRVERSION < cutVer)
            cutVer = CURRVERSION;
        if (BASEVERSION > cutVer)
            return	TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

        // Ten bytes in all, two per field; the read order here is the wire order.
        ret = srcBuf.readUInt16(ref this.wID);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            return ret;

        ret = srcBuf.readUInt16(ref this.wSourceID);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            return ret;

        ret = srcBuf.readUInt16(ref this.wTargetID);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            return ret;

        ret = srcBuf.readUInt16(ref this.wComposeRate);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            return ret;

        ret = srcBuf.readUInt16(ref this.wComposeCosume);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            return ret;

        TransferData();		
        return ret;
    }
}
}

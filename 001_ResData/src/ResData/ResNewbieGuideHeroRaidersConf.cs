/*
 * Holds a hero id and a group id and fills them from a TDR read buffer in one fixed order: after
 * the cut-version check, unpack reads a 32-bit id and then one byte, returning the first
 * non-success code it meets.
 */
using System.Xml.Serialization;
using tsf4g_tdr_csharp;
using Assets.Plugins.Common;

namespace ResData
{
public class ResNewbieGuideHeroRaidersConf
{
    public ResNewbieGuideHeroRaidersConf()
    {
    }

    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;

    public uint dwHeroID;        /* 新手引导 刷新的试炼之城选材 界面 选择的HeroID*/
    public byte bGroupID;        /*新手引导 刷新的试炼之城选材 界面 选择的GroupID*/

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

        
        // 0, or any version above CURRVERSION, falls back to CURRVERSION, so only versions below
        // BASEVERSION are rejected.
        if (0 == cutVer || CURRVERSION < cutVer)
            cutVer = CURRVERSION;
        if (BASEVERSION > cutVer)
            return	TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

        ret = srcBuf.readUInt32(ref this.dwHeroID);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            return ret;

        ret = srcBuf.readUInt8(ref this.bGroupID);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            return ret;

        TransferData();		
        return ret;
    }
}
}

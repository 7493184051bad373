/*
 * Holds one hero-decompose record and fills it from a TDR read buffer. After the cut-version
 * check, unpack reads a 16-bit id, two single bytes and a 32-bit value, eight bytes in all. It
 * stops at the first read that fails, leaving the earlier fields already updated.
 */
using System.Xml.Serialization;
using Assets.Plugins.Common;
using tsf4g_tdr_csharp;

namespace ResData
{
public class ResTaldanexHeroDecomposeCfg
{
    public ResTaldanexHeroDecomposeCfg()
    {
    }

    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;


    public ushort wID;        /* hero id*/
    public byte bCanDecompose;        /* if the hero is jintuo for can be com */
    public byte bMoneyType;        /* the hero decompose can get money type , 0 - crystal , 1 - diamind*/
    public uint dwInitGetValue;        /* hero decompose init value , according to level change get value*/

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

        
        // 0 and versions newer than CURRVERSION both become CURRVERSION before the BASEVERSION
        // check, so for example 0 is accepted as 1.
        if (0 == cutVer || CURRVERSION < cutVer)
            cutVer = CURRVERSION;
        if (BASEVERSION > cutVer)
            return	TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

        ret = srcBuf.readUInt16(ref this.wID);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            return ret;

        ret = srcBuf.readUInt8(ref this.bCanDecompose);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            return ret;

        ret = srcBuf.readUInt8(ref this.bMoneyType);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            return ret;

        // Last field; only after it succeeds does unpack call TransferData, which has no work to
        // do here.
        ret = srcBuf.readUInt32(ref this.dwInitGetValue);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            return ret;

        TransferData();		
        return ret;
    }
}
}

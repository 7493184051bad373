/*
 * Decodes one honor point rule from a TdrReadBuf: an unsigned id, a one-byte bRuleType, a signed
 * lower and upper parameter, and an unsigned dwAddPointNum. unpack reads the five fields in
 * exactly this order and stops at the first failing read. A caller must therefore treat the object
 * as partly filled whenever the result is not TDR_NO_ERROR.
 */
using System;
using tsf4g_tdr_csharp;
namespace  ResData
{
public class ResGalaxyArenaHonorPointAddCfg
{

    public static readonly UInt32 BASEVERSION = 1;
    public static readonly UInt32 CURRVERSION = 1;
    public UInt32 dwID;
    public byte bRuleType;
    public Int32 iRuleParamLower;
    public Int32 iRuleParamUpper;
    public UInt32 dwAddPointNum;

    private void TransferData()
    {
    }

    public TdrError.ErrorType construct()
    {
       TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

       
       return iRet;
    }

    public TdrError.ErrorType unpack (ref TdrReadBuf srcBuf,UInt32 cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        if ((0 == cutVer) || (CURRVERSION < cutVer))
        {
           cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            iRet = TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            return iRet;
        }
        iRet = srcBuf.readUInt32(ref this.dwID);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        iRet = srcBuf.readUInt8(ref this.bRuleType);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        // These two are read as signed Int32, unlike the other 32-bit fields, so negative bounds
        // survive decoding.
        iRet = srcBuf.readInt32(ref this.iRuleParamLower);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        iRet = srcBuf.readInt32(ref this.iRuleParamUpper);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        iRet = srcBuf.readUInt32(ref this.dwAddPointNum);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
       TransferData ();
        return iRet;
    }


}
}

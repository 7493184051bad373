/*
 * Holds one record of two values, bRoundNum and dwAdditionRatio, which unpack reads from a
 * TdrReadBuf in that order. construct and TransferData do nothing here, and unpack stops at the
 * first failing read and returns its error code.
 */
using System;
using tsf4g_tdr_csharp;
namespace  ResData
{
public class ResGalaxyArenaBattleDamageAdditionCfg
{

    public static readonly UInt32 BASEVERSION = 1;
    public static readonly UInt32 CURRVERSION = 1;
    public byte bRoundNum;
    public UInt32 dwAdditionRatio;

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
        // Zero or any version above CURRVERSION becomes CURRVERSION; with both constants at 1,
        // every input ends as 1, so the BASEVERSION check below cannot fire today.
        if ((0 == cutVer) || (CURRVERSION < cutVer))
        {
           cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            iRet = TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            return iRet;
        }
        iRet = srcBuf.readUInt8(ref this.bRoundNum);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        iRet = srcBuf.readUInt32(ref this.dwAdditionRatio);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
       TransferData ();
        return iRet;
    }


}
}

/*
 * Decodes one record of four unsigned 32-bit values from a TdrReadBuf: dwID, then the lower and
 * upper last-season ELO bounds, then the new-season ELO point. unpack reads them in that fixed
 * order and returns the first non-success code. The two bounds are stored as read, without being
 * compared to each other.
 */
using System;
using tsf4g_tdr_csharp;
namespace  ResData
{
public class ResGalaxyArenaELOPointReduceCfg
{

    public static readonly UInt32 BASEVERSION = 1;
    public static readonly UInt32 CURRVERSION = 1;
    public UInt32 dwID;
    public UInt32 dwLastSeasonELOPointLower;
    public UInt32 dwLastSeasonELOPointUpper;
    public UInt32 dwNewSeasonELOPoint;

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

        // The clamp above always leaves cutVer at 1 while both constants are 1, so this error can
        // only occur if BASEVERSION is raised above CURRVERSION.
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
        iRet = srcBuf.readUInt32(ref this.dwLastSeasonELOPointLower);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        iRet = srcBuf.readUInt32(ref this.dwLastSeasonELOPointUpper);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        iRet = srcBuf.readUInt32(ref this.dwNewSeasonELOPoint);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
       TransferData ();
        return iRet;
    }


}
}

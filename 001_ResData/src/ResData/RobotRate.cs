/*
 * Decodes a pair of unsigned 32-bit values, dwID then dwRate, from a TdrReadBuf.
 * ResGalaxyArenaRobotRandCfg keeps eight of these and fills each one through this unpack.
 */
using System;
using tsf4g_tdr_csharp;
namespace  ResData
{
public class RobotRate
{

    public static readonly UInt32 BASEVERSION = 1;
    public static readonly UInt32 CURRVERSION = 1;
    public UInt32 dwID;
    public UInt32 dwRate;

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
        // The cutVer passed down by ResGalaxyArenaRobotRandCfg has already been clamped there to
        // 1, so this step leaves it at 1; a direct caller that passes 0 gets CURRVERSION.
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
        iRet = srcBuf.readUInt32(ref this.dwRate);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
       TransferData ();
        return iRet;
    }


}
}

/*
 * Decodes one pair of unsigned 32-bit numbers from a TdrReadBuf: unpack settles the version, reads
 * dwID before dwValue, and returns the first error it meets.
 */
using System;
using tsf4g_tdr_csharp;
namespace  ResData
{
public class ResGalaxyArenaConstantCfg
{

    public static readonly UInt32 BASEVERSION = 1;
    public static readonly UInt32 CURRVERSION = 1;
    public UInt32 dwID;
    public UInt32 dwValue;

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
        // If the second read fails, dwID already holds its new value, because fields are written
        // as they are read and nothing is rolled back.
        iRet = srcBuf.readUInt32(ref this.dwID);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        iRet = srcBuf.readUInt32(ref this.dwValue);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
       TransferData ();
        return iRet;
    }


}
}

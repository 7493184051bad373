/*
 * Decodes one difficulty row from a TdrReadBuf: a one-byte bID, two 16-bit unsigned levels
 * wMinLevel and wMaxLevel, and a one-byte bDifficult, read in that order. unpack settles the
 * version first, then stops at the first read error and returns it. construct and TransferData add
 * nothing.
 */
using System;
using tsf4g_tdr_csharp;
namespace  ResData
{
public class ResLibraOpenDifficult
{

    public static readonly UInt32 BASEVERSION = 1;
    public static readonly UInt32 CURRVERSION = 1;
    public byte bID;
    public ushort wMinLevel;
    public ushort wMaxLevel;
    public byte bDifficult;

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
        iRet = srcBuf.readUInt8(ref this.bID);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        // The level bounds are read as ushort, so values above 65535 cannot appear here; the two
        // bounds are stored as read and are never compared.
        iRet = srcBuf.readUInt16(ref this.wMinLevel);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        iRet = srcBuf.readUInt16(ref this.wMaxLevel);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        iRet = srcBuf.readUInt8(ref this.bDifficult);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
       TransferData ();
        return iRet;
    }


}
}

/*
 * Reads dwID, dwMaxlv and dwMaxPoint as unsigned 32-bit values, in that order, from a TdrReadBuf
 * after normalizing the cut version. No bounds are checked on any value.
 */
using tsf4g_tdr_csharp;

namespace ResData
{
public class ResMedalLadderConstConf
{
    public uint dwID;
    public uint dwMaxlv;
    public uint dwMaxPoint;

    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;
    public ResMedalLadderConstConf()
    {
    }

    private void TransferData()
    {
    }

    public TdrError.ErrorType construct()
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        return iRet;
    }
    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        // A cut version of 0 or above CURRVERSION is clamped; for example 0 becomes 1.
        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL; 
        }

        // A failed read returns at once and leaves the fields after it unchanged.
        iRet = srcBuf.readUInt32(ref dwID);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = srcBuf.readUInt32(ref dwMaxlv);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = srcBuf.readUInt32(ref dwMaxPoint);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        TransferData();
        return iRet;
    }
}
}

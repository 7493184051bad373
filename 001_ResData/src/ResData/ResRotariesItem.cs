/*
 * Reads a nested ResAward, then odds as an unsigned 32-bit value, then a one-byte quality, from a
 * TdrReadBuf. stAward is created in the constructor and unpacked in place, so the award's bytes
 * come first on the wire.
 */
using tsf4g_tdr_csharp;
using ResData;

namespace ResData
{
public class ResRotariesItem
{
    public ResAward stAward;
    public uint dwOdds;
    public byte bQuality;

    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;
    public ResRotariesItem()
    {
        stAward = new ResAward();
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

        // A cut version of 0 or above CURRVERSION is clamped to CURRVERSION before being passed
        // on.
        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL; 
        }

        // The nested award receives the normalized cutVer; if it fails, dwOdds and bQuality are
        // not read.
        iRet = stAward.unpack(ref srcBuf, cutVer);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = srcBuf.readUInt32(ref dwOdds);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        // Quality is stored as a raw byte with no range check.
        iRet = srcBuf.readUInt8(ref bQuality);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        TransferData();
        return iRet;
    }
}
}

/*
 * Reads seven unsigned 32-bit fields from a TdrReadBuf, in the order they are declared. The record
 * has no counts, strings or nested records, so the order of the reads in unpack is its whole
 * layout. Values are stored exactly as read; dwIsUnlock is a plain uint and no field is
 * range-checked.
 */
using tsf4g_tdr_csharp;
using ResData;

namespace ResData
{
public class ResMedalLadderBuyConf
{
    public uint dwID;
    public uint dwPayDirectlyID;
    public uint dwDropID;
    public uint dwIsUnlock;
    public uint dwPoint;
    public uint dwMoneyType;
    public uint dwPrice;

    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;
    public ResMedalLadderBuyConf()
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

        // A cut version of 0 or above CURRVERSION becomes CURRVERSION.
        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL; 
        }

        // Every read returns on its first error, so the fields before it hold new values and the
        // fields after it keep their previous ones.
        iRet = srcBuf.readUInt32(ref dwID);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = srcBuf.readUInt32(ref dwPayDirectlyID);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = srcBuf.readUInt32(ref dwDropID);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = srcBuf.readUInt32(ref dwIsUnlock);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = srcBuf.readUInt32(ref dwPoint);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = srcBuf.readUInt32(ref dwMoneyType);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = srcBuf.readUInt32(ref dwPrice);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        // TransferData does nothing here; the result is the TDR_NO_ERROR left by the last read.
        TransferData();
        return iRet;
    }
}
}

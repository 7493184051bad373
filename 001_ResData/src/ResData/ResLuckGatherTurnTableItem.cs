/*
 * Reads dwDropID and then dwOdds as unsigned 32-bit values, in that order, after normalizing the
 * cut version. ResLuckGatherTurnTabelConf calls unpack once for each item it holds.
 */
using tsf4g_tdr_csharp;

namespace ResData
{
public class ResLuckGatherTurnTableItem
{
    public uint dwDropID;
    public uint dwOdds;

    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;
    public ResLuckGatherTurnTableItem()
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

        iRet = srcBuf.readUInt32(ref dwDropID);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        // If this read fails, dwDropID already holds the new value and dwOdds keeps its old one.
        iRet = srcBuf.readUInt32(ref dwOdds);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        TransferData();
        return iRet;
    }
}
}

/*
 * Holds one record of four 32-bit integers and fills it from a TDR read buffer. A caller creates
 * the object and may call construct, which does nothing and reports no error. It then calls
 * unpack, which reads iRound, iHpPercent, iProbability and iCoefficient in that order and returns
 * the first read error it meets.
 */
using tsf4g_tdr_csharp;
namespace ResData {
public class BinBattleAllAttackRoundCfg
{
    public BinBattleAllAttackRoundCfg()
    {
    }

    public int iRound;
    public int iHpPercent;
    public int iProbability;
    public int iCoefficient;
    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;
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
        // A cutVer of 0 or above CURRVERSION is clamped to CURRVERSION; with both constants at 1,
        // inputs 0, 1 and 5 all end as 1.
        if (cutVer == 0 || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        iRet = srcBuf.readInt32(ref iRound);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;
        iRet = srcBuf.readInt32(ref iHpPercent);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;
        iRet = srcBuf.readInt32(ref iProbability);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;
        iRet = srcBuf.readInt32(ref iCoefficient);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;
        TransferData();
        return iRet;
    }
    }
}

/*
 * Holds a pair of 32-bit integers and fills them from a TDR read buffer through unpack. unpack
 * clamps the version argument, reads iValue and then iCoefficient, and returns the first read
 * error it meets, leaving any value already read in place.
 */
using tsf4g_tdr_csharp;
namespace ResData {
public class BinBattleDamagePerEnergyCfg
{
    public BinBattleDamagePerEnergyCfg()
    {
    }

    public int iValue;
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
        if (cutVer == 0 || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        // The read order fixes the record layout: swapping these two reads would put each stored
        // value into the other field.
        iRet = srcBuf.readInt32(ref iValue);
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

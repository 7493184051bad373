/*
 * Holds one condition record: dwId as an unsigned 32-bit value, iType, and a fixed set of five
 * integer parameters. unpack reads them in that order from a TDR read buffer and returns the first
 * read error it meets, leaving any values already read in place.
 */
using tsf4g_tdr_csharp;
namespace ResData {
public class BinWinConditionCfg
{
    public BinWinConditionCfg()
    {
        // Param has exactly five slots because unpack always reads five values into it.
        Param = new int[5];
    }

    public uint dwId;
    public int iType;
    public int[] Param;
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
        // A cutVer of 0 or above CURRVERSION becomes CURRVERSION, so with both constants at 1
        // every input ends as 1.
        if (cutVer == 0 || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        iRet = srcBuf.readUInt32(ref dwId);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;
        iRet = srcBuf.readInt32(ref iType);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;
        // The count of five is fixed here rather than read from the buffer; a failure at, say, the
        // third value leaves the first two filled.
        for (int i0 = 0; i0 < 5; ++i0)
        { 
            iRet = srcBuf.readInt32(ref Param[i0]);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;
        }
        TransferData();
        return iRet;
    }
    }
}

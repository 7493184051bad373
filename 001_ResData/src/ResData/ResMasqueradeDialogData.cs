/*
 * Reads a one-byte bCanAward followed by two unsigned 32-bit dialog values from a TdrReadBuf. The
 * read order in unpack is the wire layout. ResMasqueradeNpcConf unpacks up to four of these
 * records in sequence.
 */
using tsf4g_tdr_csharp;

namespace ResData
{
public class ResMasqueradeDialogData
{
    public byte bCanAward;
    public uint dwDialog1;
    public uint dwDialog2;

    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;
    public ResMasqueradeDialogData()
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

        // A cut version of 0 or above CURRVERSION is clamped to CURRVERSION.
        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL; 
        }

        // The flag is stored as a raw byte; no check limits it to 0 or 1.
        iRet = srcBuf.readUInt8(ref bCanAward);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = srcBuf.readUInt32(ref dwDialog1);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = srcBuf.readUInt32(ref dwDialog2);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        TransferData();
        return iRet;
    }
}
}

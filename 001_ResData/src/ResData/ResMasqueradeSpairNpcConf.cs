/*
 * Reads a hero ID, a count capped at 4, and then that many unsigned 32-bit values into DiaLogData.
 * Unlike ResMasqueradeNpcConf, the entries are plain numbers read directly from the buffer and not
 * nested records.
 */
using tsf4g_tdr_csharp;
using ResData;

namespace ResData
{
public class ResMasqueradeSpairNpcConf
{
    public uint dwHeroID;
    public uint dwCount;
    public uint[] DiaLogData;

    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;
    public ResMasqueradeSpairNpcConf()
    {
        // A one-element array keeps DiaLogData non-null for the Length check in unpack.
        DiaLogData = new uint[1];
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

        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL; 
        }

        iRet = srcBuf.readUInt32(ref dwHeroID);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = srcBuf.readUInt32(ref dwCount);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        // The count is checked before any allocation, so at most four values are ever read.
        if (4 < dwCount)
        {
            return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT; 
        }
        // A new array starts zero-filled; when the old one is reused, entries past dwCount keep
        // their earlier values.
        if (DiaLogData.Length < dwCount)
        {
            DiaLogData = new uint[dwCount];
        }
        for (int i = 0; i < dwCount; ++i)
        {
            // Each value is read in place through a ref to its array slot; on failure the earlier
            // slots are already filled.
            iRet = srcBuf.readUInt32(ref DiaLogData[i]);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
        }

        TransferData();
        return iRet;
    }
}
}

/*
 * Reads a hero ID, a skin ID, a count capped at 4, and then that many ResMasqueradeDialogData
 * records from a TdrReadBuf. The record array starts with one element and is replaced with one of
 * exactly dwCount elements only when it is too short. Otherwise it is reused, so loops over the
 * records should be bounded by dwCount and not by the array Length.
 */
using tsf4g_tdr_csharp;
using ResData;

namespace ResData
{
public class ResMasqueradeNpcConf
{
    public uint dwHeroID;
    public uint dwSkinID;
    public uint dwCount;
    public ResMasqueradeDialogData[] astDiaLogData;

    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;
    public ResMasqueradeNpcConf()
    {
        // The seed element keeps astDiaLogData non-null for the Length check in unpack.
        astDiaLogData = new ResMasqueradeDialogData[1];
        astDiaLogData[0] = new ResMasqueradeDialogData();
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

        // A cut version of 0 or above CURRVERSION is clamped; for example 3 becomes 1.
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
        iRet = srcBuf.readUInt32(ref dwSkinID);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = srcBuf.readUInt32(ref dwCount);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        // For example, dwCount 5 returns TDR_ERR_REFER_SURPASS_COUNT after the hero and skin IDs
        // have already been overwritten.
        if (4 < dwCount)
        {
            return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT; 
        }
        // With Length 1 and dwCount 3, three fresh records are made; a later unpack with count 2
        // keeps that array of three.
        if (astDiaLogData.Length < dwCount)
        {
            astDiaLogData = new ResMasqueradeDialogData[dwCount];
            for (int i = 0; i < dwCount; ++i)
            {
                astDiaLogData[i] = new ResMasqueradeDialogData();
            }
        }
        for (int i = 0; i < dwCount; ++i)
        {
            // Each record receives the already normalized cutVer and reads straight after the
            // previous one.
            iRet = astDiaLogData[i].unpack(ref srcBuf, cutVer);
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

/*
 * Reads one record from a TdrReadBuf: an ID, an item count capped at 8, then that many
 * ResLuckGatherTurnTableItem records, unpacked back to back with the same cut version. The item
 * array only grows and is otherwise reused, so slots past dwCount can keep data from an earlier
 * unpack.
 */
using tsf4g_tdr_csharp;
using ResData;

namespace ResData
{
public class ResLuckGatherTurnTabelConf
{
    public uint dwID;
    public uint dwCount;
    public ResLuckGatherTurnTableItem[] astItem;

    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;
    public ResLuckGatherTurnTabelConf()
    {
        // Seeding one element keeps astItem non-null, so the Length comparison in unpack works on
        // the first call.
        astItem = new ResLuckGatherTurnTableItem[1];
        astItem[0] = new ResLuckGatherTurnTableItem();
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

        // A cut version of 0, or one above CURRVERSION, is clamped; for example 5 becomes 1.
        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        // Both version constants are 1 and 0 was clamped above, so cutVer is 1 here and this
        // branch is not taken.
        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL; 
        }

        iRet = srcBuf.readUInt32(ref dwID);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = srcBuf.readUInt32(ref dwCount);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        // The count is rejected before any allocation; dwID and dwCount are already overwritten
        // when this returns.
        if (8 < dwCount)
        {
            return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT; 
        }
        // The array is grown only; for example Length 1 and dwCount 3 gives a new array of three
        // fresh items.
        if (astItem.Length < dwCount)
        {
            astItem = new ResLuckGatherTurnTableItem[dwCount];
            for (int i = 0; i < dwCount; ++i)
            {
                astItem[i] = new ResLuckGatherTurnTableItem();
            }
        }
        // The first failing item returns at once, and the items before it stay filled.
        for (int i = 0; i < dwCount; ++i)
        {
            iRet = astItem[i].unpack(ref srcBuf, cutVer);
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

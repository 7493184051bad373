/*
 * Reads a ladder point record in a fixed order: season, point-down value, level, award flag, two
 * length-prefixed zero-terminated strings, a drop ID with up to 4 ResAward records, then a free
 * drop ID with up to 2 more. Each string is first read into a private byte array and checked for
 * size, terminator and length agreement. Only when every field has succeeded does TransferData
 * turn the bytes into the public string fields and release the arrays. An error at any point
 * returns its code immediately, and the public strings keep whatever they held before.
 */
using tsf4g_tdr_csharp;
using ResData;

namespace ResData
{
public class ResMedalLadderPointConf
{
    public ushort wSeason;
    public uint dwPointDown;
    public ushort wLv;
    public byte bHasAward;
    /// <summary>
    /// These hold raw string bytes between reading and TransferData.
    /// </summary>
    private byte[] szLvTilte_ByteArray;
    private byte[] szIcon_ByteArray;
    public uint dwDropID;
    public byte bAwardCnt;
    public ResAward[] astAward;
    public uint dwFreeDropID;
    public byte bFreeAwardCnt;
    public ResAward[] astFreeAward;
    /// <summary>
    /// Empty until an unpack reaches TransferData.
    /// </summary>
    public string szLvTilte;
    public string szIcon;

    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;
    /// <summary>
    /// The bound includes the terminator: at most 31 content bytes plus the zero byte.
    /// </summary>
    public static readonly uint LENGTH_szLvTilte = 32;
    public static readonly uint LENGTH_szIcon = 32;
    public ResMedalLadderPointConf()
    {
        szLvTilte_ByteArray = new byte[1];
        szIcon_ByteArray = new byte[1];
        astAward = new ResAward[1];
        astAward[0] = new ResAward();
        astFreeAward = new ResAward[1];
        astFreeAward[0] = new ResAward();
        szLvTilte = string.Empty;
        szIcon = string.Empty;
    }

    private void TransferData()
    {
        // This runs only at the end of a fully successful unpack, so the conversion never sees
        // half-read data.
        szLvTilte = Assets.Plugins.Common.StringOperator.ToUtf8String(szLvTilte_ByteArray);
        szLvTilte_ByteArray = null;
        szIcon = Assets.Plugins.Common.StringOperator.ToUtf8String(szIcon_ByteArray);
        szIcon_ByteArray = null;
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

        iRet = srcBuf.readUInt16(ref wSeason);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = srcBuf.readUInt32(ref dwPointDown);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = srcBuf.readUInt16(ref wLv);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = srcBuf.readUInt8(ref bHasAward);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        // The prefix counts the terminator; for example "abc" arrives as prefix 4 followed by four
        // bytes.
        uint ulBuffSize1 = 0;
        iRet = srcBuf.readUInt32(ref ulBuffSize1);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        // The remaining-size check comes before allocation, so a prefix larger than the buffer is
        // refused without allocating.
        if ((uint)(srcBuf.getLeftSize()) < ulBuffSize1)
        {
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ; 
        }
        // The byte array only grows, and only up to 32 bytes; a prefix of 40 returns
        // TDR_ERR_STR_LEN_TOO_BIG.
        if (ulBuffSize1 > szLvTilte_ByteArray.GetLength(0))
        {
            if (ulBuffSize1 <= LENGTH_szLvTilte)
            {
                szLvTilte_ByteArray = new byte[ulBuffSize1];
            }
            else
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG; 
            }
        }
        // A zero prefix is refused because even an empty string needs its terminator. This check
        // comes after the size check, but 0 never triggers an allocation.
        if (1 > ulBuffSize1)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL; 
        }
        iRet = srcBuf.readCString(ref szLvTilte_ByteArray, (int)ulBuffSize1);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        // The last byte of the declared length must be the zero terminator.
        if (szLvTilte_ByteArray[ulBuffSize1 - 1] != 0)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT; 
        }
        // cstrlen stops at the first zero, so an embedded zero is rejected; prefix 4 with bytes
        // 'a',0,'c',0 gives 2, which does not equal 4.
        int iStringLen1 = (int)(TdrTypeUtil.cstrlen(szLvTilte_ByteArray)) + 1;
        if ((uint)(iStringLen1) != ulBuffSize1)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT; 
        }
        // The icon string goes through the same checks in the same order, with its own 32-byte
        // bound.
        uint ulBuffSize0 = 0;
        iRet = srcBuf.readUInt32(ref ulBuffSize0);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        if ((uint)(srcBuf.getLeftSize()) < ulBuffSize0)
        {
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ; 
        }
        if (ulBuffSize0 > szIcon_ByteArray.GetLength(0))
        {
            if (ulBuffSize0 <= LENGTH_szIcon)
            {
                szIcon_ByteArray = new byte[ulBuffSize0];
            }
            else
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG; 
            }
        }
        if (1 > ulBuffSize0)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL; 
        }
        iRet = srcBuf.readCString(ref szIcon_ByteArray, (int)ulBuffSize0);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        if (szIcon_ByteArray[ulBuffSize0 - 1] != 0)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT; 
        }
        int iStringLen0 = (int)(TdrTypeUtil.cstrlen(szIcon_ByteArray)) + 1;
        if ((uint)(iStringLen0) != ulBuffSize0)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT; 
        }
        iRet = srcBuf.readUInt32(ref dwDropID);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = srcBuf.readUInt8(ref bAwardCnt);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        // The award count is checked before allocation; 5 or more returns
        // TDR_ERR_REFER_SURPASS_COUNT.
        if (4 < bAwardCnt)
        {
            return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT; 
        }
        // The array is replaced only when too short; a reused array keeps stale entries past
        // bAwardCnt.
        if (astAward.Length < bAwardCnt)
        {
            astAward = new ResAward[bAwardCnt];
            for (int i = 0; i < bAwardCnt; ++i)
            {
                astAward[i] = new ResAward();
            }
        }
        for (int i = 0; i < bAwardCnt; ++i)
        {
            iRet = astAward[i].unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
        }
        iRet = srcBuf.readUInt32(ref dwFreeDropID);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = srcBuf.readUInt8(ref bFreeAwardCnt);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        // Free awards are capped at 2, a tighter bound than the 4 allowed for regular awards.
        if (2 < bFreeAwardCnt)
        {
            return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT; 
        }
        if (astFreeAward.Length < bFreeAwardCnt)
        {
            astFreeAward = new ResAward[bFreeAwardCnt];
            for (int i = 0; i < bFreeAwardCnt; ++i)
            {
                astFreeAward[i] = new ResAward();
            }
        }
        for (int i = 0; i < bFreeAwardCnt; ++i)
        {
            iRet = astFreeAward[i].unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
        }

        // Reaching this point means every field passed, so the strings are converted exactly once
        // per successful unpack.
        TransferData();
        return iRet;
    }
}
}

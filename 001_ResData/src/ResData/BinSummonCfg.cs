/*
 * Decodes one summon record from a TDR read buffer: unpack reads iId, wSubId, two length-prefixed
 * zero-terminated strings, iTag, eleven ratio integers, four skill ids, four skill levels,
 * iLimitCount and three position integers, in that order. The strings first land in private byte
 * arrays that are checked for size and terminator. Only after every read succeeds does
 * TransferData turn them into szName and szModelPath and drop the byte arrays. A failed read or
 * check returns its error at once, so fields read before it keep their new values while both
 * strings stay as they were.
 */
using tsf4g_tdr_csharp;
namespace ResData {
public class BinSummonCfg
{
    /// <summary>
    /// Each byte buffer starts at one byte, which is enough for a declared size of 1, so unpack
    /// allocates only when a larger size arrives; the skill arrays are sized 4 to match the fixed
    /// loops in unpack.
    /// </summary>
    public BinSummonCfg()
    {
        szName_ByteArray = new byte[1];
        szModelPath_ByteArray = new byte[1];
        SkillIdList = new uint[4];
        SkillLevelList = new int[4];
        szName = string.Empty;
        szModelPath = string.Empty;
    }

    public int iId;
    public ushort wSubId;
    /// <summary>
    /// Raw bytes of szName as read, including the terminating zero; TransferData sets it to null
    /// once it has been converted.
    /// </summary>
    private byte[] szName_ByteArray;
    private byte[] szModelPath_ByteArray;
    public int iTag;
    public int iHpRatio;
    public int iAdRatio;
    public int iAdDefenseRatio;
    public int iApRatio;
    public int iApDefenseRatio;
    public int iActionSpeedRatio;
    public int iAdCriticalLevelRatio;
    public int iEffectHitRateRatio;
    public int iEffectResistRateRatio;
    public int iApStrengthRateRatio;
    public int iAdCriticalEffectRateRatio;
    public uint[] SkillIdList;
    public int[] SkillLevelList;
    public int iLimitCount;
    public int iPosType;
    public int iPosValue;
    public int iPosParam;
    public string szName;
    public string szModelPath;
    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;
    /// <summary>
    /// Largest byte count, terminator included, that unpack will allocate for szName; a declared
    /// size of 33 returns TDR_ERR_STR_LEN_TOO_BIG.
    /// </summary>
    public static readonly uint LENGTH_szName = 32;
    /// <summary>
    /// The same limit for szModelPath: at most 63 bytes of text plus the zero byte.
    /// </summary>
    public static readonly uint LENGTH_szModelPath = 64;
    /// <summary>
    /// Runs only at the end of a successful unpack, converting each byte buffer with ToUtf8String
    /// and releasing it.
    /// </summary>
    private void TransferData()
    {
        szName = Assets.Plugins.Common.StringOperator.ToUtf8String(szName_ByteArray); szName_ByteArray = null;
        szModelPath = Assets.Plugins.Common.StringOperator.ToUtf8String(szModelPath_ByteArray); szModelPath_ByteArray = null;
    }
    public TdrError.ErrorType construct()
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        return iRet;
    }
    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        // A cutVer of 0 or above CURRVERSION becomes CURRVERSION; with both constants at 1, every
        // input ends as 1.
        if (cutVer == 0 || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        iRet = srcBuf.readInt32(ref iId);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;
        iRet = srcBuf.readUInt16(ref wSubId);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;
        uint szName_ByteArraySize = 0;
        // A string is stored as a 32-bit byte count followed by that many bytes, the last of which
        // must be zero; for example, "abc" is stored as 4 followed by 'a', 'b', 'c', 0.
        iRet = srcBuf.readUInt32(ref szName_ByteArraySize);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;
        // This check comes before the buffer is grown, so a count larger than the data left
        // returns TDR_ERR_SHORT_BUF_FOR_READ even when it is within LENGTH_szName.
        if (szName_ByteArraySize > srcBuf.getLeftSize())
        {
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        // The buffer grows only when the count exceeds its current length, and never past
        // LENGTH_szName. Starting from the one-byte buffer, a count of 4 allocates four bytes and
        // a count of 40 returns TDR_ERR_STR_LEN_TOO_BIG.
        if (szName_ByteArraySize > szName_ByteArray.GetLength(0))
        {
            if (szName_ByteArraySize <= LENGTH_szName)
            {
                szName_ByteArray = new byte[szName_ByteArraySize];
            }
            else
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
        }

        // A count of 0 leaves no room for the terminator, so it is rejected before any bytes are
        // read.
        if (1 > szName_ByteArraySize)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }
        iRet = srcBuf.readCString(ref szName_ByteArray, (int)(szName_ByteArraySize));
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;
        // The last byte read must be the zero terminator.
        if (szName_ByteArray[szName_ByteArraySize - 1] != 0)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        // cstrlen plus one must equal the count, so the terminator can appear only at the end; for
        // "abc" with count 4 this gives 3 + 1 = 4.
        int szName_StrLen = TdrTypeUtil.cstrlen(szName_ByteArray);
        if (szName_ByteArraySize != szName_StrLen + 1)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        uint szModelPath_ByteArraySize = 0;
        // szModelPath goes through the same count, bounds, grow and terminator checks as szName,
        // but its limit is LENGTH_szModelPath (64).
        iRet = srcBuf.readUInt32(ref szModelPath_ByteArraySize);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;
        if (szModelPath_ByteArraySize > srcBuf.getLeftSize())
        {
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        if (szModelPath_ByteArraySize > szModelPath_ByteArray.GetLength(0))
        {
            if (szModelPath_ByteArraySize <= LENGTH_szModelPath)
            {
                szModelPath_ByteArray = new byte[szModelPath_ByteArraySize];
            }
            else
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
        }

        if (1 > szModelPath_ByteArraySize)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }
        iRet = srcBuf.readCString(ref szModelPath_ByteArray, (int)(szModelPath_ByteArraySize));
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;
        if (szModelPath_ByteArray[szModelPath_ByteArraySize - 1] != 0)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        int szModelPath_StrLen = TdrTypeUtil.cstrlen(szModelPath_ByteArray);
        if (szModelPath_ByteArraySize != szModelPath_StrLen + 1)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        // From here on come fixed-size fields. Their sequence is the record layout, so a read
        // moved out of place would shift every later value.
        iRet = srcBuf.readInt32(ref iTag);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;
        iRet = srcBuf.readInt32(ref iHpRatio);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;
        iRet = srcBuf.readInt32(ref iAdRatio);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;
        iRet = srcBuf.readInt32(ref iAdDefenseRatio);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;
        iRet = srcBuf.readInt32(ref iApRatio);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;
        iRet = srcBuf.readInt32(ref iApDefenseRatio);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;
        iRet = srcBuf.readInt32(ref iActionSpeedRatio);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;
        iRet = srcBuf.readInt32(ref iAdCriticalLevelRatio);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;
        iRet = srcBuf.readInt32(ref iEffectHitRateRatio);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;
        iRet = srcBuf.readInt32(ref iEffectResistRateRatio);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;
        iRet = srcBuf.readInt32(ref iApStrengthRateRatio);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;
        iRet = srcBuf.readInt32(ref iAdCriticalEffectRateRatio);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;
        // Exactly four skill ids and then exactly four skill levels are read; the two arrays
        // follow one after the other, not interleaved.
        for (int i0 = 0; i0 < 4; ++i0)
        { 
            iRet = srcBuf.readUInt32(ref SkillIdList[i0]);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;
        }
        for (int i0 = 0; i0 < 4; ++i0)
        { 
            iRet = srcBuf.readInt32(ref SkillLevelList[i0]);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;
        }
        iRet = srcBuf.readInt32(ref iLimitCount);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;
        iRet = srcBuf.readInt32(ref iPosType);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;
        iRet = srcBuf.readInt32(ref iPosValue);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;
        iRet = srcBuf.readInt32(ref iPosParam);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;
        // Reached only when every read has succeeded; the byte buffers become the public strings
        // here.
        TransferData();
        return iRet;
    }
    }
}

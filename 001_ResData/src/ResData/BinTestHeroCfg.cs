/*
 * Decodes one hero record from a TDR read buffer. unpack reads iId, two length-prefixed
 * zero-terminated strings, iLevel, four skill ids and four skill levels. It then reads ten 32-bit
 * stat integers and the one-byte bIsOpen. The strings are held as raw bytes in private arrays
 * until the final read succeeds, when TransferData converts them into szName and szModelPath. A
 * failing read or check returns its error immediately, so earlier fields keep their new values and
 * both strings keep their old ones.
 */
using tsf4g_tdr_csharp;
namespace ResData {
public class BinTestHeroCfg
{
    /// <summary>
    /// The one-byte starting buffers cover a declared size of 1 without allocation; the skill
    /// arrays are sized 4 because unpack always reads four entries into each.
    /// </summary>
    public BinTestHeroCfg()
    {
        szName_ByteArray = new byte[1];
        szModelPath_ByteArray = new byte[1];
        SkillIdList = new uint[4];
        SkillLevelList = new int[4];
        szName = string.Empty;
        szModelPath = string.Empty;
    }

    public int iId;
    /// <summary>
    /// Raw bytes of szName, terminator included; TransferData sets it to null after conversion.
    /// </summary>
    private byte[] szName_ByteArray;
    private byte[] szModelPath_ByteArray;
    public int iLevel;
    public uint[] SkillIdList;
    public int[] SkillLevelList;
    public int iAd;
    public int iAp;
    public int iAdDefense;
    public int iApDefense;
    public int iHp;
    public int iActionSpeed;
    public int iAdCriticalLevel;
    public int iAdCriticalEffectRate;
    public int iApStrengthRate;
    public int iEffectHitRate;
    public byte bIsOpen;
    public string szName;
    public string szModelPath;
    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;
    /// <summary>
    /// Largest byte count, terminator included, that unpack will allocate for szName; szModelPath
    /// allows 64.
    /// </summary>
    public static readonly uint LENGTH_szName = 32;
    public static readonly uint LENGTH_szModelPath = 64;
    /// <summary>
    /// Called once at the end of a successful unpack; ToUtf8String converts each byte buffer, which
    /// is then released.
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
        uint szName_ByteArraySize = 0;
        // Each string is stored as a 32-bit byte count followed by that many bytes, the last being
        // zero; for example, "Ann" arrives as 4 followed by 'A', 'n', 'n', 0.
        iRet = srcBuf.readUInt32(ref szName_ByteArraySize);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;
        // This check runs before the buffer is grown, so a count beyond the remaining data returns
        // TDR_ERR_SHORT_BUF_FOR_READ even if it is within the length limit.
        if (szName_ByteArraySize > srcBuf.getLeftSize())
        {
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        // The buffer grows only when the count exceeds its current length. A count of 4 allocates
        // four bytes, while a count of 33 exceeds LENGTH_szName and returns
        // TDR_ERR_STR_LEN_TOO_BIG.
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

        // A count of 0 leaves no room for the terminator and is rejected.
        if (1 > szName_ByteArraySize)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }
        iRet = srcBuf.readCString(ref szName_ByteArray, (int)(szName_ByteArraySize));
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;
        // The last byte must be the zero terminator.
        if (szName_ByteArray[szName_ByteArraySize - 1] != 0)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        // cstrlen plus one must equal the count, so no zero byte may come before the end; for
        // "Ann" with count 4 this gives 3 + 1 = 4.
        int szName_StrLen = TdrTypeUtil.cstrlen(szName_ByteArray);
        if (szName_ByteArraySize != szName_StrLen + 1)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        uint szModelPath_ByteArraySize = 0;
        // szModelPath repeats the same checks with the 64-byte limit; a count of 65 returns
        // TDR_ERR_STR_LEN_TOO_BIG.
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
        // Unlike the stat fields that follow, iLevel and the two skill arrays come straight after
        // the strings.
        iRet = srcBuf.readInt32(ref iLevel);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;
        // Four skill ids and then four skill levels are read in separate loops, so the data holds
        // all ids before any level.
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
        // Ten stat integers follow in this exact order, which differs from the order of their
        // declarations above; the order of these reads is what defines the layout.
        iRet = srcBuf.readInt32(ref iAd);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;
        iRet = srcBuf.readInt32(ref iAp);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;
        iRet = srcBuf.readInt32(ref iAdDefense);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;
        iRet = srcBuf.readInt32(ref iApDefense);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;
        iRet = srcBuf.readInt32(ref iHp);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;
        iRet = srcBuf.readInt32(ref iActionSpeed);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;
        iRet = srcBuf.readInt32(ref iAdCriticalLevel);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;
        iRet = srcBuf.readInt32(ref iAdCriticalEffectRate);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;
        iRet = srcBuf.readInt32(ref iApStrengthRate);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;
        iRet = srcBuf.readInt32(ref iEffectHitRate);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;
        // bIsOpen is the final item and is read as one unsigned byte.
        iRet = srcBuf.readUInt8(ref bIsOpen);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;
        // Reached only when every read has succeeded; the byte buffers become szName and
        // szModelPath here.
        TransferData();
        return iRet;
    }
    }
}

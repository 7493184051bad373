/*
 * Decodes one record from a TDR read buffer. unpack reads iId, iPlayerUID, a length-prefixed name
 * string, iResId and the one-byte bIsMonster. It then reads twenty-six 32-bit stat integers, four
 * skill ids, four skill levels, iMicrocosmID and finally a second length-prefixed string, szAGEID.
 * Both strings go first into private byte arrays, are checked for size and terminator, and become
 * szName and szAGEID through TransferData only after the last read succeeds. The first failing
 * read or check returns its error, leaving earlier fields updated and both strings unchanged.
 */
using tsf4g_tdr_csharp;
namespace ResData {
public class BinTestCalculateCfg
{
    /// <summary>
    /// Both byte buffers start at one byte, enough for a declared size of 1. Larger sizes make
    /// unpack allocate a buffer, up to the LENGTH limits. The skill arrays hold four entries to
    /// match the fixed loops in unpack.
    /// </summary>
    public BinTestCalculateCfg()
    {
        szName_ByteArray = new byte[1];
        SkillIdList = new uint[4];
        SkillLevelList = new int[4];
        szAGEID_ByteArray = new byte[1];
        szName = string.Empty;
        szAGEID = string.Empty;
    }

    public int iId;
    public int iPlayerUID;
    /// <summary>
    /// Raw bytes of szName as read, terminator included; TransferData converts it and then sets it
    /// to null.
    /// </summary>
    private byte[] szName_ByteArray;
    public int iResId;
    /// <summary>
    /// Read as a single unsigned byte, not four bytes like the integer fields around it.
    /// </summary>
    public byte bIsMonster;
    public int iLevel;
    public int iRebirth;
    public int iHp;
    public int iAd;
    public int iAdDefense;
    public int iAp;
    public int iApDefense;
    public int iActionSpeed;
    public int iAdCriticalLevel;
    public int iEffectHitRate;
    public int iEffectResistRate;
    public int iApStrengthRate;
    public int iAdCriticalEffectRate;
    public int iAdCriticalResistLevel;
    public int iApCriticalLevel;
    public int iApCriticalResistLevel;
    public int iApCriticalEffectRate;
    public int iApResistRate;
    public int iAdStrengthRate;
    public int iAdResistRate;
    public int iAdPenetration;
    public int iAdPenetrationRate;
    public int iApPenetration;
    public int iApPenetrationRate;
    public int iReflectDamageRate;
    public int iVampireRate;
    public uint[] SkillIdList;
    public int[] SkillLevelList;
    public int iMicrocosmID;
    /// <summary>
    /// Raw bytes of szAGEID; this is the last item unpack reads, and TransferData releases it like
    /// szName_ByteArray.
    /// </summary>
    private byte[] szAGEID_ByteArray;
    /// <summary>
    /// The order of declarations here does not set the record layout; only the order of reads in
    /// unpack does, which places szName third and szAGEID last.
    /// </summary>
    public string szName;
    public string szAGEID;
    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;
    /// <summary>
    /// Largest byte count, terminator included, that unpack will allocate for szName; a count of 33
    /// returns TDR_ERR_STR_LEN_TOO_BIG.
    /// </summary>
    public static readonly uint LENGTH_szName = 32;
    /// <summary>
    /// The same 32-byte limit applies to szAGEID, so it holds at most 31 bytes of text plus the
    /// zero byte.
    /// </summary>
    public static readonly uint LENGTH_szAGEID = 32;
    /// <summary>
    /// Called only after every read in unpack has succeeded; ToUtf8String turns each byte buffer
    /// into its public string, and the buffer is then dropped.
    /// </summary>
    private void TransferData()
    {
        szName = Assets.Plugins.Common.StringOperator.ToUtf8String(szName_ByteArray); szName_ByteArray = null;
        szAGEID = Assets.Plugins.Common.StringOperator.ToUtf8String(szAGEID_ByteArray); szAGEID_ByteArray = null;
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
        // input ends as 1, and the reads below do not depend on it.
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
        iRet = srcBuf.readInt32(ref iPlayerUID);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;
        uint szName_ByteArraySize = 0;
        // The name is stored as a 32-bit byte count followed by that many bytes ending in zero;
        // for example, "ab" arrives as 3 followed by 'a', 'b', 0.
        iRet = srcBuf.readUInt32(ref szName_ByteArraySize);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;
        // The count is compared with the unread bytes before any allocation, so a count beyond the
        // data returns TDR_ERR_SHORT_BUF_FOR_READ even when it is within LENGTH_szName.
        if (szName_ByteArraySize > srcBuf.getLeftSize())
        {
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        // The buffer grows only when the count exceeds its current length and stays within
        // LENGTH_szName. From the one-byte start, a count of 10 allocates ten bytes and a count of
        // 50 returns TDR_ERR_STR_LEN_TOO_BIG.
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

        // A count of 0 cannot hold the terminator and is rejected.
        if (1 > szName_ByteArraySize)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }
        iRet = srcBuf.readCString(ref szName_ByteArray, (int)(szName_ByteArraySize));
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;
        // The final byte read must be zero, or the record is refused.
        if (szName_ByteArray[szName_ByteArraySize - 1] != 0)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        // cstrlen plus one must equal the count, which keeps the only zero byte at the end; for
        // "ab" with count 3 this gives 2 + 1 = 3.
        int szName_StrLen = TdrTypeUtil.cstrlen(szName_ByteArray);
        if (szName_ByteArraySize != szName_StrLen + 1)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        iRet = srcBuf.readInt32(ref iResId);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;
        iRet = srcBuf.readUInt8(ref bIsMonster);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;
        iRet = srcBuf.readInt32(ref iLevel);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;
        iRet = srcBuf.readInt32(ref iRebirth);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;
        // Twenty-six consecutive 32-bit stat reads, from iHp through iVampireRate follow here
        // (iLevel and iRebirth just above are two of them). Adding or moving one would shift every
        // value after it.
        iRet = srcBuf.readInt32(ref iHp);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;
        iRet = srcBuf.readInt32(ref iAd);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;
        iRet = srcBuf.readInt32(ref iAdDefense);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;
        iRet = srcBuf.readInt32(ref iAp);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;
        iRet = srcBuf.readInt32(ref iApDefense);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;
        iRet = srcBuf.readInt32(ref iActionSpeed);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;
        iRet = srcBuf.readInt32(ref iAdCriticalLevel);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;
        iRet = srcBuf.readInt32(ref iEffectHitRate);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;
        iRet = srcBuf.readInt32(ref iEffectResistRate);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;
        iRet = srcBuf.readInt32(ref iApStrengthRate);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;
        iRet = srcBuf.readInt32(ref iAdCriticalEffectRate);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;
        iRet = srcBuf.readInt32(ref iAdCriticalResistLevel);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;
        iRet = srcBuf.readInt32(ref iApCriticalLevel);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;
        iRet = srcBuf.readInt32(ref iApCriticalResistLevel);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;
        iRet = srcBuf.readInt32(ref iApCriticalEffectRate);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;
        iRet = srcBuf.readInt32(ref iApResistRate);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;
        iRet = srcBuf.readInt32(ref iAdStrengthRate);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;
        iRet = srcBuf.readInt32(ref iAdResistRate);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;
        iRet = srcBuf.readInt32(ref iAdPenetration);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;
        iRet = srcBuf.readInt32(ref iAdPenetrationRate);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;
        iRet = srcBuf.readInt32(ref iApPenetration);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;
        iRet = srcBuf.readInt32(ref iApPenetrationRate);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;
        iRet = srcBuf.readInt32(ref iReflectDamageRate);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;
        iRet = srcBuf.readInt32(ref iVampireRate);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;
        // Four skill ids are read first, then four skill levels; the counts are fixed by these
        // loops, not read from the buffer.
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
        // iMicrocosmID sits between the skill arrays and the second string.
        iRet = srcBuf.readInt32(ref iMicrocosmID);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;
        uint szAGEID_ByteArraySize = 0;
        // szAGEID uses the same layout as szName: a 32-bit count and then that many bytes with a
        // trailing zero.
        iRet = srcBuf.readUInt32(ref szAGEID_ByteArraySize);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;
        // A count larger than the unread bytes returns TDR_ERR_SHORT_BUF_FOR_READ before the
        // buffer is touched.
        if (szAGEID_ByteArraySize > srcBuf.getLeftSize())
        {
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        // The buffer grows only up to LENGTH_szAGEID; a count of 33 returns
        // TDR_ERR_STR_LEN_TOO_BIG.
        if (szAGEID_ByteArraySize > szAGEID_ByteArray.GetLength(0))
        {
            if (szAGEID_ByteArraySize <= LENGTH_szAGEID)
            {
                szAGEID_ByteArray = new byte[szAGEID_ByteArraySize];
            }
            else
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
        }

        // A count of 0 is rejected, because at least the terminator byte is required.
        if (1 > szAGEID_ByteArraySize)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }
        iRet = srcBuf.readCString(ref szAGEID_ByteArray, (int)(szAGEID_ByteArraySize));
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;
        // As with szName, the last byte must be zero, and cstrlen plus one must match the count.
        if (szAGEID_ByteArray[szAGEID_ByteArraySize - 1] != 0)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        int szAGEID_StrLen = TdrTypeUtil.cstrlen(szAGEID_ByteArray);
        if (szAGEID_ByteArraySize != szAGEID_StrLen + 1)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        // Reached only when every read and string check has passed; only now do szName and szAGEID
        // receive the new text.
        TransferData();
        return iRet;
    }
    }
}

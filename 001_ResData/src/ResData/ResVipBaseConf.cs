/*
 * Decodes one VIP-level record from a TDR read buffer. The record holds nineteen unsigned 32-bit
 * integers in declaration order, then one length-prefixed, zero-terminated string of at most 64
 * bytes including its terminator. unpack returns the first error code from the buffer or from the
 * string checks, and integers read before that point keep their new values. Only after the string
 * passes every check does TransferData convert it to text and drop its byte buffer.
 */
using tsf4g_tdr_csharp;

namespace ResData
{
public class ResVipBaseConf
{
    /// <summary>
    /// The integers are read in exactly this order, so moving or inserting one shifts every later
    /// value on the wire.
    /// </summary>
    public uint dwVipLevel;
    public uint dwNeedChargeDiamond;
    public uint dwVipGiftBagID;
    public uint dwHeartBuyLimit;
    public uint dwGoldBuyLimit;
    public uint dwNormalDungeonResetLimit;
    public uint dwChallTowerScoreExtra;
    public uint dwGoldBuyExtra;
    public uint dwChallTowerSweep;
    public uint dwChallTowerSkipFight;
    public uint dwArenaCDTime;
    public uint dwSkillPointGrowTime;
    public uint dwSkillPointLimit;
    public uint dwSkillPointBuyTimesLimit;
    public uint dwPveDungeonTenSweep;
    public uint dwPveDungeon50Sweep;
    public uint dwArenaSkipFight;
    public uint dwGetPersonalRedBagTimes;
    public uint dwSpectersFightTime;
    /// <summary>
    /// Raw bytes of the only string; it stays one byte long until a longer value needs a new array.
    /// </summary>
    byte[] szNameColorForChat_ByteArray;
    public string szNameColorForChat;
    /// <summary>
    /// The one-byte buffer gives unpack a length to compare against on the first read.
    /// </summary>
    public ResVipBaseConf()
    {
        szNameColorForChat_ByteArray = new byte[1];
        szNameColorForChat = string.Empty;
    }
    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;
    public static readonly uint LENGTH_szNameColorForChat = 64;
    /// <summary>
    /// Converts the buffer with the shared UTF-8 helper and releases it.
    /// </summary>
    void TransferData()
    {
        szNameColorForChat = Assets.Plugins.Common.StringOperator.ToUtf8String(szNameColorForChat_ByteArray);
        szNameColorForChat_ByteArray = null;
    }
        /// <summary>
        /// Has no setup to do and always returns no error.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }
    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        // 0 and anything above CURRVERSION become CURRVERSION, which is 1 here.
        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        // At four bytes each, the nineteen integers take 76 bytes, so the string's length prefix
        // starts at byte offset 76.
        ret = srcBuf.readUInt32(ref dwVipLevel);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = srcBuf.readUInt32(ref dwNeedChargeDiamond);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = srcBuf.readUInt32(ref dwVipGiftBagID);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = srcBuf.readUInt32(ref dwHeartBuyLimit);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = srcBuf.readUInt32(ref dwGoldBuyLimit);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = srcBuf.readUInt32(ref dwNormalDungeonResetLimit);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = srcBuf.readUInt32(ref dwChallTowerScoreExtra);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = srcBuf.readUInt32(ref dwGoldBuyExtra);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = srcBuf.readUInt32(ref dwChallTowerSweep);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = srcBuf.readUInt32(ref dwChallTowerSkipFight);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = srcBuf.readUInt32(ref dwArenaCDTime);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = srcBuf.readUInt32(ref dwSkillPointGrowTime);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = srcBuf.readUInt32(ref dwSkillPointLimit);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = srcBuf.readUInt32(ref dwSkillPointBuyTimesLimit);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = srcBuf.readUInt32(ref dwPveDungeonTenSweep);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = srcBuf.readUInt32(ref dwPveDungeon50Sweep);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = srcBuf.readUInt32(ref dwArenaSkipFight);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = srcBuf.readUInt32(ref dwGetPersonalRedBagTimes);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = srcBuf.readUInt32(ref dwSpectersFightTime);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        // The prefix counts the terminator, so "abc" arrives as 4 followed by a, b, c, 0.
        uint iLen = 0;
        ret = srcBuf.readUInt32(ref iLen);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        // This is checked first, so a prefix past the end of the buffer fails before any array is
        // allocated.
        if (iLen > srcBuf.getLeftSize())
        {
        	return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        // Growth is capped at 64 bytes; a prefix of 65 or more returns TDR_ERR_STR_LEN_TOO_BIG.
        if (iLen > szNameColorForChat_ByteArray.GetLength(0))
        {
            if (iLen > LENGTH_szNameColorForChat)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }		
            szNameColorForChat_ByteArray = new byte[iLen];
        }
        if (1 > iLen)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }
        ret = srcBuf.readCString(ref szNameColorForChat_ByteArray,(int)iLen);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        // Both this check and the length comparison below must pass: the last byte must be zero
        // and no earlier byte may be zero.
        if (szNameColorForChat_ByteArray[iLen - 1] != 0)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        int iOrgLen = TdrTypeUtil.cstrlen(szNameColorForChat_ByteArray)+1;
        if (iLen != iOrgLen)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        // Runs only after all twenty values were read without error.
        TransferData();
        return ret;
    }
}
}

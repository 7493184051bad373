/*
 * Reads a medal ladder quest record: an ID, then three length-prefixed zero-terminated strings for
 * title, description and icon name, then a nested ResCond. After that come an award count capped
 * at 3 with its ResAward records, a one-byte bAutoAward, and finally a jump string. Each string is
 * validated into a private byte array: the buffer must have room, the length must fit the LENGTH_
 * bound including its terminator, the last byte must be zero, and there must be no earlier zero.
 * TransferData converts all four strings at the very end, so any failure leaves the public strings
 * unchanged. The numbered size locals count down from title (3) to jump string (0).
 */
using tsf4g_tdr_csharp;
using ResData;

namespace ResData
{
public class ResMedalLadderQuestConf
{
    public uint dwID;
    private byte[] szTitle_ByteArray;
    private byte[] szDesc_ByteArray;
    private byte[] szIconName_ByteArray;
    /// <summary>
    /// Created in the constructor and unpacked in place, so it is never null during unpack.
    /// </summary>
    public ResCond stFinishCond;
    public byte bAwardCnt;
    public ResAward[] astAward;
    public byte bAutoAward;
    private byte[] szJumpStr_ByteArray;
    /// <summary>
    /// The public strings stay empty until an unpack reaches TransferData.
    /// </summary>
    public string szTitle;
    public string szDesc;
    public string szIconName;
    public string szJumpStr;

    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;
    public static readonly uint LENGTH_szTitle = 32;
    /// <summary>
    /// The description allows 512 bytes including the terminator; the other strings allow 32.
    /// </summary>
    public static readonly uint LENGTH_szDesc = 512;
    public static readonly uint LENGTH_szIconName = 32;
    public static readonly uint LENGTH_szJumpStr = 32;
    public ResMedalLadderQuestConf()
    {
        szTitle_ByteArray = new byte[1];
        szDesc_ByteArray = new byte[1];
        szIconName_ByteArray = new byte[1];
        stFinishCond = new ResCond();
        astAward = new ResAward[1];
        astAward[0] = new ResAward();
        szJumpStr_ByteArray = new byte[1];
        szTitle = string.Empty;
        szDesc = string.Empty;
        szIconName = string.Empty;
        szJumpStr = string.Empty;
    }

    private void TransferData()
    {
        szTitle = Assets.Plugins.Common.StringOperator.ToUtf8String(szTitle_ByteArray);
        szTitle_ByteArray = null;
        szDesc = Assets.Plugins.Common.StringOperator.ToUtf8String(szDesc_ByteArray);
        szDesc_ByteArray = null;
        szIconName = Assets.Plugins.Common.StringOperator.ToUtf8String(szIconName_ByteArray);
        szIconName_ByteArray = null;
        szJumpStr = Assets.Plugins.Common.StringOperator.ToUtf8String(szJumpStr_ByteArray);
        szJumpStr_ByteArray = null;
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

        iRet = srcBuf.readUInt32(ref dwID);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        // The title length prefix includes the terminator; "Hi" arrives as 3.
        uint ulBuffSize3 = 0;
        iRet = srcBuf.readUInt32(ref ulBuffSize3);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        // The remaining-size check runs before any allocation, so an oversized prefix fails
        // without allocating.
        if ((uint)(srcBuf.getLeftSize()) < ulBuffSize3)
        {
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ; 
        }
        // The array grows to the exact prefix size, and only within LENGTH_szTitle; a prefix of 33
        // returns TDR_ERR_STR_LEN_TOO_BIG.
        if (ulBuffSize3 > szTitle_ByteArray.GetLength(0))
        {
            if (ulBuffSize3 <= LENGTH_szTitle)
            {
                szTitle_ByteArray = new byte[ulBuffSize3];
            }
            else
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG; 
            }
        }
        // A zero length is refused because the terminator alone needs one byte.
        if (1 > ulBuffSize3)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL; 
        }
        iRet = srcBuf.readCString(ref szTitle_ByteArray, (int)ulBuffSize3);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        // The byte at the declared end must be the terminator.
        if (szTitle_ByteArray[ulBuffSize3 - 1] != 0)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT; 
        }
        // cstrlen plus one must equal the prefix, which rules out embedded zeros; prefix 3 with
        // 'H',0,0 gives 2 and fails.
        int iStringLen3 = (int)(TdrTypeUtil.cstrlen(szTitle_ByteArray)) + 1;
        if ((uint)(iStringLen3) != ulBuffSize3)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT; 
        }
        // The description goes through the same checks, with a 513-byte prefix being the first
        // rejected size.
        uint ulBuffSize2 = 0;
        iRet = srcBuf.readUInt32(ref ulBuffSize2);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        if ((uint)(srcBuf.getLeftSize()) < ulBuffSize2)
        {
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ; 
        }
        if (ulBuffSize2 > szDesc_ByteArray.GetLength(0))
        {
            if (ulBuffSize2 <= LENGTH_szDesc)
            {
                szDesc_ByteArray = new byte[ulBuffSize2];
            }
            else
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG; 
            }
        }
        if (1 > ulBuffSize2)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL; 
        }
        iRet = srcBuf.readCString(ref szDesc_ByteArray, (int)ulBuffSize2);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        if (szDesc_ByteArray[ulBuffSize2 - 1] != 0)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT; 
        }
        int iStringLen2 = (int)(TdrTypeUtil.cstrlen(szDesc_ByteArray)) + 1;
        if ((uint)(iStringLen2) != ulBuffSize2)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT; 
        }
        // The icon name goes through the same checks, bounded by LENGTH_szIconName.
        uint ulBuffSize1 = 0;
        iRet = srcBuf.readUInt32(ref ulBuffSize1);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        if ((uint)(srcBuf.getLeftSize()) < ulBuffSize1)
        {
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ; 
        }
        if (ulBuffSize1 > szIconName_ByteArray.GetLength(0))
        {
            if (ulBuffSize1 <= LENGTH_szIconName)
            {
                szIconName_ByteArray = new byte[ulBuffSize1];
            }
            else
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG; 
            }
        }
        if (1 > ulBuffSize1)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL; 
        }
        iRet = srcBuf.readCString(ref szIconName_ByteArray, (int)ulBuffSize1);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        if (szIconName_ByteArray[ulBuffSize1 - 1] != 0)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT; 
        }
        int iStringLen1 = (int)(TdrTypeUtil.cstrlen(szIconName_ByteArray)) + 1;
        if ((uint)(iStringLen1) != ulBuffSize1)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT; 
        }
        // The condition record is read between the strings and the awards, with the same
        // normalized cutVer.
        iRet = stFinishCond.unpack(ref srcBuf, cutVer);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = srcBuf.readUInt8(ref bAwardCnt);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        // More than 3 awards returns TDR_ERR_REFER_SURPASS_COUNT before any allocation.
        if (3 < bAwardCnt)
        {
            return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT; 
        }
        // The array is grown only; with Length 1 and bAwardCnt 3, three fresh ResAward objects are
        // made.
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
        // The flag is kept as a raw byte with no range check.
        iRet = srcBuf.readUInt8(ref bAutoAward);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        // The jump string is the last field on the wire and uses the same validation as the other
        // strings.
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
        if (ulBuffSize0 > szJumpStr_ByteArray.GetLength(0))
        {
            if (ulBuffSize0 <= LENGTH_szJumpStr)
            {
                szJumpStr_ByteArray = new byte[ulBuffSize0];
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
        iRet = srcBuf.readCString(ref szJumpStr_ByteArray, (int)ulBuffSize0);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        if (szJumpStr_ByteArray[ulBuffSize0 - 1] != 0)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT; 
        }
        int iStringLen0 = (int)(TdrTypeUtil.cstrlen(szJumpStr_ByteArray)) + 1;
        if ((uint)(iStringLen0) != ulBuffSize0)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT; 
        }

        // Reaching this point means every field passed, so all four strings are converted and
        // their byte arrays released together.
        TransferData();
        return iRet;
    }
}
}

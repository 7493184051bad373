/*
 * Decodes one galaxy arena grade record from a TdrReadBuf: a season index and a grade id, a
 * length-prefixed zero-terminated title, then a long run of numeric fields ending with
 * dwMaxMatchLevelGap. unpack reads the fields in declaration order. The title's byte buffer is
 * declared in its read position, right after dwGradeId, while the string field szGradeTilte is
 * declared last. Each read returns early on error, leaving earlier fields set and later ones
 * unchanged. Only when all reads succeed does TransferData convert the title bytes into
 * szGradeTilte and release the buffer.
 */
using System;
using tsf4g_tdr_csharp;
using Assets.Plugins.Common;namespace  ResData
{
public class ResGalaxyArenaGradeCfg
{

    public static readonly UInt32 BASEVERSION = 1;
    public static readonly UInt32 CURRVERSION = 1;
    public byte bSeasonIndex;
    public UInt32 dwGradeId;
    /// <summary>
    /// Used only while unpacking. The 32-byte cap includes the terminating zero, so the title has
    /// at most 31 content bytes.
    /// </summary>
    private byte[] szGradeTilte_ByteArray;public static readonly UInt32 LENGTH_szGradeTilte = 32;
    public UInt32 dwGradeStage;
    public UInt32 dwPointLower;
    public UInt32 dwPointUpper;
    public UInt32 dwNewSeasonPoint;
    public UInt32 dwMatchCoefficient;
    public UInt32 dwMatchTimeCoefficient;
    public UInt32 dwPreventBravePoint;
    public UInt32 dwAdditionalBravePoint;
    public UInt32 dwSerLoseRobot;
    public UInt32 dwMatchRobotRatio;
    public UInt32 dwMatchGradeCoefficientA;
    public UInt32 dwMatchWinStreakCoefficientB;
    public UInt32 dwMatchLoseStreakCoefficientC;
    public UInt32 dwMatchPlayerLevelCoeD;
    public byte bMaxMatrixNum;
    public UInt32 dwHpAdditionRatio;
    public UInt32 dwWinGetTokenNum;
    public UInt32 dwLoseGetTokenNum;
    public UInt32 dwEachWeekMaxTokenNum;
    public UInt32 dwWeekAwardGiftId;
    public UInt32 dwSeasonAwardGiftId;
    public UInt32 dwBattleScene;
    public UInt32 dwRobotNotMatchSec;
    public UInt32 dwRobotMustMatchSec;
    public byte bCanDropGrade;
    public Int32 iRobotLevelChg;
    public UInt32 dwRobotMinLevel;
    public Int32 iRobotHeroLevelChg;
    public UInt32 dwRobotMinHeroLevel;
    public UInt32 dwMaxMatchLevelGap;
    public String szGradeTilte;

    public ResGalaxyArenaGradeCfg()
    {
         // Starts at one byte; unpack makes a new array only for a larger incoming count.
         szGradeTilte_ByteArray = new byte[1];
         szGradeTilte = string.Empty;

    }

    private void TransferData()
    {
        szGradeTilte = StringOperator.ToUtf8String(szGradeTilte_ByteArray);
        szGradeTilte_ByteArray = null;
    }

    public TdrError.ErrorType construct()
    {
       TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

       
       return iRet;
    }

    /// <summary>
    /// The data must list the fields in exactly the order of the reads below; inserting, removing
    /// or reordering a read shifts every later field.
    /// </summary>
    public TdrError.ErrorType unpack (ref TdrReadBuf srcBuf,UInt32 cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        if ((0 == cutVer) || (CURRVERSION < cutVer))
        {
           cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            iRet = TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            return iRet;
        }
        iRet = srcBuf.readUInt8(ref this.bSeasonIndex);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        iRet = srcBuf.readUInt32(ref this.dwGradeId);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        UInt32 szGradeTilte_ByteArray_count = 0; 
        iRet = srcBuf.readUInt32(ref szGradeTilte_ByteArray_count);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        
        // A count larger than the bytes left fails here before the cap is checked: a count of 100
        // with 60 bytes left gives a short-buffer error, not TDR_ERR_STR_LEN_TOO_BIG.
        if (szGradeTilte_ByteArray_count > srcBuf.getLeftSize())
        {
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }

        // Example: a count of 12 exceeds the one-byte starting buffer and is at most 32, so a
        // twelve-byte array is made; a count of 33 is rejected as too big.
        if (szGradeTilte_ByteArray_count > szGradeTilte_ByteArray.GetLength(0))
        {
            if (szGradeTilte_ByteArray_count <= LENGTH_szGradeTilte)
            {
                 szGradeTilte_ByteArray  = new byte[szGradeTilte_ByteArray_count];
            }
            else
            {
                  return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
        }
        // A count of 0 gets past the checks above and is refused here. A count of 1 is the
        // shortest valid title, a single zero byte, which becomes an empty string.
        if(1 > szGradeTilte_ByteArray_count)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }
        iRet = srcBuf.readCString(ref szGradeTilte_ByteArray, (int)szGradeTilte_ByteArray_count);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        // The last byte must be zero and cstrlen plus one must equal the count, so the only zero
        // is the final byte. For count 12, eleven content bytes pass, but an early zero at index 4
        // yields 5 and fails.
        if (0 != szGradeTilte_ByteArray[szGradeTilte_ByteArray_count - 1])
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        UInt32 szGradeTilte_StrLen = (UInt32)(TdrTypeUtil.cstrlen(szGradeTilte_ByteArray) + 1);
        if (szGradeTilte_ByteArray_count != szGradeTilte_StrLen)
	    {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
	    }
        // Fourteen unsigned 32-bit fields follow, from dwGradeStage through
        // dwMatchPlayerLevelCoeD, read one after another with no checks on their values.
        iRet = srcBuf.readUInt32(ref this.dwGradeStage);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        // dwPointLower and dwPointUpper are stored as read; nothing here compares them.
        iRet = srcBuf.readUInt32(ref this.dwPointLower);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        iRet = srcBuf.readUInt32(ref this.dwPointUpper);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        iRet = srcBuf.readUInt32(ref this.dwNewSeasonPoint);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        iRet = srcBuf.readUInt32(ref this.dwMatchCoefficient);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        iRet = srcBuf.readUInt32(ref this.dwMatchTimeCoefficient);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        iRet = srcBuf.readUInt32(ref this.dwPreventBravePoint);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        iRet = srcBuf.readUInt32(ref this.dwAdditionalBravePoint);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        iRet = srcBuf.readUInt32(ref this.dwSerLoseRobot);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        iRet = srcBuf.readUInt32(ref this.dwMatchRobotRatio);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        iRet = srcBuf.readUInt32(ref this.dwMatchGradeCoefficientA);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        iRet = srcBuf.readUInt32(ref this.dwMatchWinStreakCoefficientB);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        iRet = srcBuf.readUInt32(ref this.dwMatchLoseStreakCoefficientC);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        iRet = srcBuf.readUInt32(ref this.dwMatchPlayerLevelCoeD);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        // A single byte sits among the 32-bit fields here, so bMaxMatrixNum ranges from 0 to 255.
        iRet = srcBuf.readUInt8(ref this.bMaxMatrixNum);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        // Nine unsigned 32-bit fields follow, dwHpAdditionRatio through dwRobotMustMatchSec.
        iRet = srcBuf.readUInt32(ref this.dwHpAdditionRatio);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        iRet = srcBuf.readUInt32(ref this.dwWinGetTokenNum);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        iRet = srcBuf.readUInt32(ref this.dwLoseGetTokenNum);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        iRet = srcBuf.readUInt32(ref this.dwEachWeekMaxTokenNum);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        iRet = srcBuf.readUInt32(ref this.dwWeekAwardGiftId);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        iRet = srcBuf.readUInt32(ref this.dwSeasonAwardGiftId);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        iRet = srcBuf.readUInt32(ref this.dwBattleScene);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        iRet = srcBuf.readUInt32(ref this.dwRobotNotMatchSec);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        iRet = srcBuf.readUInt32(ref this.dwRobotMustMatchSec);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        // bCanDropGrade is read as a raw byte; unpack does not restrict it to 0 or 1.
        iRet = srcBuf.readUInt8(ref this.bCanDropGrade);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        // iRobotLevelChg and iRobotHeroLevelChg are signed, so negative changes are kept, while
        // the paired minimum fields are unsigned.
        iRet = srcBuf.readInt32(ref this.iRobotLevelChg);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        iRet = srcBuf.readUInt32(ref this.dwRobotMinLevel);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        iRet = srcBuf.readInt32(ref this.iRobotHeroLevelChg);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        iRet = srcBuf.readUInt32(ref this.dwRobotMinHeroLevel);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        // This is the final read. If it fails, unpack still returns before TransferData, so
        // szGradeTilte keeps its earlier value even though the title bytes were read.
        iRet = srcBuf.readUInt32(ref this.dwMaxMatchLevelGap);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
       TransferData ();
        return iRet;
    }


}
}

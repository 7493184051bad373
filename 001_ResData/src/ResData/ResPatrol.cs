/*
 * Unpacks the patrol configuration rows from a TDR read buffer: each class reads its fields in
 * declaration order with the buffer's typed readers and stops at the first error code.
 * ResPatrolConstConf and ResPatrolEntityConf also carry one length-prefixed, zero-terminated
 * string. That string is read into a private byte array and checked for size and terminator. Only
 * after all checks does TransferData turn it into the public string. The version argument is
 * clamped the same way in every class, and construct does no work anywhere here.
 */
using System;

using Assets.Plugins.Common;
using tsf4g_tdr_csharp;

namespace ResData
{
/// <summary>
/// One constant row: an ID, a number and a string whose declared size, terminator included, may be
/// at most 256 bytes.
/// </summary>
public class ResPatrolConstConf
{
    public uint dwID;
    public uint dwDigitalValue;
    /// <summary>
    /// Staging buffer for the raw string bytes; it starts one byte long and is replaced by a larger
    /// one only when a declared size needs it.
    /// </summary>
    private byte[] szStringValue_ByteArray;
    public string szStringValue;
    public ResPatrolConstConf()
    {
        // Starting with a one-byte array keeps GetLength valid in unpack before the first read;
        // the empty string is what callers see until a row is unpacked successfully.
        szStringValue_ByteArray = new byte[1];
        szStringValue = string.Empty;
    }

    public static readonly System.UInt32 BASEVERSION = 1;
    public static readonly System.UInt32 CURRVERSION = 1;
    /// <summary>
    /// Upper bound on the declared string size in bytes, terminator included.
    /// </summary>
    public static readonly System.UInt32 LENGTH_szStringValue = 256;
    /// <summary>
    /// Runs only at the end of a successful unpack; it turns the checked bytes into szStringValue
    /// with StringOperator.ToUtf8String and then drops the byte array.
    /// </summary>
    private void TransferData()
    {
        szStringValue = StringOperator.ToUtf8String(szStringValue_ByteArray);
        szStringValue_ByteArray = null;
    }

    public TdrError.ErrorType construct()
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        return iRet;
    }

    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, System.UInt32 cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        // A cutVer of 0 or above CURRVERSION falls back to 1, so 0, 1 and 9 all select the same
        // layout; a value under BASEVERSION after that is refused.
        if( 0 == cutVer || CURRVERSION < cutVer )
        {
            cutVer = CURRVERSION;
        }
        if( BASEVERSION > cutVer )
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        iRet = srcBuf.readUInt32(ref dwID);
        if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;
        iRet = srcBuf.readUInt32(ref dwDigitalValue);
        if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;
        // The string is sent as a 32-bit byte count followed by that many bytes, the count
        // including the terminating zero.
        uint szStringValue_ByteArray_SizeInfo_0 = 0;	
        iRet = srcBuf.readUInt32(ref szStringValue_ByteArray_SizeInfo_0);
        if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;
        // Checked before the length limit, so a count of 300 with only 100 bytes left reports a
        // short buffer rather than a string that is too big.
        if( (szStringValue_ByteArray_SizeInfo_0) > (srcBuf.getLeftSize()) )
        {
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        // With the one-byte start buffer, a count of 20 allocates a new 20-byte array, a count of
        // 300 fails with TDR_ERR_STR_LEN_TOO_BIG, and a count of 1 keeps the existing array.
        if( (szStringValue_ByteArray_SizeInfo_0) > szStringValue_ByteArray.GetLength(0) )
        {
            if( (szStringValue_ByteArray_SizeInfo_0) <= LENGTH_szStringValue)
            {
                szStringValue_ByteArray = new byte[szStringValue_ByteArray_SizeInfo_0];
            }
            else
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
        }
        // A count of 0 passes both checks above and is rejected here, since even an empty string
        // needs its terminator byte.
        if( 1 > szStringValue_ByteArray_SizeInfo_0 )
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }
        iRet = srcBuf.readCString(ref szStringValue_ByteArray, (int)szStringValue_ByteArray_SizeInfo_0);
        if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;
        // The byte at count minus one must be the terminator, otherwise the sizes disagree.
        if( 0 != szStringValue_ByteArray[szStringValue_ByteArray_SizeInfo_0 - 1] )
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        // cstrlen of the buffer plus one must equal the count, so an embedded zero fails: a count
        // of 6 holding h,e,l,l,o,0 passes, while a,0,b,c,d,0 gives 2 and is refused.
        System.Int32 szStringValue_ByteArray_CstrLenInfo_0 = TdrTypeUtil.cstrlen(this.szStringValue_ByteArray)+1;
        if( szStringValue_ByteArray_SizeInfo_0 != szStringValue_ByteArray_CstrLenInfo_0)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        // On any earlier error the method returns before this point, so szStringValue keeps its
        // previous value.
        TransferData();
        return iRet;
    }

}
/// <summary>
/// One event row read as two 16-bit, two 8-bit and two 32-bit unsigned values in field order, 14
/// bytes with those widths.
/// </summary>
public class ResPatrolEventConf
{
    public ushort wEventID;
    public byte bEventType;
    public byte bPatrolPoint;
    public ushort wPatrolEntityID;
    public uint dwEventParam;
    public uint dwEventWeight;
    public static readonly System.UInt32 BASEVERSION = 1;
    public static readonly System.UInt32 CURRVERSION = 1;
    private void TransferData()
    {
    }

    public TdrError.ErrorType construct()
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        return iRet;
    }

    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, System.UInt32 cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        if( 0 == cutVer || CURRVERSION < cutVer )
        {
            cutVer = CURRVERSION;
        }
        if( BASEVERSION > cutVer )
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        // Each read must match its field's width and position; swapping two reads shifts every
        // later field.
        iRet = srcBuf.readUInt16(ref wEventID);
        if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;
        iRet = srcBuf.readUInt8(ref bEventType);
        if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;
        iRet = srcBuf.readUInt8(ref bPatrolPoint);
        if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;
        iRet = srcBuf.readUInt16(ref wPatrolEntityID);
        if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;
        iRet = srcBuf.readUInt32(ref dwEventParam);
        if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;
        iRet = srcBuf.readUInt32(ref dwEventWeight);
        if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;
        TransferData();
        return iRet;
    }

}
/// <summary>
/// One route row: a point byte, four 16-bit coordinates, two count bytes, two 16-bit entity IDs,
/// two 32-bit dialog IDs and two signed 16-bit camera values, 27 bytes read in that order.
/// </summary>
public class ResPatrolRouteConf
{
    public byte bPatrolPoint;
    public ushort wPatrolPointStartX;
    public ushort wPatrolPointStartY;
    public ushort wPatrolPointEndX;
    public ushort wPatrolPointEndY;
    public byte bMinEventCount;
    public byte bMaxEventCount;
    public ushort wStartNPCEntityID;
    public ushort wEndNPCEntityID;
    public uint dwStartNPCDialogID;
    public uint dwEndNPCDialogID;
    public short nCameraRotX;
    public short nCameraRotY;
    public static readonly System.UInt32 BASEVERSION = 1;
    public static readonly System.UInt32 CURRVERSION = 1;
    private void TransferData()
    {
    }

    public TdrError.ErrorType construct()
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        return iRet;
    }

    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, System.UInt32 cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        if( 0 == cutVer || CURRVERSION < cutVer )
        {
            cutVer = CURRVERSION;
        }
        if( BASEVERSION > cutVer )
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        iRet = srcBuf.readUInt8(ref bPatrolPoint);
        if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;
        iRet = srcBuf.readUInt16(ref wPatrolPointStartX);
        if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;
        iRet = srcBuf.readUInt16(ref wPatrolPointStartY);
        if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;
        iRet = srcBuf.readUInt16(ref wPatrolPointEndX);
        if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;
        iRet = srcBuf.readUInt16(ref wPatrolPointEndY);
        if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;
        iRet = srcBuf.readUInt8(ref bMinEventCount);
        if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;
        iRet = srcBuf.readUInt8(ref bMaxEventCount);
        if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;
        iRet = srcBuf.readUInt16(ref wStartNPCEntityID);
        if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;
        iRet = srcBuf.readUInt16(ref wEndNPCEntityID);
        if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;
        iRet = srcBuf.readUInt32(ref dwStartNPCDialogID);
        if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;
        iRet = srcBuf.readUInt32(ref dwEndNPCDialogID);
        if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;
        // The camera values are the only signed fields in this row, read with readInt16 rather
        // than readUInt16.
        iRet = srcBuf.readInt16(ref nCameraRotX);
        if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;
        iRet = srcBuf.readInt16(ref nCameraRotY);
        if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;
        TransferData();
        return iRet;
    }

}
/// <summary>
/// One award row read as one byte, two 16-bit level limits and ten 32-bit values, 45 bytes in all.
/// </summary>
public class ResPatrolAwardConf
{
    public byte bEventType;
    public ushort wLevelLowerLimit;
    public ushort wLevelUpperLimit;
    public uint dwBaseAwardMoney;
    public uint dwAwardMoneyLevelCoef;
    public uint dwAwardMoneyCountCoef;
    public uint dwBaseAwardHeroExpProp;
    public uint dwAwardHeroExpPropLevelCoef;
    public uint dwAwardHeroExpPropCountCoef;
    public uint dwBaseAwardHeroExp;
    public uint dwAwardHeroExpLevelCoef;
    public uint dwAwardHeroExpCountCoef;
    public uint dwRandomSurpriseDropID;
    public static readonly System.UInt32 BASEVERSION = 1;
    public static readonly System.UInt32 CURRVERSION = 1;
    private void TransferData()
    {
    }

    public TdrError.ErrorType construct()
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        return iRet;
    }

    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, System.UInt32 cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        if( 0 == cutVer || CURRVERSION < cutVer )
        {
            cutVer = CURRVERSION;
        }
        if( BASEVERSION > cutVer )
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        iRet = srcBuf.readUInt8(ref bEventType);
        if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;
        // Both limits are 16-bit, so no level above 65535 can be expressed in this row.
        iRet = srcBuf.readUInt16(ref wLevelLowerLimit);
        if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;
        iRet = srcBuf.readUInt16(ref wLevelUpperLimit);
        if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;
        iRet = srcBuf.readUInt32(ref dwBaseAwardMoney);
        if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;
        iRet = srcBuf.readUInt32(ref dwAwardMoneyLevelCoef);
        if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;
        iRet = srcBuf.readUInt32(ref dwAwardMoneyCountCoef);
        if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;
        iRet = srcBuf.readUInt32(ref dwBaseAwardHeroExpProp);
        if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;
        iRet = srcBuf.readUInt32(ref dwAwardHeroExpPropLevelCoef);
        if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;
        iRet = srcBuf.readUInt32(ref dwAwardHeroExpPropCountCoef);
        if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;
        iRet = srcBuf.readUInt32(ref dwBaseAwardHeroExp);
        if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;
        iRet = srcBuf.readUInt32(ref dwAwardHeroExpLevelCoef);
        if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;
        iRet = srcBuf.readUInt32(ref dwAwardHeroExpCountCoef);
        if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;
        iRet = srcBuf.readUInt32(ref dwRandomSurpriseDropID);
        if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;
        TransferData();
        return iRet;
    }

}
/// <summary>
/// A single 32-bit ID per row; unpack reads exactly four bytes after the version check.
/// </summary>
public class ResPatrolSurpriseAwardConf
{
    public uint dwSurpriseAwardID;
    public static readonly System.UInt32 BASEVERSION = 1;
    public static readonly System.UInt32 CURRVERSION = 1;
    private void TransferData()
    {
    }

    public TdrError.ErrorType construct()
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        return iRet;
    }

    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, System.UInt32 cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        if( 0 == cutVer || CURRVERSION < cutVer )
        {
            cutVer = CURRVERSION;
        }
        if( BASEVERSION > cutVer )
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        iRet = srcBuf.readUInt32(ref dwSurpriseAwardID);
        if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;
        TransferData();
        return iRet;
    }

}
/// <summary>
/// One entity row: ID and type, a position as three floats, two 16-bit values and the string
/// szEventAGE, which goes through the same size and terminator checks as szStringValue above.
/// </summary>
public class ResPatrolEntityConf
{
    public ushort wPatrolEntityID;
    public byte bPatrolEntityType;
    public float fPointX;
    public float fPointY;
    public float fPointZ;
    public ushort wRotY;
    public ushort wModleID;
    /// <summary>
    /// Raw bytes of szEventAGE, sized and replaced as in ResPatrolConstConf and set to null once
    /// converted.
    /// </summary>
    private byte[] szEventAGE_ByteArray;
    public string szEventAGE;
    public ResPatrolEntityConf()
    {
        szEventAGE_ByteArray = new byte[1];
        szEventAGE = string.Empty;
    }

    public static readonly System.UInt32 BASEVERSION = 1;
    public static readonly System.UInt32 CURRVERSION = 1;
    public static readonly System.UInt32 LENGTH_szEventAGE = 256;
    private void TransferData()
    {
        szEventAGE = StringOperator.ToUtf8String(szEventAGE_ByteArray);
        szEventAGE_ByteArray = null;
    }

    public TdrError.ErrorType construct()
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        return iRet;
    }

    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, System.UInt32 cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        if( 0 == cutVer || CURRVERSION < cutVer )
        {
            cutVer = CURRVERSION;
        }
        if( BASEVERSION > cutVer )
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        iRet = srcBuf.readUInt16(ref wPatrolEntityID);
        if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;
        iRet = srcBuf.readUInt8(ref bPatrolEntityType);
        if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;
        // Floats are read in X, Y, Z order with readFloat and stored as read.
        iRet = srcBuf.readFloat(ref fPointX);
        if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;
        iRet = srcBuf.readFloat(ref fPointY);
        if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;
        iRet = srcBuf.readFloat(ref fPointZ);
        if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;
        iRet = srcBuf.readUInt16(ref wRotY);
        if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;
        iRet = srcBuf.readUInt16(ref wModleID);
        if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;
        // From here on the string follows the same sequence as in ResPatrolConstConf: count, room
        // left, limit of 256, minimum of 1, terminator, then the cstrlen match.
        uint szEventAGE_ByteArray_SizeInfo_0 = 0;	
        iRet = srcBuf.readUInt32(ref szEventAGE_ByteArray_SizeInfo_0);
        if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;
        // A count larger than the bytes left yields TDR_ERR_SHORT_BUF_FOR_READ before any
        // allocation.
        if( (szEventAGE_ByteArray_SizeInfo_0) > (srcBuf.getLeftSize()) )
        {
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        if( (szEventAGE_ByteArray_SizeInfo_0) > szEventAGE_ByteArray.GetLength(0) )
        {
            if( (szEventAGE_ByteArray_SizeInfo_0) <= LENGTH_szEventAGE)
            {
                szEventAGE_ByteArray = new byte[szEventAGE_ByteArray_SizeInfo_0];
            }
            else
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
        }
        // A zero count means no terminator at all and is refused.
        if( 1 > szEventAGE_ByteArray_SizeInfo_0 )
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }
        iRet = srcBuf.readCString(ref szEventAGE_ByteArray, (int)szEventAGE_ByteArray_SizeInfo_0);
        if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;
        if( 0 != szEventAGE_ByteArray[szEventAGE_ByteArray_SizeInfo_0 - 1] )
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        // A count of 4 with bytes a,b,c,0 passes; a count of 4 with a,0,c,0 is refused since
        // cstrlen plus one is 2.
        System.Int32 szEventAGE_ByteArray_CstrLenInfo_0 = TdrTypeUtil.cstrlen(this.szEventAGE_ByteArray)+1;
        if( szEventAGE_ByteArray_SizeInfo_0 != szEventAGE_ByteArray_CstrLenInfo_0)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        // The public string changes only here, after every check has passed.
        TransferData();
        return iRet;
    }

}
}

/*
 * Decodes a drop entry from a TDR buffer: two unsigned IDs, a play-type name, an activity ID, an
 * activity name and a one-byte flag, in that order. Both names arrive as length-prefixed,
 * zero-terminated byte strings that unpack checks and keeps in private arrays. TransferData
 * converts them to UTF-8 strings only after the last field is read, so an early error return
 * leaves the public name fields as they were.
 */
namespace ResData
{
public class ResActivityDropConfig
{
    public uint dwDropID;
    public uint dwPlayTypeID;
    public string szPlayTypeName = string.Empty;
    public uint dwActivityID;
    public string szActivityName = string.Empty;
    public byte bIsDropWithoutHeart;

    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;

    private void TransferData()
    {
        szPlayTypeName = Assets.Plugins.Common.StringOperator.ToUtf8String(szPlayTypeName_ByteArray);
        szPlayTypeName_ByteArray = null;
        szActivityName = Assets.Plugins.Common.StringOperator.ToUtf8String(szActivityName_ByteArray);
        szActivityName_ByteArray = null;
    }
    /// <summary>
    /// Raw holders for the two names; each starts at one byte and is replaced by an exact-size
    /// array when a longer string arrives, within its LENGTH_ limit.
    /// </summary>
    private byte[] szPlayTypeName_ByteArray = new byte[1];
    private byte[] szActivityName_ByteArray = new byte[1];
    public static readonly uint LENGTH_szPlayTypeName = 128;
    public static readonly uint LENGTH_szActivityName = 64;

    public tsf4g_tdr_csharp.TdrError.ErrorType construct()
    {
        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        return iRet;
    }

    public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
    {
        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        iRet = srcBuf.readUInt32(ref this.dwDropID);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = srcBuf.readUInt32(ref this.dwPlayTypeID);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        uint iLen = 0;
        iRet = srcBuf.readUInt32(ref iLen);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        // The buffer-size check runs before the limit check, so a prefix of 200 with only 50 bytes
        // left reports TDR_ERR_SHORT_BUF_FOR_READ rather than TDR_ERR_STR_LEN_TOO_BIG.
        if (iLen > srcBuf.getLeftSize())
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        if (this.szPlayTypeName_ByteArray.GetLength(0) < iLen)
        {
            // Play-type names may take up to 128 bytes including the terminator; 129 is refused
            // here when the array must grow.
            if (LENGTH_szPlayTypeName < iLen)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            else
            {
                this.szPlayTypeName_ByteArray = new byte[iLen];
            }
        }

        // Every valid string holds at least its terminator, so a prefix of 0 is an error.
        if ((uint)1 > iLen)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }

        iRet = srcBuf.readCString(ref this.szPlayTypeName_ByteArray, (int)iLen);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        // Both the last byte and the first zero must sit at iLen - 1: for prefix 5, bytes x, y, z,
        // w, 0 pass, while x, 0, z, w, 0 give 1 + 1 = 2 and fail.
        if (0 != szPlayTypeName_ByteArray[iLen - 1])
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        int iStrLen = 1 + tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szPlayTypeName_ByteArray);
        if (iLen != iStrLen)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        iRet = srcBuf.readUInt32(ref this.dwActivityID);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        // iLen is reused here and now holds the activity name's prefix.
        iRet = srcBuf.readUInt32(ref iLen);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        if (iLen > srcBuf.getLeftSize())
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        if (this.szActivityName_ByteArray.GetLength(0) < iLen)
        {
            // The activity name has the smaller limit of 64 bytes, terminator included.
            if (LENGTH_szActivityName < iLen)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            else
            {
                this.szActivityName_ByteArray = new byte[iLen];
            }
        }

        if ((uint)1 > iLen)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }

        iRet = srcBuf.readCString(ref this.szActivityName_ByteArray, (int)iLen);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        if (0 != szActivityName_ByteArray[iLen - 1])
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        iStrLen = 1 + tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szActivityName_ByteArray);
        if (iLen != iStrLen)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        // The flag is one unsigned byte read straight into the field; it comes after the activity
        // name, so it is not read if that name fails its checks.
        iRet = srcBuf.readUInt8(ref this.bIsDropWithoutHeart);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        // Converts both names only once every field has been read successfully.
        TransferData();
        return iRet;
    }
}
}

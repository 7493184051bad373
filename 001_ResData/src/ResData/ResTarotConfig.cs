/*
 * Decodes a card entry from a TDR read buffer: an ID, two names, a one-byte flag, then a picture
 * name and four title and description texts. Each text arrives as a 32-bit length that counts a
 * terminating zero, followed by that many bytes; unpack checks it against the bytes left, its
 * LENGTH_ limit and the terminator rules, and keeps it in a private byte array. Only after the
 * last text passes does TransferData turn all seven arrays into UTF-8 strings, so an early error
 * leaves every public string field unchanged.
 */
namespace ResData
{
public class ResTarotConfig
{
    public uint dwID;
    public string szCardName = string.Empty;
    public string szHeroName = string.Empty;
    public byte bIsInCDN;
    public string szPicName = string.Empty;
    public string szForwardTitle = string.Empty;
    public string szForwardDesc = string.Empty;
    public string szReverseTitle = string.Empty;
    public string szReverseDesc = string.Empty;

    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;

    /// <summary>
    /// Runs only at the end of a successful unpack; each array is converted to its string and the
    /// array field is then set to null.
    /// </summary>
    private void TransferData()
    {
        szCardName = Assets.Plugins.Common.StringOperator.ToUtf8String(szCardName_ByteArray);
        szCardName_ByteArray = null;
        szHeroName = Assets.Plugins.Common.StringOperator.ToUtf8String(szHeroName_ByteArray);
        szHeroName_ByteArray = null;
        szPicName = Assets.Plugins.Common.StringOperator.ToUtf8String(szPicName_ByteArray);
        szPicName_ByteArray = null;
        szForwardTitle = Assets.Plugins.Common.StringOperator.ToUtf8String(szForwardTitle_ByteArray);
        szForwardTitle_ByteArray = null;
        szForwardDesc = Assets.Plugins.Common.StringOperator.ToUtf8String(szForwardDesc_ByteArray);
        szForwardDesc_ByteArray = null;
        szReverseTitle = Assets.Plugins.Common.StringOperator.ToUtf8String(szReverseTitle_ByteArray);
        szReverseTitle_ByteArray = null;
        szReverseDesc = Assets.Plugins.Common.StringOperator.ToUtf8String(szReverseDesc_ByteArray);
        szReverseDesc_ByteArray = null;
    }
    /// <summary>
    /// One raw holder per text field, each starting at one byte, so the first string longer than
    /// one byte forces the limit check and a resize.
    /// </summary>
    private byte[] szCardName_ByteArray = new byte[1];
    private byte[] szHeroName_ByteArray = new byte[1];
    private byte[] szPicName_ByteArray = new byte[1];
    private byte[] szForwardTitle_ByteArray = new byte[1];
    private byte[] szForwardDesc_ByteArray = new byte[1];
    private byte[] szReverseTitle_ByteArray = new byte[1];
    private byte[] szReverseDesc_ByteArray = new byte[1];
    /// <summary>
    /// Limits in bytes with the terminator included: a card name of 31 text bytes plus its zero
    /// fits in 32, while one of 32 text bytes does not.
    /// </summary>
    public static readonly uint LENGTH_szCardName = 32;
    public static readonly uint LENGTH_szHeroName = 32;
    public static readonly uint LENGTH_szPicName = 32;
    public static readonly uint LENGTH_szForwardTitle = 128;
    public static readonly uint LENGTH_szForwardDesc = 256;
    public static readonly uint LENGTH_szReverseTitle = 128;
    public static readonly uint LENGTH_szReverseDesc = 256;

    public tsf4g_tdr_csharp.TdrError.ErrorType construct()
    {
        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        return iRet;
    }

    public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
    {
        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        // Requests for version 0 or above CURRVERSION are read as CURRVERSION; below BASEVERSION
        // the call fails before reading any bytes.
        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        iRet = srcBuf.readUInt32(ref this.dwID);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        // iLen is shared by all seven texts; each block overwrites it with the next prefix before
        // using it.
        uint iLen = 0;
        iRet = srcBuf.readUInt32(ref iLen);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        // This runs before the limit check, so when the prefix exceeds the bytes left, the
        // short-buffer error is reported first.
        if (iLen > srcBuf.getLeftSize())
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        // A resize happens only when the prefix exceeds the current array length; with a prefix of
        // 20 and a one-byte array, 20 is checked against 32 and a 20-byte array is made.
        if (this.szCardName_ByteArray.GetLength(0) < iLen)
        {
            if (LENGTH_szCardName < iLen)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            else
            {
                this.szCardName_ByteArray = new byte[iLen];
            }
        }

        // A zero prefix passes the resize test untouched, because no array is shorter than 0, and
        // is rejected here instead.
        if ((uint)1 > iLen)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }

        iRet = srcBuf.readCString(ref this.szCardName_ByteArray, (int)iLen);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        // The last of the iLen bytes must be the terminator.
        if (0 != szCardName_ByteArray[iLen - 1])
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        // Adding 1 to the C-string length must give back the prefix, which rules out an early
        // zero: prefix 4 with bytes a, b, c, 0 gives 3 + 1 = 4 and passes.
        int iStrLen = 1 + tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szCardName_ByteArray);
        if (iLen != iStrLen)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        iRet = srcBuf.readUInt32(ref iLen);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        if (iLen > srcBuf.getLeftSize())
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        if (this.szHeroName_ByteArray.GetLength(0) < iLen)
        {
            // Hero names share the 32-byte cap with card names.
            if (LENGTH_szHeroName < iLen)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            else
            {
                this.szHeroName_ByteArray = new byte[iLen];
            }
        }

        if ((uint)1 > iLen)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }

        iRet = srcBuf.readCString(ref this.szHeroName_ByteArray, (int)iLen);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        if (0 != szHeroName_ByteArray[iLen - 1])
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        iStrLen = 1 + tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szHeroName_ByteArray);
        if (iLen != iStrLen)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        // bIsInCDN sits between the hero name and the picture name in the byte layout; reading it
        // at any other point would shift every later text.
        iRet = srcBuf.readUInt8(ref this.bIsInCDN);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = srcBuf.readUInt32(ref iLen);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        if (iLen > srcBuf.getLeftSize())
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        if (this.szPicName_ByteArray.GetLength(0) < iLen)
        {
            // The picture name is also limited to 32 bytes, like the two names before it.
            if (LENGTH_szPicName < iLen)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            else
            {
                this.szPicName_ByteArray = new byte[iLen];
            }
        }

        if ((uint)1 > iLen)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }

        iRet = srcBuf.readCString(ref this.szPicName_ByteArray, (int)iLen);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        if (0 != szPicName_ByteArray[iLen - 1])
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        iStrLen = 1 + tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szPicName_ByteArray);
        if (iLen != iStrLen)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        // The four texts below go through the same read-and-check steps; only their array and
        // limit differ.
        iRet = srcBuf.readUInt32(ref iLen);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        if (iLen > srcBuf.getLeftSize())
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        if (this.szForwardTitle_ByteArray.GetLength(0) < iLen)
        {
            // Titles may take up to 128 bytes, terminator included.
            if (LENGTH_szForwardTitle < iLen)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            else
            {
                this.szForwardTitle_ByteArray = new byte[iLen];
            }
        }

        if ((uint)1 > iLen)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }

        iRet = srcBuf.readCString(ref this.szForwardTitle_ByteArray, (int)iLen);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        // A prefix of 10 whose tenth byte is not zero fails here, even if a zero appears earlier.
        if (0 != szForwardTitle_ByteArray[iLen - 1])
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        iStrLen = 1 + tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szForwardTitle_ByteArray);
        if (iLen != iStrLen)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        iRet = srcBuf.readUInt32(ref iLen);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        if (iLen > srcBuf.getLeftSize())
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        if (this.szForwardDesc_ByteArray.GetLength(0) < iLen)
        {
            // Descriptions have the largest limit, 256 bytes; a prefix of 300 with enough bytes
            // left ends the call with TDR_ERR_STR_LEN_TOO_BIG.
            if (LENGTH_szForwardDesc < iLen)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            else
            {
                this.szForwardDesc_ByteArray = new byte[iLen];
            }
        }

        if ((uint)1 > iLen)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }

        iRet = srcBuf.readCString(ref this.szForwardDesc_ByteArray, (int)iLen);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        if (0 != szForwardDesc_ByteArray[iLen - 1])
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        iStrLen = 1 + tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szForwardDesc_ByteArray);
        if (iLen != iStrLen)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        iRet = srcBuf.readUInt32(ref iLen);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        if (iLen > srcBuf.getLeftSize())
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        if (this.szReverseTitle_ByteArray.GetLength(0) < iLen)
        {
            // The reverse title uses the same 128-byte cap as the forward title.
            if (LENGTH_szReverseTitle < iLen)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            else
            {
                this.szReverseTitle_ByteArray = new byte[iLen];
            }
        }

        if ((uint)1 > iLen)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }

        iRet = srcBuf.readCString(ref this.szReverseTitle_ByteArray, (int)iLen);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        if (0 != szReverseTitle_ByteArray[iLen - 1])
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        iStrLen = 1 + tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szReverseTitle_ByteArray);
        if (iLen != iStrLen)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        iRet = srcBuf.readUInt32(ref iLen);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        if (iLen > srcBuf.getLeftSize())
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        if (this.szReverseDesc_ByteArray.GetLength(0) < iLen)
        {
            // The reverse description, the last field, shares the 256-byte cap; failing it still
            // leaves all seven public strings unchanged, because the conversion has not run yet.
            if (LENGTH_szReverseDesc < iLen)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            else
            {
                this.szReverseDesc_ByteArray = new byte[iLen];
            }
        }

        if ((uint)1 > iLen)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }

        iRet = srcBuf.readCString(ref this.szReverseDesc_ByteArray, (int)iLen);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        if (0 != szReverseDesc_ByteArray[iLen - 1])
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        iStrLen = 1 + tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szReverseDesc_ByteArray);
        if (iLen != iStrLen)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }

        // Reached only when all nine fields have decoded; it converts the seven texts and returns
        // TDR_NO_ERROR from the last check.
        TransferData();
        return iRet;
    }
}
}

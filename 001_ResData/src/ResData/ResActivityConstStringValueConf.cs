/*
 * Reads an integer ID and then a length-prefixed, zero-terminated string from a TDR buffer. unpack
 * fills a private byte array first, and only after every check passes does TransferData turn it
 * into the public UTF-8 string, so on any error szValue keeps its earlier value.
 */
namespace ResData
{
public class ResActivityConstStringValueConf
{
    public int iID;
    public string szValue = string.Empty;

    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;

    private void TransferData()
    {
        szValue = Assets.Plugins.Common.StringOperator.ToUtf8String(szValue_ByteArray);
        szValue_ByteArray = null;
    }
    /// <summary>
    /// Holds the raw string bytes; it starts at one byte and is replaced by a larger array only
    /// when an incoming length needs it.
    /// </summary>
    private byte[] szValue_ByteArray = new byte[1];
    public static readonly uint LENGTH_szValue = 256;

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

        iRet = srcBuf.readInt32(ref this.iID);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        uint iLen = 0;
        // The prefix counts the terminating zero, so the text abc arrives as 4 followed by the
        // bytes a, b, c, 0.
        iRet = srcBuf.readUInt32(ref iLen);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        if (iLen > srcBuf.getLeftSize())
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        // The 256-byte limit is checked only when the array must grow; a prefix of 257 gives
        // TDR_ERR_STR_LEN_TOO_BIG, while 0 passes here and is rejected just below.
        if (this.szValue_ByteArray.GetLength(0) < iLen)
        {
            if (LENGTH_szValue < iLen)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            else
            {
                this.szValue_ByteArray = new byte[iLen];
            }
        }

        if ((uint)1 > iLen)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }

        iRet = srcBuf.readCString(ref this.szValue_ByteArray, (int)iLen);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        if (0 != szValue_ByteArray[iLen - 1])
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        // A zero inside the text makes the C-string length shorter than the prefix: bytes a, 0, c,
        // 0 with prefix 4 give 1 + 1 = 2, not 4, and fail.
        int iStrLen = 1 + tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szValue_ByteArray);
        if (iLen != iStrLen)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }

        TransferData();
        return iRet;
    }
}
}

/*
 * Decodes one name-pool record from a TDR read buffer. unpack reads a 32-bit ID and then three
 * length-prefixed, zero-terminated byte strings into private byte buffers. Only when all three
 * pass their checks does TransferData turn the buffers into the public string fields. Any failed
 * read or check returns its error code at once, so fields read before the failure hold new values
 * while the string fields keep their old text.
 */
using tsf4g_tdr_csharp;

namespace ResData
{
public class ResNamePoolConf
{
    public uint dwID;
    /// <summary>
    /// Raw bytes of the first string as read, terminator included; it starts as a one-byte array
    /// and is replaced by an exact-size array when a longer string arrives.
    /// </summary>
    byte[] szNameFront_ByteArray;
    byte[] szNameMiddle_ByteArray;
    byte[] szNameTail_ByteArray;
    /// <summary>
    /// Set only by TransferData, after every field of the record has been read.
    /// </summary>
    public string szNameFront;
    public string szNameMiddle;
    public string szNameTail;
    /// <summary>
    /// The one-byte buffers give unpack an array length to compare against on the first read.
    /// </summary>
    public ResNamePoolConf()
    {
        szNameFront_ByteArray = new byte[1];
        szNameMiddle_ByteArray = new byte[1];
        szNameTail_ByteArray = new byte[1];
        szNameFront = string.Empty;
        szNameMiddle = string.Empty;
        szNameTail = string.Empty;
    }
    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;
    /// <summary>
    /// Each cap counts the zero terminator, so a 64-byte field holds at most 63 content bytes.
    /// </summary>
    public static readonly uint LENGTH_szNameFront = 64;
    public static readonly uint LENGTH_szNameMiddle = 64;
    public static readonly uint LENGTH_szNameTail = 64;
    /// <summary>
    /// Converts each buffer with the shared UTF-8 helper, then drops it so only the string fields
    /// hold the text.
    /// </summary>
    void TransferData()
    {
        szNameFront = Assets.Plugins.Common.StringOperator.ToUtf8String(szNameFront_ByteArray);
        szNameFront_ByteArray = null;
        szNameMiddle = Assets.Plugins.Common.StringOperator.ToUtf8String(szNameMiddle_ByteArray);
        szNameMiddle_ByteArray = null;
        szNameTail = Assets.Plugins.Common.StringOperator.ToUtf8String(szNameTail_ByteArray);
        szNameTail_ByteArray = null;
    }
        /// <summary>
        /// Sets nothing up and always reports no error.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }
    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        // A cut version of 0, or one above CURRVERSION, becomes CURRVERSION; with both constants
        // at 1, an input of 0 or 5 becomes 1.
        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        ret = srcBuf.readUInt32(ref dwID);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        uint iLen = 0;
        ret = srcBuf.readUInt32(ref iLen);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        // A length beyond the bytes left in the buffer is refused before any array is allocated
        // for it.
        if (iLen > srcBuf.getLeftSize())
        {
        	return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        // The cap is checked only when the buffer must grow: a length of 40 gets a new 40-byte
        // array, while 65 returns TDR_ERR_STR_LEN_TOO_BIG.
        if (iLen > szNameFront_ByteArray.GetLength(0))
        {
            if (iLen > LENGTH_szNameFront)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }		
            szNameFront_ByteArray = new byte[iLen];
        }
        // A zero length cannot hold even the terminator; it never reaches the growth step because
        // 0 never exceeds an array length.
        if (1 > iLen)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }
        ret = srcBuf.readCString(ref szNameFront_ByteArray,(int)iLen);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        if (szNameFront_ByteArray[iLen - 1] != 0)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        // The prefix must equal cstrlen plus one for the terminator, so no earlier zero is
        // allowed: "abc" with prefix 4 passes, but bytes a, b, 0, 0 with prefix 4 give 3 and fail.
        int iOrgLen = TdrTypeUtil.cstrlen(szNameFront_ByteArray)+1;
        if (iLen != iOrgLen)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        iLen = 0;
        // The middle and tail strings repeat these steps, each against its own 64-byte cap.
        ret = srcBuf.readUInt32(ref iLen);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        if (iLen > srcBuf.getLeftSize())
        {
        	return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        if (iLen > szNameMiddle_ByteArray.GetLength(0))
        {
            if (iLen > LENGTH_szNameMiddle)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }		
            szNameMiddle_ByteArray = new byte[iLen];
        }
        if (1 > iLen)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }
        ret = srcBuf.readCString(ref szNameMiddle_ByteArray,(int)iLen);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        if (szNameMiddle_ByteArray[iLen - 1] != 0)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        iOrgLen = TdrTypeUtil.cstrlen(szNameMiddle_ByteArray)+1;
        if (iLen != iOrgLen)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        iLen = 0;
        ret = srcBuf.readUInt32(ref iLen);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        if (iLen > srcBuf.getLeftSize())
        {
        	return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        if (iLen > szNameTail_ByteArray.GetLength(0))
        {
            if (iLen > LENGTH_szNameTail)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }		
            szNameTail_ByteArray = new byte[iLen];
        }
        if (1 > iLen)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }
        ret = srcBuf.readCString(ref szNameTail_ByteArray,(int)iLen);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        if (szNameTail_ByteArray[iLen - 1] != 0)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        iOrgLen = TdrTypeUtil.cstrlen(szNameTail_ByteArray)+1;
        if (iLen != iOrgLen)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        // Conversion waits until every read has succeeded, so a failed unpack leaves the previous
        // text in place.
        TransferData();
        return ret;
    }
}
}

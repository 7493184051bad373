/*
 * Decodes a record made of two length-prefixed, zero-terminated byte strings from a TDR read
 * buffer: a name capped at 64 bytes and a description capped at 256. For each string, unpack
 * checks the length against the bytes left, the cap and the terminator position before reading on,
 * and returns the first error it meets. Only when both strings pass does TransferData turn the
 * byte buffers into the public string fields and release the buffers.
 */
using tsf4g_tdr_csharp;

namespace ResData
{
public class ResStoryPicCorrespondConf
{
    /// <summary>
    /// Starts as one byte and is replaced by an array of exactly the prefixed length when a longer
    /// string arrives.
    /// </summary>
    byte[] szName_ByteArray;
    byte[] szDesc_ByteArray;
    public string szName;
    public string szDesc;
    /// <summary>
    /// Non-null defaults let unpack call GetLength on each buffer, and give callers empty strings
    /// before any unpack.
    /// </summary>
    public ResStoryPicCorrespondConf()
    {
        szName_ByteArray = new byte[1];
        szDesc_ByteArray = new byte[1];
        szName = string.Empty;
        szDesc = string.Empty;
    }
    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;
    public static readonly uint LENGTH_szName = 64;
    public static readonly uint LENGTH_szDesc = 256;
    void TransferData()
    {
        szName = Assets.Plugins.Common.StringOperator.ToUtf8String(szName_ByteArray);
        szName_ByteArray = null;
        szDesc = Assets.Plugins.Common.StringOperator.ToUtf8String(szDesc_ByteArray);
        szDesc_ByteArray = null;
    }
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }
    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        // The record begins directly with the name's length prefix, with no numeric field ahead of
        // it.
        uint iLen = 0;
        ret = srcBuf.readUInt32(ref iLen);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        if (iLen > srcBuf.getLeftSize())
        {
        	return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        // A prefix of 20 replaces the one-byte array with a 20-byte one; a prefix of 1 reuses it
        // and must hold only the terminator, giving an empty name.
        if (iLen > szName_ByteArray.GetLength(0))
        {
            if (iLen > LENGTH_szName)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }		
            szName_ByteArray = new byte[iLen];
        }
        if (1 > iLen)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }
        ret = srcBuf.readCString(ref szName_ByteArray,(int)iLen);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        if (szName_ByteArray[iLen - 1] != 0)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        // Passes only if the first zero is the last byte.
        int iOrgLen = TdrTypeUtil.cstrlen(szName_ByteArray)+1;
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
        // The description goes through the same steps against its 256-byte cap.
        if (iLen > szDesc_ByteArray.GetLength(0))
        {
            if (iLen > LENGTH_szDesc)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }		
            szDesc_ByteArray = new byte[iLen];
        }
        if (1 > iLen)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }
        ret = srcBuf.readCString(ref szDesc_ByteArray,(int)iLen);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        if (szDesc_ByteArray[iLen - 1] != 0)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        iOrgLen = TdrTypeUtil.cstrlen(szDesc_ByteArray)+1;
        if (iLen != iOrgLen)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        // Any earlier failure returns before this call, so a partly read record never changes the
        // string fields.
        TransferData();
        return ret;
    }
}
}

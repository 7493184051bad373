/*
 * Decodes one picture-frame record from a TDR read buffer. The wire order is a 32-bit ID, three
 * length-prefixed zero-terminated strings, three unlock-condition entries and a signed 32-bit
 * value. unpack stops at the first error and returns it. TransferData converts the three string
 * buffers to text only at the very end, so a failure leaves the public strings as they were. The
 * condition entries are created by the constructor and filled in place by their own unpack with
 * the same cut version.
 */
using tsf4g_tdr_csharp;

namespace ResData
{
public class ResPlayerPictureFrameConf
{
    public uint dwID;
    byte[] szName_ByteArray;
    byte[] szDesc_ByteArray;
    byte[] szResPath_ByteArray;
    /// <summary>
    /// Fixed at three entries; unpack reads exactly three, with no count on the wire.
    /// </summary>
    public ResCond[] astUnlockCond;
    /// <summary>
    /// Read as a signed 32-bit integer, unlike the unsigned ID.
    /// </summary>
    public int iExpiryDate;
    public string szName;
    public string szDesc;
    public string szResPath;
    /// <summary>
    /// unpack calls unpack on each ResCond rather than creating them, so all three must exist
    /// first.
    /// </summary>
    public ResPlayerPictureFrameConf()
    {
            szName_ByteArray = new byte[1];
            szDesc_ByteArray = new byte[1];
            szResPath_ByteArray = new byte[1];
            astUnlockCond = new ResCond[3];
        for (int i=0; i<3; ++i)
        {
            astUnlockCond[i] = new ResCond();
        }
        szName = string.Empty;
        szDesc = string.Empty;
        szResPath = string.Empty;
    }
    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;
    /// <summary>
    /// Caps are in bytes including the terminator: 64 for the name, 256 for the description and 128
    /// for the path.
    /// </summary>
    public static readonly uint LENGTH_szName = 64;
    public static readonly uint LENGTH_szDesc = 256;
    public static readonly uint LENGTH_szResPath = 128;
    /// <summary>
    /// Replaces each byte buffer with its UTF-8 text and releases the buffer.
    /// </summary>
    void TransferData()
    {
        szName = Assets.Plugins.Common.StringOperator.ToUtf8String(szName_ByteArray);
        szName_ByteArray = null;
        szDesc = Assets.Plugins.Common.StringOperator.ToUtf8String(szDesc_ByteArray);
        szDesc_ByteArray = null;
        szResPath = Assets.Plugins.Common.StringOperator.ToUtf8String(szResPath_ByteArray);
        szResPath_ByteArray = null;
    }
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }
    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        // Zero or any value above 1 becomes 1; the resulting value is also passed down to every
        // ResCond.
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
        // Each string runs the same sequence: the length prefix, room left in the buffer, growth
        // up to its cap, refusal of zero, the read, then one terminator at the very end.
        if (iLen > srcBuf.getLeftSize())
        {
        	return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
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
        // For example, a 10-byte name must have its only zero at index 9.
        if (szName_ByteArray[iLen - 1] != 0)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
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
        // A description prefix of 300 returns TDR_ERR_STR_LEN_TOO_BIG even when the buffer still
        // holds that many bytes.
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
        if (iLen > szResPath_ByteArray.GetLength(0))
        {
            if (iLen > LENGTH_szResPath)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }		
            szResPath_ByteArray = new byte[iLen];
        }
        if (1 > iLen)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }
        ret = srcBuf.readCString(ref szResPath_ByteArray,(int)iLen);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        if (szResPath_ByteArray[iLen - 1] != 0)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        iOrgLen = TdrTypeUtil.cstrlen(szResPath_ByteArray)+1;
        if (iLen != iOrgLen)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        // Each condition reads its own bytes straight after the path; an error from any of them
        // ends unpack before the expiry value is read.
        for (int i=0; i<3; ++i)
        {
            ret = astUnlockCond[i].unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
        }
        ret = srcBuf.readInt32(ref iExpiryDate);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        // Reached only when every read succeeded.
        TransferData();
        return ret;
    }
}
}

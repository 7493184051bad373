/*
 * Decodes a record from a TDR read buffer in this order: an unsigned 32-bit value, a
 * length-prefixed zero-terminated description of at most 512 bytes, and a second unsigned 32-bit
 * value. Because the string sits between the two integers, the offset of dwGainHeroID depends on
 * the description's length.
 */
using tsf4g_tdr_csharp;

namespace ResData
{
public class ResVipDisplayConf
{
    public uint dwVipLevel;
    byte[] szDescription_ByteArray;
    /// <summary>
    /// Declared after the buffer, and read after the description on the wire.
    /// </summary>
    public uint dwGainHeroID;
    public string szDescription;
    public ResVipDisplayConf()
    {
        szDescription_ByteArray = new byte[1];
        szDescription = string.Empty;
    }
    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;
    /// <summary>
    /// The largest string cap in these records; it includes the terminator.
    /// </summary>
    public static readonly uint LENGTH_szDescription = 512;
    void TransferData()
    {
        szDescription = Assets.Plugins.Common.StringOperator.ToUtf8String(szDescription_ByteArray);
        szDescription_ByteArray = null;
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
        ret = srcBuf.readUInt32(ref dwVipLevel);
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
        if (iLen > srcBuf.getLeftSize())
        {
        	return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        // With description "abc" the prefix is 4, so the layout is 4 bytes of dwVipLevel, 4 of
        // prefix and 4 of text plus terminator, and dwGainHeroID starts at offset 12.
        if (iLen > szDescription_ByteArray.GetLength(0))
        {
            if (iLen > LENGTH_szDescription)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }		
            szDescription_ByteArray = new byte[iLen];
        }
        if (1 > iLen)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }
        ret = srcBuf.readCString(ref szDescription_ByteArray,(int)iLen);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        if (szDescription_ByteArray[iLen - 1] != 0)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        int iOrgLen = TdrTypeUtil.cstrlen(szDescription_ByteArray)+1;
        if (iLen != iOrgLen)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        // Read only after the description passes all its checks; an error here returns before the
        // description is converted.
        ret = srcBuf.readUInt32(ref dwGainHeroID);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        TransferData();
        return ret;
    }
}
}

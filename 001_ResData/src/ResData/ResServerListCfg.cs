/*
 * Holds one server-list entry filled from a TDR read buffer: a world id, a server name and two
 * one-byte ids. unpack reads the world id, then the length-prefixed name into a private byte
 * array, then bSystem and bPlatform, returning the first error it meets. TransferData converts the
 * name bytes to a UTF-8 string only after all reads succeed.
 */
using System.Xml.Serialization;
using Assets.Plugins.Common;
using tsf4g_tdr_csharp;

namespace ResData
{
public class ResServerListCfg
{
    public ResServerListCfg()
    {
        // Starts the name buffer at one byte so unpack can check its length and replace it when a
        // longer name arrives.
        szServerName_ByteArray = new byte[1];
        szServerName = string.Empty;
    }

    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;

    public static readonly uint LENGTH_szServerName = 64;


    public uint dwWorldID;        /* 游戏区Id*/
         /*szServerName*/
    private byte[] szServerName_ByteArray;
    /// <summary>
    /// Read after the name string even though it is declared before it; unpack fixes the wire
    /// order.
    /// </summary>
    public byte bSystem;        /* 平台Id, 0-android 1-ios*/
    public byte bPlatform;        /* 渠道id*/
    public string szServerName;

    private void TransferData()
    {
        szServerName = StringOperator.ToUtf8String(szServerName_ByteArray);
        szServerName_ByteArray = null;
    }

    public TdrError.ErrorType construct()
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        return ret;
    }

    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,  uint cutVer)
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

        
        if (0 == cutVer || CURRVERSION < cutVer)
            cutVer = CURRVERSION;
        if (BASEVERSION > cutVer)
            return	TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

        ret = srcBuf.readUInt32(ref this.dwWorldID);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            return ret;

        { 
            // The length includes the trailing zero, must be between 1 and 64, and must be no
            // larger than what remains in the buffer. The last byte must be zero and must be the
            // first zero. For example, length 4 with the bytes "ab\0\0" fails, because cstrlen
            // gives 2 and 2 plus 1 is 3.
            uint szServerName_len = 0;
            ret = srcBuf.readUInt32(ref szServerName_len);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            if (szServerName_len > srcBuf.getLeftSize())
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            if (szServerName_len > szServerName_ByteArray.GetLength(0))
            {
                if (szServerName_len <= LENGTH_szServerName)
                    szServerName_ByteArray = new byte[szServerName_len];
                else
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if (1 > szServerName_len)
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;

            ret = srcBuf.readCString(ref this.szServerName_ByteArray, (int)szServerName_len);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            if (0 != this.szServerName_ByteArray[szServerName_len-1])
                return  TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            int szServerName_actual_len = TdrTypeUtil.cstrlen(this.szServerName_ByteArray) + 1;
            if (szServerName_len != szServerName_actual_len)
                return  TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }

        // Both ids are read only after the name has passed its checks, so a bad name leaves them
        // unchanged.
        ret = srcBuf.readUInt8(ref this.bSystem);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            return ret;

        ret = srcBuf.readUInt8(ref this.bPlatform);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            return ret;

        TransferData();		
        return ret;
    }
}
}

/*
 * Decodes one GM test user entry from a TdrReadBuf: an unsigned dwID followed by two
 * length-prefixed, zero-terminated byte strings for the name and the open id. unpack checks each
 * string's length against the bytes left, its cap and its terminator before moving on. Only after
 * every read succeeds does TransferData turn the byte buffers into the public string fields and
 * drop the buffers. If any step fails, szName and szOpenID keep their earlier values, which are
 * empty right after construction.
 */
using System;
using tsf4g_tdr_csharp;
using Assets.Plugins.Common;namespace  ResData
{
public class ResGMTestUserCfg
{

    public static readonly UInt32 BASEVERSION = 1;
    public static readonly UInt32 CURRVERSION = 1;
    public UInt32 dwID;
    /// <summary>
    /// Used only during unpack. The cap of 32 counts the terminating zero byte, so a name holds at
    /// most 31 content bytes.
    /// </summary>
    private byte[] szName_ByteArray;public static readonly UInt32 LENGTH_szName = 32;
    private byte[] szOpenID_ByteArray;public static readonly UInt32 LENGTH_szOpenID = 64;
    public String szName;
    public String szOpenID;

    public ResGMTestUserCfg()
    {
         // One-byte buffers are the starting size; unpack replaces a buffer only when the incoming
         // count is larger.
         szName_ByteArray = new byte[1];
         szOpenID_ByteArray = new byte[1];
         szName = string.Empty;
         szOpenID = string.Empty;

    }

    private void TransferData()
    {
        szName = StringOperator.ToUtf8String(szName_ByteArray);
        szName_ByteArray = null;
        szOpenID = StringOperator.ToUtf8String(szOpenID_ByteArray);
        szOpenID_ByteArray = null;
    }

    public TdrError.ErrorType construct()
    {
       TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

       
       return iRet;
    }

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
        iRet = srcBuf.readUInt32(ref this.dwID);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        UInt32 szName_ByteArray_count = 0; 
        iRet = srcBuf.readUInt32(ref szName_ByteArray_count);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        
        // This check runs before the cap check, so a count of 100 with only 50 bytes left reports
        // a short buffer rather than a too-big string.
        if (szName_ByteArray_count > srcBuf.getLeftSize())
        {
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }

        // Example: a count of 6 exceeds the one-byte buffer and is within 32, so a six-byte array
        // is made; a count of 40 returns TDR_ERR_STR_LEN_TOO_BIG.
        if (szName_ByteArray_count > szName_ByteArray.GetLength(0))
        {
            if (szName_ByteArray_count <= LENGTH_szName)
            {
                 szName_ByteArray  = new byte[szName_ByteArray_count];
            }
            else
            {
                  return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
        }
        // A count of 0 passes the checks above and is rejected here. The smallest valid count is
        // 1, a lone zero byte, which gives an empty name.
        if(1 > szName_ByteArray_count)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }
        iRet = srcBuf.readCString(ref szName_ByteArray, (int)szName_ByteArray_count);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        // Together with the cstrlen check, this requires exactly one zero byte, in the last slot.
        // For count 6, a five-byte name plus zero passes, but a zero at index 2 makes cstrlen plus
        // one equal 3, not 6, and fails.
        if (0 != szName_ByteArray[szName_ByteArray_count - 1])
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        UInt32 szName_StrLen = (UInt32)(TdrTypeUtil.cstrlen(szName_ByteArray) + 1);
        if (szName_ByteArray_count != szName_StrLen)
	    {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
	    }
        UInt32 szOpenID_ByteArray_count = 0; 
        iRet = srcBuf.readUInt32(ref szOpenID_ByteArray_count);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        
        if (szOpenID_ByteArray_count > srcBuf.getLeftSize())
        {
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }

        if (szOpenID_ByteArray_count > szOpenID_ByteArray.GetLength(0))
        {
            if (szOpenID_ByteArray_count <= LENGTH_szOpenID)
            {
                 szOpenID_ByteArray  = new byte[szOpenID_ByteArray_count];
            }
            else
            {
                  return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
        }
        if(1 > szOpenID_ByteArray_count)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }
        iRet = srcBuf.readCString(ref szOpenID_ByteArray, (int)szOpenID_ByteArray_count);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        if (0 != szOpenID_ByteArray[szOpenID_ByteArray_count - 1])
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        UInt32 szOpenID_StrLen = (UInt32)(TdrTypeUtil.cstrlen(szOpenID_ByteArray) + 1);
        if (szOpenID_ByteArray_count != szOpenID_StrLen)
	    {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
	    }
       TransferData ();
        return iRet;
    }


}
}

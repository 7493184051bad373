/*
 * Holds a main-story volume's display texts and decodes them from a TDR buffer. unpack reads a
 * 32-bit volume id and then three length-prefixed, zero-terminated strings, each capped at 128
 * bytes. Every length is checked against the remaining buffer, the cap and the terminator before
 * the next member is read. The strings are staged in private byte arrays, and TransferData turns
 * them into the public string fields only after all three have passed. construct returns success
 * without doing anything.
 */
using System;
using tsf4g_tdr_csharp;

namespace ResData
{
public class ResMainStoryShowConf
{
      
    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;
    public UInt32 dwVolumeID;
    /// <summary>
    /// Each of the three strings may occupy at most 128 bytes on the wire, terminating zero
    /// included.
    /// </summary>
    public static readonly uint LENGTH_szNameBig = 128;
    /// <summary>
    /// One-byte staging array, enough only for a string made of just its terminator; unpack swaps
    /// in an exact-size array for longer ones.
    /// </summary>
    private byte[] szNameBig_ByteArray = new byte[1];
    public static readonly uint LENGTH_szNameSmall = 128;
    private byte[] szNameSmall_ByteArray = new byte[1];
    public static readonly uint LENGTH_szUnlockTips = 128;
    private byte[] szUnlockTips_ByteArray = new byte[1];

    /// <summary>
    /// Remains string.Empty until unpack succeeds.
    /// </summary>
    public String szNameBig = string.Empty;

    public String szNameSmall = string.Empty;

    public String szUnlockTips = string.Empty;
    public ResMainStoryShowConf()
    {
    }
    /// <summary>
    /// Decodes each staging array via StringOperator.ToUtf8String and drops the array reference by
    /// assigning null.
    /// </summary>
    private void TransferData()
    {
		this.szNameBig = Assets.Plugins.Common.StringOperator.ToUtf8String(this.szNameBig_ByteArray);
		this.szNameBig_ByteArray = null;
		this.szNameSmall = Assets.Plugins.Common.StringOperator.ToUtf8String(this.szNameSmall_ByteArray);
		this.szNameSmall_ByteArray = null;
		this.szUnlockTips = Assets.Plugins.Common.StringOperator.ToUtf8String(this.szUnlockTips_ByteArray);
		this.szUnlockTips_ByteArray = null;
    }

    public TdrError.ErrorType construct()
    {
        TdrError.ErrorType t_ret = TdrError.ErrorType.TDR_NO_ERROR;
        
        return t_ret;
    }
    
    /// <summary>
    /// Any failed read or check returns immediately with its error code. dwVolumeID may already be
    /// updated at that point, while the strings keep their previous values.
    /// </summary>
    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType t_ret = TdrError.ErrorType.TDR_NO_ERROR;

        /* calc actual cut version */
        if (cutVer == 0 || CURRVERSION < cutVer)
        {
            // For instance, cutVer 0 and cutVer 7 are both decoded as version 1.
            cutVer = CURRVERSION;
        }

        /* lowerest cut limit judge */
        if ( BASEVERSION > cutVer)
        {
            return  TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        /* unpack for member dwVolumeID */
        t_ret = srcBuf.readUInt32(ref this.dwVolumeID);
        if (t_ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return  t_ret;
        }
        // The 32-bit prefix is the byte count including the trailing zero.
        uint szNameBig_rawlen = 0;
        t_ret = srcBuf.readUInt32(ref szNameBig_rawlen);
        if (t_ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return  t_ret;
        }
        if (szNameBig_rawlen > srcBuf.getLeftSize())
        {
            return  TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }

        // Example: rawlen 50 allocates a 50-byte array, rawlen 129 fails with
        // TDR_ERR_STR_LEN_TOO_BIG, and rawlen 1 keeps the initial array.
        if ( szNameBig_rawlen > szNameBig_ByteArray.GetLength(0) )
        {
            if (szNameBig_rawlen <= LENGTH_szNameBig)
            {
				this.szNameBig_ByteArray = new byte[szNameBig_rawlen];
            }
            else
            {
                return  TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
        }

        // A zero count is invalid because no terminator would be present.
        if (szNameBig_rawlen < 1)
        {
            return  TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }

        t_ret = srcBuf.readCString(ref szNameBig_ByteArray, (int)szNameBig_rawlen);
        if (t_ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return  t_ret;
        }

        // Index rawlen - 1 must hold zero; for example, index 49 for rawlen 50.
        if (szNameBig_ByteArray[szNameBig_rawlen - 1] != 0)
        {
            return  TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }

        // Requires the only zero byte to be the final one: bytes 'x','y',0 with rawlen 3 pass as
        // 2+1=3.
        int szNameBig_tmp_strlen = TdrTypeUtil.cstrlen(szNameBig_ByteArray) + 1;
        if (szNameBig_rawlen != szNameBig_tmp_strlen)
        {
            return  TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        // szNameSmall repeats the same sequence of checks with its own staging array.
        uint szNameSmall_rawlen = 0;
        t_ret = srcBuf.readUInt32(ref szNameSmall_rawlen);
        if (t_ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return  t_ret;
        }
        if (szNameSmall_rawlen > srcBuf.getLeftSize())
        {
            return  TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }

        if ( szNameSmall_rawlen > szNameSmall_ByteArray.GetLength(0) )
        {
            if (szNameSmall_rawlen <= LENGTH_szNameSmall)
            {
				this.szNameSmall_ByteArray = new byte[szNameSmall_rawlen];
            }
            else
            {
                return  TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
        }

        if (szNameSmall_rawlen < 1)
        {
            return  TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }

        t_ret = srcBuf.readCString(ref szNameSmall_ByteArray, (int)szNameSmall_rawlen);
        if (t_ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return  t_ret;
        }

        if (szNameSmall_ByteArray[szNameSmall_rawlen - 1] != 0)
        {
            return  TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }

        int szNameSmall_tmp_strlen = TdrTypeUtil.cstrlen(szNameSmall_ByteArray) + 1;
        if (szNameSmall_rawlen != szNameSmall_tmp_strlen)
        {
            return  TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        // szUnlockTips is the last member; its checks match those of the two names.
        uint szUnlockTips_rawlen = 0;
        t_ret = srcBuf.readUInt32(ref szUnlockTips_rawlen);
        if (t_ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return  t_ret;
        }
        if (szUnlockTips_rawlen > srcBuf.getLeftSize())
        {
            return  TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }

        if ( szUnlockTips_rawlen > szUnlockTips_ByteArray.GetLength(0) )
        {
            if (szUnlockTips_rawlen <= LENGTH_szUnlockTips)
            {
				this.szUnlockTips_ByteArray = new byte[szUnlockTips_rawlen];
            }
            else
            {
                return  TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
        }

        if (szUnlockTips_rawlen < 1)
        {
            return  TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }

        t_ret = srcBuf.readCString(ref szUnlockTips_ByteArray, (int)szUnlockTips_rawlen);
        if (t_ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return  t_ret;
        }

        if (szUnlockTips_ByteArray[szUnlockTips_rawlen - 1] != 0)
        {
            return  TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }

        int szUnlockTips_tmp_strlen = TdrTypeUtil.cstrlen(szUnlockTips_ByteArray) + 1;
        if (szUnlockTips_rawlen != szUnlockTips_tmp_strlen)
        {
            return  TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
		// Every member has passed, so the staged bytes are converted to strings.
		TransferData();
        return t_ret;
    }
}
}

/*
 * Holds one mail-content record and decodes it from a TDR read buffer through unpack. The wire
 * layout is a 32-bit id, then four length-prefixed, zero-terminated strings (title, sender,
 * content, icon), then two single-byte fields. They are read in that order, and processing stops
 * at the first failing read or check. Strings are staged in private byte arrays and only become
 * the public string fields when TransferData runs after the last byte field is read. construct
 * performs no work.
 */
using System;
using tsf4g_tdr_csharp;

namespace ResData
{
public class ResMailContentData
{
      
    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;
    public UInt32 dwID;
    /// <summary>
    /// Wire-length caps in bytes, terminator included: 32 for title, sender and icon, and 256 for
    /// content.
    /// </summary>
    public static readonly uint LENGTH_szMailTitle = 32;
    /// <summary>
    /// Staging buffer for the title bytes. Its initial single byte covers a string that is only the
    /// terminator, and larger lengths up to the cap replace it.
    /// </summary>
    private byte[] szMailTitle_ByteArray = new byte[1];
    public static readonly uint LENGTH_szMailFrom = 32;
    private byte[] szMailFrom_ByteArray = new byte[1];
    public static readonly uint LENGTH_szMailContent = 256;
    private byte[] szMailContent_ByteArray = new byte[1];
    public static readonly uint LENGTH_szMailShowIcon = 32;
    private byte[] szMailShowIcon_ByteArray = new byte[1];
    public byte bMailType;
    public byte bMailDeleteType;

    /// <summary>
    /// Empty until a successful unpack assigns it through TransferData; a failed unpack leaves it
    /// as it was.
    /// </summary>
    public String szMailTitle = string.Empty;

    public String szMailFrom = string.Empty;

    public String szMailContent = string.Empty;

    public String szMailShowIcon = string.Empty;
    public ResMailContentData()
    {
    }
    /// <summary>
    /// Converts each staging array with StringOperator.ToUtf8String, then nulls the array once the
    /// public string holds the result.
    /// </summary>
    private void TransferData()
    {
		this.szMailTitle = Assets.Plugins.Common.StringOperator.ToUtf8String(this.szMailTitle_ByteArray);
		this.szMailTitle_ByteArray = null;
		this.szMailFrom = Assets.Plugins.Common.StringOperator.ToUtf8String(this.szMailFrom_ByteArray);
		this.szMailFrom_ByteArray = null;
		this.szMailContent = Assets.Plugins.Common.StringOperator.ToUtf8String(this.szMailContent_ByteArray);
		this.szMailContent_ByteArray = null;
		this.szMailShowIcon = Assets.Plugins.Common.StringOperator.ToUtf8String(this.szMailShowIcon_ByteArray);
		this.szMailShowIcon_ByteArray = null;
    }

    /// <summary>
    /// Reports success without changing any field.
    /// </summary>
    public TdrError.ErrorType construct()
    {
        TdrError.ErrorType t_ret = TdrError.ErrorType.TDR_NO_ERROR;
        
        return t_ret;
    }
    
    /// <summary>
    /// Returns the first non-success TdrError it meets. Fields decoded before that point keep their
    /// new values, so after an error the object holds a mix of new and old contents.
    /// </summary>
    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType t_ret = TdrError.ErrorType.TDR_NO_ERROR;

        /* calc actual cut version */
        if (cutVer == 0 || CURRVERSION < cutVer)
        {
            // Example: cutVer 0, or any value above 1, is treated as 1, the current version.
            cutVer = CURRVERSION;
        }

        /* lowerest cut limit judge */
        if ( BASEVERSION > cutVer)
        {
            return  TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        /* unpack for member dwID */
        t_ret = srcBuf.readUInt32(ref this.dwID);
        if (t_ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return  t_ret;
        }
        // Title length prefix: a 32-bit count of bytes that includes the trailing zero.
        uint szMailTitle_rawlen = 0;
        t_ret = srcBuf.readUInt32(ref szMailTitle_rawlen);
        if (t_ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return  t_ret;
        }
        // A length beyond the bytes left in the buffer fails here, before any array is sized from
        // it.
        if (szMailTitle_rawlen > srcBuf.getLeftSize())
        {
            return  TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }

        // Grow-only sizing: rawlen 20 against the 1-byte array allocates 20 bytes, while rawlen 33
        // exceeds the 32-byte cap and returns TDR_ERR_STR_LEN_TOO_BIG.
        if ( szMailTitle_rawlen > szMailTitle_ByteArray.GetLength(0) )
        {
            if (szMailTitle_rawlen <= LENGTH_szMailTitle)
            {
				this.szMailTitle_ByteArray = new byte[szMailTitle_rawlen];
            }
            else
            {
                return  TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
        }

        // Zero is refused because even an empty title carries one terminator byte.
        if (szMailTitle_rawlen < 1)
        {
            return  TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }

        t_ret = srcBuf.readCString(ref szMailTitle_ByteArray, (int)szMailTitle_rawlen);
        if (t_ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return  t_ret;
        }

        // The byte at rawlen - 1 must be zero; otherwise the length and contents disagree.
        if (szMailTitle_ByteArray[szMailTitle_rawlen - 1] != 0)
        {
            return  TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }

        // Rejects an earlier zero inside the text: for rawlen 5, bytes 'm','a',0,'l',0 give
        // cstrlen 2, and 2+1=3 does not equal 5.
        int szMailTitle_tmp_strlen = TdrTypeUtil.cstrlen(szMailTitle_ByteArray) + 1;
        if (szMailTitle_rawlen != szMailTitle_tmp_strlen)
        {
            return  TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        // The sender string is validated exactly like the title, capped at LENGTH_szMailFrom.
        uint szMailFrom_rawlen = 0;
        t_ret = srcBuf.readUInt32(ref szMailFrom_rawlen);
        if (t_ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return  t_ret;
        }
        if (szMailFrom_rawlen > srcBuf.getLeftSize())
        {
            return  TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }

        if ( szMailFrom_rawlen > szMailFrom_ByteArray.GetLength(0) )
        {
            if (szMailFrom_rawlen <= LENGTH_szMailFrom)
            {
				this.szMailFrom_ByteArray = new byte[szMailFrom_rawlen];
            }
            else
            {
                return  TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
        }

        if (szMailFrom_rawlen < 1)
        {
            return  TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }

        t_ret = srcBuf.readCString(ref szMailFrom_ByteArray, (int)szMailFrom_rawlen);
        if (t_ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return  t_ret;
        }

        if (szMailFrom_ByteArray[szMailFrom_rawlen - 1] != 0)
        {
            return  TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }

        int szMailFrom_tmp_strlen = TdrTypeUtil.cstrlen(szMailFrom_ByteArray) + 1;
        if (szMailFrom_rawlen != szMailFrom_tmp_strlen)
        {
            return  TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        // Content allows up to 256 bytes including the terminator; the checks mirror the title's.
        uint szMailContent_rawlen = 0;
        t_ret = srcBuf.readUInt32(ref szMailContent_rawlen);
        if (t_ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return  t_ret;
        }
        if (szMailContent_rawlen > srcBuf.getLeftSize())
        {
            return  TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }

        if ( szMailContent_rawlen > szMailContent_ByteArray.GetLength(0) )
        {
            if (szMailContent_rawlen <= LENGTH_szMailContent)
            {
				this.szMailContent_ByteArray = new byte[szMailContent_rawlen];
            }
            else
            {
                return  TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
        }

        if (szMailContent_rawlen < 1)
        {
            return  TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }

        t_ret = srcBuf.readCString(ref szMailContent_ByteArray, (int)szMailContent_rawlen);
        if (t_ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return  t_ret;
        }

        if (szMailContent_ByteArray[szMailContent_rawlen - 1] != 0)
        {
            return  TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }

        int szMailContent_tmp_strlen = TdrTypeUtil.cstrlen(szMailContent_ByteArray) + 1;
        if (szMailContent_rawlen != szMailContent_tmp_strlen)
        {
            return  TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        // The icon string uses the same checks with a 32-byte cap.
        uint szMailShowIcon_rawlen = 0;
        t_ret = srcBuf.readUInt32(ref szMailShowIcon_rawlen);
        if (t_ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return  t_ret;
        }
        if (szMailShowIcon_rawlen > srcBuf.getLeftSize())
        {
            return  TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }

        if ( szMailShowIcon_rawlen > szMailShowIcon_ByteArray.GetLength(0) )
        {
            if (szMailShowIcon_rawlen <= LENGTH_szMailShowIcon)
            {
				this.szMailShowIcon_ByteArray = new byte[szMailShowIcon_rawlen];
            }
            else
            {
                return  TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
        }

        if (szMailShowIcon_rawlen < 1)
        {
            return  TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }

        t_ret = srcBuf.readCString(ref szMailShowIcon_ByteArray, (int)szMailShowIcon_rawlen);
        if (t_ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return  t_ret;
        }

        if (szMailShowIcon_ByteArray[szMailShowIcon_rawlen - 1] != 0)
        {
            return  TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }

        int szMailShowIcon_tmp_strlen = TdrTypeUtil.cstrlen(szMailShowIcon_ByteArray) + 1;
        if (szMailShowIcon_rawlen != szMailShowIcon_tmp_strlen)
        {
            return  TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }

        /* unpack for member bMailType */
        t_ret = srcBuf.readUInt8(ref this.bMailType);
        // The wire offsets of bMailType and bMailDeleteType vary with the four string lengths
        // before them; a failed byte read returns here.
        if (t_ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return  t_ret;
        }

        /* unpack for member bMailDeleteType */
        t_ret = srcBuf.readUInt8(ref this.bMailDeleteType);
        if (t_ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return  t_ret;
        }
		// Runs only after the last member has been read successfully.
		TransferData();
        return t_ret;
    }
}
}

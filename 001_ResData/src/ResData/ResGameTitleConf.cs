/*
 * Holds one game-title configuration record and fills it from a TDR binary buffer. A caller
 * creates the object and calls unpack with a read buffer. unpack reads each member in a fixed
 * order, stops at the first read or validation error, and returns a TdrError code. String members
 * arrive as a 32-bit length followed by that many bytes ending in a zero. They are collected into
 * private byte arrays, and TransferData converts them to the public string fields only after every
 * member has been read. construct does no work and reports success.
 */
using System;
using tsf4g_tdr_csharp;

namespace ResData
{
public class ResGameTitleConf
{
      
    /// <summary>
    /// Version range unpack accepts: a requested cut version is clamped to CURRVERSION and must not
    /// fall below BASEVERSION.
    /// </summary>
    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;
    public UInt32 dwID;
    public UInt16 wLevel;
    /// <summary>
    /// Largest allowed wire length of szName in bytes, terminating zero included; unpack rejects
    /// longer values with TDR_ERR_STR_LEN_TOO_BIG. The other LENGTH_ fields cap their strings the
    /// same way.
    /// </summary>
    public static readonly uint LENGTH_szName = 32;
    /// <summary>
    /// Receives the raw bytes of szName during unpack. It starts at one byte and is replaced by an
    /// array of exactly the wire length when that length is larger, so a one-byte string (just the
    /// zero) reuses it.
    /// </summary>
    private byte[] szName_ByteArray = new byte[1];
    public UInt32 dwType;
    public byte bIsPermanent;
    /// <summary>
    /// Fixed at three entries; unpack always reads exactly three Int32 values with no count prefix.
    /// </summary>
    public Int32[] ActiveParam = new Int32[3];
    public UInt16 wQuality;
    public UInt32 dwGetDisplay;
    public UInt32 dwPreview;
    public UInt32 dwRelativeExpire;
    public static readonly uint LENGTH_szImageTitleName = 32;
    private byte[] szImageTitleName_ByteArray = new byte[1];
    public static readonly uint LENGTH_szAbsoluteExpire = 32;
    private byte[] szAbsoluteExpire_ByteArray = new byte[1];
    public static readonly uint LENGTH_szDesc = 256;
    private byte[] szDesc_ByteArray = new byte[1];
    public static readonly uint LENGTH_szGetWayDes = 256;
    private byte[] szGetWayDes_ByteArray = new byte[1];

    /// <summary>
    /// Stays empty until an unpack call succeeds, since only TransferData assigns it.
    /// </summary>
    public String szName = string.Empty;

    public String szImageTitleName = string.Empty;

    public String szAbsoluteExpire = string.Empty;

    public String szDesc = string.Empty;

    public String szGetWayDes = string.Empty;
    public ResGameTitleConf()
    {
    }
    /// <summary>
    /// Decodes each staging byte array with StringOperator.ToUtf8String into its public string,
    /// then sets the array to null. It runs once, at the end of a successful unpack, and the byte
    /// arrays are null afterwards.
    /// </summary>
    private void TransferData()
    {
		this.szName = Assets.Plugins.Common.StringOperator.ToUtf8String(this.szName_ByteArray);
		this.szName_ByteArray = null;
		this.szImageTitleName = Assets.Plugins.Common.StringOperator.ToUtf8String(this.szImageTitleName_ByteArray);
		this.szImageTitleName_ByteArray = null;
		this.szAbsoluteExpire = Assets.Plugins.Common.StringOperator.ToUtf8String(this.szAbsoluteExpire_ByteArray);
		this.szAbsoluteExpire_ByteArray = null;
		this.szDesc = Assets.Plugins.Common.StringOperator.ToUtf8String(this.szDesc_ByteArray);
		this.szDesc_ByteArray = null;
		this.szGetWayDes = Assets.Plugins.Common.StringOperator.ToUtf8String(this.szGetWayDes_ByteArray);
		this.szGetWayDes_ByteArray = null;
    }

    /// <summary>
    /// Returns TDR_NO_ERROR without touching any member; defaults come from the field initializers.
    /// </summary>
    public TdrError.ErrorType construct()
    {
        TdrError.ErrorType t_ret = TdrError.ErrorType.TDR_NO_ERROR;
        
        return t_ret;
    }
    
    /// <summary>
    /// Reads members strictly in wire order, so moving any read changes how every later byte is
    /// interpreted. On an error return, members read so far keep their new values while the string
    /// fields keep their old ones, because TransferData runs only at the end.
    /// </summary>
    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType t_ret = TdrError.ErrorType.TDR_NO_ERROR;

        /* calc actual cut version */
        if (cutVer == 0 || CURRVERSION < cutVer)
        {
            // A cut version of 0 or one above CURRVERSION becomes CURRVERSION; for example, 0 and
            // 5 both become 1.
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

        /* unpack for member wLevel */
        t_ret = srcBuf.readUInt16(ref this.wLevel);
        if (t_ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return  t_ret;
        }
        // Each string is length-prefixed: a 32-bit byte count that includes the terminating zero,
        // then the bytes themselves.
        uint szName_rawlen = 0;
        t_ret = srcBuf.readUInt32(ref szName_rawlen);
        if (t_ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return  t_ret;
        }
        // Checked before the array is sized, so the allocation below never exceeds the bytes
        // actually left in the buffer.
        if (szName_rawlen > srcBuf.getLeftSize())
        {
            return  TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }

        // The array only grows. A length up to LENGTH_szName gets a new array of exactly that
        // size, a longer one fails with TDR_ERR_STR_LEN_TOO_BIG, and a length that fits the
        // existing array keeps it. Example: rawlen 10 against the initial 1-byte array allocates
        // 10 bytes; rawlen 40 fails.
        if ( szName_rawlen > szName_ByteArray.GetLength(0) )
        {
            if (szName_rawlen <= LENGTH_szName)
            {
				this.szName_ByteArray = new byte[szName_rawlen];
            }
            else
            {
                return  TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
        }

        // A zero length is refused because every string must carry at least its terminating zero.
        if (szName_rawlen < 1)
        {
            return  TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }

        t_ret = srcBuf.readCString(ref szName_ByteArray, (int)szName_rawlen);
        if (t_ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return  t_ret;
        }

        // The last byte read must be the terminator; for rawlen 4 that is index 3.
        if (szName_ByteArray[szName_rawlen - 1] != 0)
        {
            return  TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }

        // cstrlen plus one must equal rawlen, so the first zero byte has to be the last one. Bytes
        // 'a','b','c',0 with rawlen 4 give 3+1=4 and pass, while 'a',0,'b',0 give 1+1=2 and fail
        // with TDR_ERR_STR_LEN_CONFLICT.
        int szName_tmp_strlen = TdrTypeUtil.cstrlen(szName_ByteArray) + 1;
        if (szName_rawlen != szName_tmp_strlen)
        {
            return  TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }

        /* unpack for member dwType */
        t_ret = srcBuf.readUInt32(ref this.dwType);
        if (t_ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return  t_ret;
        }

        /* unpack for member bIsPermanent */
        t_ret = srcBuf.readUInt8(ref this.bIsPermanent);
        if (t_ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return  t_ret;
        }
        // An error on any element returns at once, leaving earlier elements updated and later ones
        // unchanged.
        for (int i0 = 0; i0 < 3; i0++)
        {

            /* unpack for member ActiveParam[i0] */
            t_ret = srcBuf.readInt32(ref this.ActiveParam[i0]);
            if (t_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return  t_ret;
            }

        }

        /* unpack for member wQuality */
        t_ret = srcBuf.readUInt16(ref this.wQuality);
        if (t_ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return  t_ret;
        }

        /* unpack for member dwGetDisplay */
        t_ret = srcBuf.readUInt32(ref this.dwGetDisplay);
        if (t_ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return  t_ret;
        }

        /* unpack for member dwPreview */
        t_ret = srcBuf.readUInt32(ref this.dwPreview);
        if (t_ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return  t_ret;
        }

        /* unpack for member dwRelativeExpire */
        t_ret = srcBuf.readUInt32(ref this.dwRelativeExpire);
        if (t_ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return  t_ret;
        }
        // szImageTitleName, szAbsoluteExpire, szDesc and szGetWayDes go through the same length,
        // bounds, terminator and embedded-zero checks as szName, each against its own LENGTH_ cap.
        uint szImageTitleName_rawlen = 0;
        t_ret = srcBuf.readUInt32(ref szImageTitleName_rawlen);
        if (t_ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return  t_ret;
        }
        if (szImageTitleName_rawlen > srcBuf.getLeftSize())
        {
            return  TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }

        if ( szImageTitleName_rawlen > szImageTitleName_ByteArray.GetLength(0) )
        {
            if (szImageTitleName_rawlen <= LENGTH_szImageTitleName)
            {
				this.szImageTitleName_ByteArray = new byte[szImageTitleName_rawlen];
            }
            else
            {
                return  TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
        }

        if (szImageTitleName_rawlen < 1)
        {
            return  TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }

        t_ret = srcBuf.readCString(ref szImageTitleName_ByteArray, (int)szImageTitleName_rawlen);
        if (t_ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return  t_ret;
        }

        if (szImageTitleName_ByteArray[szImageTitleName_rawlen - 1] != 0)
        {
            return  TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }

        int szImageTitleName_tmp_strlen = TdrTypeUtil.cstrlen(szImageTitleName_ByteArray) + 1;
        if (szImageTitleName_rawlen != szImageTitleName_tmp_strlen)
        {
            return  TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        uint szAbsoluteExpire_rawlen = 0;
        t_ret = srcBuf.readUInt32(ref szAbsoluteExpire_rawlen);
        if (t_ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return  t_ret;
        }
        if (szAbsoluteExpire_rawlen > srcBuf.getLeftSize())
        {
            return  TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }

        if ( szAbsoluteExpire_rawlen > szAbsoluteExpire_ByteArray.GetLength(0) )
        {
            if (szAbsoluteExpire_rawlen <= LENGTH_szAbsoluteExpire)
            {
				this.szAbsoluteExpire_ByteArray = new byte[szAbsoluteExpire_rawlen];
            }
            else
            {
                return  TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
        }

        if (szAbsoluteExpire_rawlen < 1)
        {
            return  TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }

        t_ret = srcBuf.readCString(ref szAbsoluteExpire_ByteArray, (int)szAbsoluteExpire_rawlen);
        if (t_ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return  t_ret;
        }

        if (szAbsoluteExpire_ByteArray[szAbsoluteExpire_rawlen - 1] != 0)
        {
            return  TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }

        int szAbsoluteExpire_tmp_strlen = TdrTypeUtil.cstrlen(szAbsoluteExpire_ByteArray) + 1;
        if (szAbsoluteExpire_rawlen != szAbsoluteExpire_tmp_strlen)
        {
            return  TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        uint szDesc_rawlen = 0;
        t_ret = srcBuf.readUInt32(ref szDesc_rawlen);
        if (t_ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return  t_ret;
        }
        if (szDesc_rawlen > srcBuf.getLeftSize())
        {
            return  TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }

        if ( szDesc_rawlen > szDesc_ByteArray.GetLength(0) )
        {
            if (szDesc_rawlen <= LENGTH_szDesc)
            {
				this.szDesc_ByteArray = new byte[szDesc_rawlen];
            }
            else
            {
                return  TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
        }

        if (szDesc_rawlen < 1)
        {
            return  TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }

        t_ret = srcBuf.readCString(ref szDesc_ByteArray, (int)szDesc_rawlen);
        if (t_ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return  t_ret;
        }

        if (szDesc_ByteArray[szDesc_rawlen - 1] != 0)
        {
            return  TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }

        int szDesc_tmp_strlen = TdrTypeUtil.cstrlen(szDesc_ByteArray) + 1;
        if (szDesc_rawlen != szDesc_tmp_strlen)
        {
            return  TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        uint szGetWayDes_rawlen = 0;
        t_ret = srcBuf.readUInt32(ref szGetWayDes_rawlen);
        if (t_ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return  t_ret;
        }
        if (szGetWayDes_rawlen > srcBuf.getLeftSize())
        {
            return  TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }

        if ( szGetWayDes_rawlen > szGetWayDes_ByteArray.GetLength(0) )
        {
            if (szGetWayDes_rawlen <= LENGTH_szGetWayDes)
            {
				this.szGetWayDes_ByteArray = new byte[szGetWayDes_rawlen];
            }
            else
            {
                return  TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
        }

        if (szGetWayDes_rawlen < 1)
        {
            return  TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }

        t_ret = srcBuf.readCString(ref szGetWayDes_ByteArray, (int)szGetWayDes_rawlen);
        if (t_ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return  t_ret;
        }

        if (szGetWayDes_ByteArray[szGetWayDes_rawlen - 1] != 0)
        {
            return  TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }

        int szGetWayDes_tmp_strlen = TdrTypeUtil.cstrlen(szGetWayDes_ByteArray) + 1;
        if (szGetWayDes_rawlen != szGetWayDes_tmp_strlen)
        {
            return  TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
		// Reached only when every member has been decoded and validated; converts the staging
		// buffers to strings.
		TransferData();
        return t_ret;
    }
}
}

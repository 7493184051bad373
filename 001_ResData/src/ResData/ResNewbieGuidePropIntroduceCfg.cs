/*
 * Describes one item-introduction entry decoded from a TDR read buffer: an id, three
 * length-prefixed strings and up to three nested ResNewbieGuidePropIntroduceData items. unpack
 * reads the fields in wire order, putting each string into a private byte array. Each nested item
 * gets the same buffer and the clamped cut version, so it consumes the bytes right after the count
 * byte. Only when every read succeeds does unpack call TransferData to turn the byte arrays into
 * the public strings. Any error code stops decoding at once and skips TransferData, so the string
 * fields keep their earlier values.
 */
using System.Xml.Serialization;
using tsf4g_tdr_csharp;
using Assets.Plugins.Common;

namespace ResData
{
public class ResNewbieGuidePropIntroduceCfg
{
    public ResNewbieGuidePropIntroduceCfg()
    {
        // Each string buffer starts one byte long and is replaced in unpack when an incoming
        // length is larger. astPropItems starts with one ready item, so a count of 1 needs no new
        // array.
        szTitle_ByteArray = new byte[1];
        szText_ByteArray = new byte[1];
        szAudioEventName_ByteArray = new byte[1];
        this.astPropItems = new ResNewbieGuidePropIntroduceData[1]{new ResNewbieGuidePropIntroduceData()};
        szTitle = string.Empty;
        szText = string.Empty;
        szAudioEventName = string.Empty;
    }

    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;

    /// <summary>
    /// Upper bounds, in bytes including the terminating zero, on the lengths unpack accepts for
    /// each string; a longer length prefix yields TDR_ERR_STR_LEN_TOO_BIG.
    /// </summary>
    public static readonly uint LENGTH_szTitle = 32;
    public static readonly uint LENGTH_szText = 64;
    public static readonly uint LENGTH_szAudioEventName = 64;

    public int iID;        /*标识号*/
         /*szTitle*/
    private byte[] szTitle_ByteArray;
    public string szTitle;
         /*szText*/
    private byte[] szText_ByteArray;
    public string szText;
         /*szAudioEventName*/
    private byte[] szAudioEventName_ByteArray;
    public string szAudioEventName;
    public byte bPropNum;        /*显示有几组属性*/
    /// <summary>
    /// Only the first bPropNum entries hold decoded data; the array can be longer than the count,
    /// for example length 1 with a count of 0.
    /// </summary>
    public ResNewbieGuidePropIntroduceData[] astPropItems;


    /// <summary>
    /// Decodes the three byte arrays as UTF-8 into the public strings and nulls the arrays; unpack
    /// calls it only as its last step.
    /// </summary>
    private void TransferData()
    {
        szTitle = StringOperator.ToUtf8String(szTitle_ByteArray);
        szTitle_ByteArray = null;
        szText = StringOperator.ToUtf8String(szText_ByteArray);
        szText_ByteArray = null;
        szAudioEventName = StringOperator.ToUtf8String(szAudioEventName_ByteArray);
        szAudioEventName_ByteArray = null;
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

        ret = srcBuf.readInt32(ref this.iID);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            return ret;

        { 
            // Each string is a 32-bit length that counts the trailing zero byte, followed by that
            // many bytes. The length must fit in the bytes left in the buffer and must be at least
            // 1. When the buffer has to grow, the length must also not exceed LENGTH_szTitle.
            uint szTitle_len = 0;
            ret = srcBuf.readUInt32(ref szTitle_len);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            if (szTitle_len > srcBuf.getLeftSize())
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            if (szTitle_len > szTitle_ByteArray.GetLength(0))
            {
                if (szTitle_len <= LENGTH_szTitle)
                    szTitle_ByteArray = new byte[szTitle_len];
                else
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if (1 > szTitle_len)
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;

            ret = srcBuf.readCString(ref this.szTitle_ByteArray, (int)szTitle_len);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            // The last byte must be zero and cstrlen+1 must equal the length, so the string holds
            // exactly one zero, at its end. For length 6, the bytes "hello\0" pass (5+1=6), while
            // "he\0lo\0" fails (2+1=3).
            if (0 != this.szTitle_ByteArray[szTitle_len-1])
                return  TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            int szTitle_actual_len = TdrTypeUtil.cstrlen(this.szTitle_ByteArray) + 1;
            if (szTitle_len != szTitle_actual_len)
                return  TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }

        { 
            // Same layout and checks as the title, capped by LENGTH_szText at 64 bytes.
            uint szText_len = 0;
            ret = srcBuf.readUInt32(ref szText_len);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            if (szText_len > srcBuf.getLeftSize())
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            if (szText_len > szText_ByteArray.GetLength(0))
            {
                if (szText_len <= LENGTH_szText)
                    szText_ByteArray = new byte[szText_len];
                else
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if (1 > szText_len)
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;

            ret = srcBuf.readCString(ref this.szText_ByteArray, (int)szText_len);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            if (0 != this.szText_ByteArray[szText_len-1])
                return  TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            int szText_actual_len = TdrTypeUtil.cstrlen(this.szText_ByteArray) + 1;
            if (szText_len != szText_actual_len)
                return  TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }

        { 
            // Same layout and checks again, capped by LENGTH_szAudioEventName at 64 bytes.
            uint szAudioEventName_len = 0;
            ret = srcBuf.readUInt32(ref szAudioEventName_len);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            if (szAudioEventName_len > srcBuf.getLeftSize())
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            if (szAudioEventName_len > szAudioEventName_ByteArray.GetLength(0))
            {
                if (szAudioEventName_len <= LENGTH_szAudioEventName)
                    szAudioEventName_ByteArray = new byte[szAudioEventName_len];
                else
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if (1 > szAudioEventName_len)
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;

            ret = srcBuf.readCString(ref this.szAudioEventName_ByteArray, (int)szAudioEventName_len);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            if (0 != this.szAudioEventName_ByteArray[szAudioEventName_len-1])
                return  TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            int szAudioEventName_actual_len = TdrTypeUtil.cstrlen(this.szAudioEventName_ByteArray) + 1;
            if (szAudioEventName_len != szAudioEventName_actual_len)
                return  TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }

        ret = srcBuf.readUInt8(ref this.bPropNum);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            return ret;

        // At most three items are accepted; a count of 4 or more returns
        // TDR_ERR_REFER_SURPASS_COUNT before anything is allocated.
        if (3 < this.bPropNum)
            return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        // The array is replaced only when it is too short. For example, a count of 2 against the
        // starting length of 1 builds two fresh items, while a count of 0 skips both loops and
        // reads no item bytes.
        if (this.astPropItems.Length < this.bPropNum)
        {
            this.astPropItems = new ResNewbieGuidePropIntroduceData[this.bPropNum];
            for (int i = 0; i < this.bPropNum; ++i)
            {
                this.astPropItems[i] = new ResNewbieGuidePropIntroduceData();
            }
        }
        for (int i = 0; i < this.bPropNum; ++i)
        {
            // Each item reads its own bytes from the shared buffer in turn, and the already
            // clamped cutVer is passed down.
            ret = this.astPropItems[i].unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
        }

        TransferData();		
        return ret;
    }
}
}

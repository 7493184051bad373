/*
 * Holds one skill record read from a TDR read buffer. The layout is ten scalar fields, then a
 * fixed block of four 32-bit buff ids, then three length-prefixed strings for the name, detail
 * text and level-up text. unpack fills the scalars directly and reads each string into a private
 * byte array. Each string prefix is checked against the bytes left and its LENGTH_ cap, and the
 * string must end in a single terminating zero. Only after the last string passes does
 * TransferData decode the arrays as UTF-8 into the public strings and null them; any earlier error
 * returns with the strings unchanged.
 */
using System.Xml.Serialization;
using Assets.Plugins.Common;
using tsf4g_tdr_csharp;

namespace ResData
{
public class ResTaldanexHeroSkillCfg
{
    public ResTaldanexHeroSkillCfg()
    {
        // Fixed at four entries because unpack writes BuffIds[0] to BuffIds[3] with no count
        // prefix; a shorter array would put the loop index out of range.
        BuffIds = new uint[4];

        szName_ByteArray = new byte[1];
        szDetailDesc_ByteArray = new byte[1];
        szUpLvDesc_ByteArray = new byte[1];
        szName = string.Empty;
        szDetailDesc = string.Empty;
        szUpLvDesc = string.Empty;
    }

    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;

    /// <summary>
    /// Caps in bytes, including the terminating zero: the name up to 32, the detail text up to 512
    /// and the level-up text up to 256.
    /// </summary>
    public static readonly uint LENGTH_szName = 32;
    public static readonly uint LENGTH_szDetailDesc = 512;
    public static readonly uint LENGTH_szUpLvDesc = 256;


    public ushort wID;        /* battle logic use skillid*/
    public byte bLevel;        /* skill level , do not use this field to picture the skill rare , use skill souce to distinct rarize*/
    public ushort wHeroID;        /* hero id , 0 means useables*/
    public uint dwUnlockID;        /* unlock id , refrence to accomplishment table*/
    public byte bType;        /* skilltype 0 g-active non-target 1 g-passive 2 g-active target*/
    public byte bAgeSeq;        /* generator sequence: 0 means can not be generate*/
    public byte bEnergyPoint;        /* the energy point need by active skill*/
    public byte bCdCnt;        /* the need skill cd round*/
    public uint dwUpLvCoinCnt;        /* up level need consume coin count*/
    public byte bUpLvHeroCnt;        /* up level need consume hero count*/
    public uint[] BuffIds;
         /*szName*/
    private byte[] szName_ByteArray;
    public string szName;        /* skill name*/
         /*szDetailDesc*/
    private byte[] szDetailDesc_ByteArray;
    public string szDetailDesc;        /* skill detail desc*/
         /*szUpLvDesc*/
    private byte[] szUpLvDesc_ByteArray;
    public string szUpLvDesc;        /* uplevel description*/

    /// <summary>
    /// Converts each byte array into its string and drops the array, so the strings change only
    /// when every field has decoded.
    /// </summary>
    private void TransferData()
    {
        szName = StringOperator.ToUtf8String(szName_ByteArray);
        szName_ByteArray = null;
        szDetailDesc = StringOperator.ToUtf8String(szDetailDesc_ByteArray);
        szDetailDesc_ByteArray = null;
        szUpLvDesc = StringOperator.ToUtf8String(szUpLvDesc_ByteArray);
        szUpLvDesc_ByteArray = null;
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

        // Wire order of the scalar part is 2+1+2+4+1+1+1+1+4+1 bytes, 18 in all, before the buff
        // ids.
        ret = srcBuf.readUInt16(ref this.wID);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            return ret;

        ret = srcBuf.readUInt8(ref this.bLevel);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            return ret;

        ret = srcBuf.readUInt16(ref this.wHeroID);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            return ret;

        ret = srcBuf.readUInt32(ref this.dwUnlockID);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            return ret;

        ret = srcBuf.readUInt8(ref this.bType);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            return ret;

        ret = srcBuf.readUInt8(ref this.bAgeSeq);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            return ret;

        ret = srcBuf.readUInt8(ref this.bEnergyPoint);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            return ret;

        ret = srcBuf.readUInt8(ref this.bCdCnt);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            return ret;

        ret = srcBuf.readUInt32(ref this.dwUpLvCoinCnt);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            return ret;

        ret = srcBuf.readUInt8(ref this.bUpLvHeroCnt);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            return ret;

        // There are always four buff ids, 16 bytes, whatever their values; no count is read, so
        // the data must carry all four.
        for (int i = 0; i < 4; ++i)
        {
            ret = srcBuf.readUInt32(ref this.BuffIds[i]);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
        }

        { 
            // Same string layout as the others: a 32-bit length that counts the trailing zero,
            // then that many bytes. For example, a 5-byte name plus its zero arrives as 6, and a
            // prefix of 33 or more is rejected with TDR_ERR_STR_LEN_TOO_BIG.
            uint szName_len = 0;
            ret = srcBuf.readUInt32(ref szName_len);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            if (szName_len > srcBuf.getLeftSize())
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            if (szName_len > szName_ByteArray.GetLength(0))
            {
                if (szName_len <= LENGTH_szName)
                    szName_ByteArray = new byte[szName_len];
                else
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if (1 > szName_len)
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;

            ret = srcBuf.readCString(ref this.szName_ByteArray, (int)szName_len);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            // The length must point exactly at the only zero: the last byte is zero and cstrlen+1
            // equals the length.
            if (0 != this.szName_ByteArray[szName_len-1])
                return  TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            int szName_actual_len = TdrTypeUtil.cstrlen(this.szName_ByteArray) + 1;
            if (szName_len != szName_actual_len)
                return  TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }

        { 
            uint szDetailDesc_len = 0;
            ret = srcBuf.readUInt32(ref szDetailDesc_len);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            if (szDetailDesc_len > srcBuf.getLeftSize())
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            // The detail buffer grows straight to the prefix length, up to 512 bytes; it is never
            // grown past LENGTH_szDetailDesc.
            if (szDetailDesc_len > szDetailDesc_ByteArray.GetLength(0))
            {
                if (szDetailDesc_len <= LENGTH_szDetailDesc)
                    szDetailDesc_ByteArray = new byte[szDetailDesc_len];
                else
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            // A zero length is refused here, since even an empty string needs its terminating
            // byte.
            if (1 > szDetailDesc_len)
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;

            ret = srcBuf.readCString(ref this.szDetailDesc_ByteArray, (int)szDetailDesc_len);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            if (0 != this.szDetailDesc_ByteArray[szDetailDesc_len-1])
                return  TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            int szDetailDesc_actual_len = TdrTypeUtil.cstrlen(this.szDetailDesc_ByteArray) + 1;
            if (szDetailDesc_len != szDetailDesc_actual_len)
                return  TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }

        { 
            uint szUpLvDesc_len = 0;
            ret = srcBuf.readUInt32(ref szUpLvDesc_len);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            if (szUpLvDesc_len > srcBuf.getLeftSize())
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            // Same check against LENGTH_szUpLvDesc, which is 256 bytes.
            if (szUpLvDesc_len > szUpLvDesc_ByteArray.GetLength(0))
            {
                if (szUpLvDesc_len <= LENGTH_szUpLvDesc)
                    szUpLvDesc_ByteArray = new byte[szUpLvDesc_len];
                else
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if (1 > szUpLvDesc_len)
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;

            ret = srcBuf.readCString(ref this.szUpLvDesc_ByteArray, (int)szUpLvDesc_len);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            if (0 != this.szUpLvDesc_ByteArray[szUpLvDesc_len-1])
                return  TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            int szUpLvDesc_actual_len = TdrTypeUtil.cstrlen(this.szUpLvDesc_ByteArray) + 1;
            if (szUpLvDesc_len != szUpLvDesc_actual_len)
                return  TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }

        // The strings are decoded only here, after all reads, and ret is TDR_NO_ERROR at this
        // point.
        TransferData();		
        return ret;
    }
}
}

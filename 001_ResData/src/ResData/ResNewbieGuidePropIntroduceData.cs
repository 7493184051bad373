/*
 * Holds one item-introduction entry read from a TDR read buffer by unpack: a type byte, three
 * signed parameters, a length-prefixed name string and an index byte, in that order. The name
 * bytes are first read into a private array and checked for length and terminator. TransferData
 * turns them into szPrepareGoName only after the final byte is read. Any earlier error returns
 * without that step.
 */
using System.Xml.Serialization;
using tsf4g_tdr_csharp;
using Assets.Plugins.Common;

namespace ResData
{
public class ResNewbieGuidePropIntroduceData
{
    public ResNewbieGuidePropIntroduceData()
    {
        // A one-byte starting buffer; unpack allocates a larger one when the length prefix exceeds
        // it, up to LENGTH_szPrepareGoName.
        szPrepareGoName_ByteArray = new byte[1];
        szPrepareGoName = string.Empty;
    }

    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;

    public static readonly uint LENGTH_szPrepareGoName = 64;

    public byte bType;        /*0x00-马上引导 0x01-逐个弹出 0x02-装备筛选*/
    public int iParam1;        /*0x00-物品id 0x01-无意义 0x02-筛选类型id 1 红药药水 2 蓝药药水 3 力量 4 敏捷 5 智力 6 buff药水 7 防御 8双属性*/
    public int iParam2;        /*0x00-无意义 0x01-物品数量 0x02-装备筛选出来的总个数*/
    public int iParam3;        /*0x00-无意义 0x01-物品数量 0x02-筛选下的物品数量*/
         /*szPrepareGoName*/
    private byte[] szPrepareGoName_ByteArray;
    /// <summary>
    /// Declared before szPrepareGoName but read after it: the wire order is fixed by unpack, not by
    /// declaration order.
    /// </summary>
    public byte bPrepareGoIndex;
    public string szPrepareGoName;


    private void TransferData()
    {
        szPrepareGoName = StringOperator.ToUtf8String(szPrepareGoName_ByteArray);
        szPrepareGoName_ByteArray = null;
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

        ret = srcBuf.readUInt8(ref this.bType);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            return ret;

        ret = srcBuf.readInt32(ref this.iParam1);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            return ret;

        ret = srcBuf.readInt32(ref this.iParam2);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            return ret;

        ret = srcBuf.readInt32(ref this.iParam3);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            return ret;

        { 
            // The length prefix counts the trailing zero, so a 10-byte name arrives as 11. A
            // prefix of 65 or more that exceeds the current buffer is rejected as too big, and 0
            // is rejected as too small.
            uint szPrepareGoName_len = 0;
            ret = srcBuf.readUInt32(ref szPrepareGoName_len);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            if (szPrepareGoName_len > srcBuf.getLeftSize())
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            if (szPrepareGoName_len > szPrepareGoName_ByteArray.GetLength(0))
            {
                if (szPrepareGoName_len <= LENGTH_szPrepareGoName)
                    szPrepareGoName_ByteArray = new byte[szPrepareGoName_len];
                else
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if (1 > szPrepareGoName_len)
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;

            ret = srcBuf.readCString(ref this.szPrepareGoName_ByteArray, (int)szPrepareGoName_len);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            // The final byte must be the only zero. If cstrlen+1 differs from the length, as
            // happens with an embedded zero, the result is TDR_ERR_STR_LEN_CONFLICT.
            if (0 != this.szPrepareGoName_ByteArray[szPrepareGoName_len-1])
                return  TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            int szPrepareGoName_actual_len = TdrTypeUtil.cstrlen(this.szPrepareGoName_ByteArray) + 1;
            if (szPrepareGoName_len != szPrepareGoName_actual_len)
                return  TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }

        ret = srcBuf.readUInt8(ref this.bPrepareGoIndex);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            return ret;

        TransferData();		
        return ret;
    }
}
}

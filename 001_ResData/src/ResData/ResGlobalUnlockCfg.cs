/*
 * Holds one unlock-condition record and fills it from a TDR read buffer. unpack first normalises
 * the requested cut version. It then reads the id, the condition byte and three signed parameters
 * in that fixed order. It stops at the first read that does not return TDR_NO_ERROR. construct and
 * TransferData do no work here.
 */
using System.Xml.Serialization;
using Assets.Plugins.Common;
using tsf4g_tdr_csharp;

namespace ResData
{
public class ResGlobalUnlockCfg
{
    public ResGlobalUnlockCfg()
    {
    }

    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;


    public uint dwId;        /* Id*/
    public byte bUnlockCond;        /* 解锁条件*/
    public int iParam1;        /* 参数1*/
    public int iParam2;        /* 参数2*/
    public int iParam3;        /* 参数3*/

    private void TransferData()
    {
    }

    public TdrError.ErrorType construct()
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        return ret;
    }

    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,  uint cutVer)
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

        
        // A cutVer of 0, or one above CURRVERSION, is treated as CURRVERSION; with both constants
        // at 1, a request for 0 or 7 becomes 1.
        if (0 == cutVer || CURRVERSION < cutVer)
            cutVer = CURRVERSION;
        if (BASEVERSION > cutVer)
            return	TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

        // Wire order is dwId (4 bytes), bUnlockCond (1), then iParam1 to iParam3 (4 each), 17
        // bytes in all. If a read fails, the fields already read keep their new values.
        ret = srcBuf.readUInt32(ref this.dwId);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            return ret;

        ret = srcBuf.readUInt8(ref this.bUnlockCond);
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

        TransferData();		
        return ret;
    }
}
}

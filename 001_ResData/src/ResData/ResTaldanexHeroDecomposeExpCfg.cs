/*
 * Holds one decompose-experience record and fills it from a TDR read buffer. unpack normalises the
 * cut version, then reads a 16-bit id, two bytes and three unsigned 32-bit amounts, 16 bytes in
 * all. It returns the first error code it meets, and TransferData and construct do nothing.
 */
using System.Xml.Serialization;
using Assets.Plugins.Common;
using tsf4g_tdr_csharp;

namespace ResData
{
public class ResTaldanexHeroDecomposeExpCfg
{
    public ResTaldanexHeroDecomposeExpCfg()
    {
    }

    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;


    public ushort wID;        /* src hero id*/
    public byte bRebirthRank;        /* the target hero rebirth rank*/
    public byte bLevel;        /* the target hero level*/
    public uint dwDogFoodExp;        /* get how much exp when dog food feed the decompose hero*/
    public uint dwDecomposeExp;        /* get how much exp when the target hero decompose*/
    public uint dwDecomposeMoney;        /* the hero decompose get value*/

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

        
        // Example: cutVer 0 and cutVer 3 both become 1 here, the only version this layout accepts.
        if (0 == cutVer || CURRVERSION < cutVer)
            cutVer = CURRVERSION;
        if (BASEVERSION > cutVer)
            return	TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

        ret = srcBuf.readUInt16(ref this.wID);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            return ret;

        ret = srcBuf.readUInt8(ref this.bRebirthRank);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            return ret;

        ret = srcBuf.readUInt8(ref this.bLevel);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            return ret;

        // The three amounts are read as unsigned 32-bit values, so each can range from 0 to
        // 4294967295.
        ret = srcBuf.readUInt32(ref this.dwDogFoodExp);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            return ret;

        ret = srcBuf.readUInt32(ref this.dwDecomposeExp);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            return ret;

        ret = srcBuf.readUInt32(ref this.dwDecomposeMoney);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            return ret;

        TransferData();		
        return ret;
    }
}
}

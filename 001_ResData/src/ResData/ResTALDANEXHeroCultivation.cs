/*
 * Unpacks the hero cultivation configuration rows from a TDR read buffer. PropConf,
 * CultivationPropConf and CultivationCostObjCfg read two or three 32-bit values each. The larger
 * rows read their own IDs first, then delegate to fixed-size arrays of those records and to a
 * ResPriceConf, passing the clamped version on. Constructors create every nested object in advance
 * because unpack calls into them directly. Each unpack returns at the first error, leaving the
 * fields read so far updated.
 */
using System;

using tsf4g_tdr_csharp;

namespace ResData
{
/// <summary>
/// A pair of 32-bit values, type then parameter, read in that order for 8 bytes.
/// </summary>
public class PropConf
{
    public uint dwType;
    public uint dwParam;
    public static readonly System.UInt32 BASEVERSION = 1;
    public static readonly System.UInt32 CURRVERSION = 1;
    private void TransferData()
    {
    }

    public TdrError.ErrorType construct()
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        return iRet;
    }

    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, System.UInt32 cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        // cutVer 0 or anything above 1 becomes 1 before the reads.
        if( 0 == cutVer || CURRVERSION < cutVer )
        {
            cutVer = CURRVERSION;
        }
        if( BASEVERSION > cutVer )
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        iRet = srcBuf.readUInt32(ref dwType);
        if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;
        iRet = srcBuf.readUInt32(ref dwParam);
        if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;
        TransferData();
        return iRet;
    }

}
/// <summary>
/// Like PropConf with a second parameter: three 32-bit values, 12 bytes.
/// </summary>
public class CultivationPropConf
{
    public uint dwType;
    public uint dwParam1;
    public uint dwParam2;
    public static readonly System.UInt32 BASEVERSION = 1;
    public static readonly System.UInt32 CURRVERSION = 1;
    private void TransferData()
    {
    }

    public TdrError.ErrorType construct()
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        return iRet;
    }

    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, System.UInt32 cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        if( 0 == cutVer || CURRVERSION < cutVer )
        {
            cutVer = CURRVERSION;
        }
        if( BASEVERSION > cutVer )
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        iRet = srcBuf.readUInt32(ref dwType);
        if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;
        iRet = srcBuf.readUInt32(ref dwParam1);
        if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;
        iRet = srcBuf.readUInt32(ref dwParam2);
        if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;
        TransferData();
        return iRet;
    }

}
/// <summary>
/// One cultivation row per hero and level: three 32-bit IDs followed by exactly two
/// CultivationPropConf entries, 12 plus 2 times 12, 36 bytes.
/// </summary>
public class ResTaldanexHeroCultivationPropConf
{
    public uint dwHeroID;
    public uint dwLevel;
    public uint dwCostID;
    public CultivationPropConf[] astProp;
    public ResTaldanexHeroCultivationPropConf()
    {
        // The array length 2 must match the loop count in unpack; a shorter array would throw
        // IndexOutOfRangeException there.
        astProp = new CultivationPropConf[2];
        for( int i = 0; i < 2; ++i )
        {
            this.astProp[i] = new CultivationPropConf();
        }
    }

    public static readonly System.UInt32 BASEVERSION = 1;
    public static readonly System.UInt32 CURRVERSION = 1;
    private void TransferData()
    {
    }

    /// <summary>
    /// construct does no work and returns TDR_NO_ERROR; fields keep their defaults or the values of
    /// the last unpack.
    /// </summary>
    public TdrError.ErrorType construct()
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        return iRet;
    }

    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, System.UInt32 cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        if( 0 == cutVer || CURRVERSION < cutVer )
        {
            cutVer = CURRVERSION;
        }
        if( BASEVERSION > cutVer )
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        iRet = srcBuf.readUInt32(ref dwHeroID);
        if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;
        iRet = srcBuf.readUInt32(ref dwLevel);
        if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;
        iRet = srcBuf.readUInt32(ref dwCostID);
        if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;
        // The version already clamped above is handed to each entry, which clamps it again and
        // gets the same value.
        for (int i = 0; i < 2; ++i)
        {
           iRet = astProp[i].unpack(ref srcBuf, cutVer);
           if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
               return iRet;
        }
        TransferData();
        return iRet;
    }

}
/// <summary>
/// One cost entry of three 32-bit values, ID, count and pay-back, 12 bytes.
/// </summary>
public class CultivationCostObjCfg
{
    public uint dwID;
    public uint dwNum;
    public uint dwPayBack;
    public static readonly System.UInt32 BASEVERSION = 1;
    public static readonly System.UInt32 CURRVERSION = 1;
    private void TransferData()
    {
    }

    public TdrError.ErrorType construct()
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        return iRet;
    }

    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, System.UInt32 cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        if( 0 == cutVer || CURRVERSION < cutVer )
        {
            cutVer = CURRVERSION;
        }
        if( BASEVERSION > cutVer )
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        // ID, count and pay-back are read back to back, each read continuing where the previous
        // one ended.
        iRet = srcBuf.readUInt32(ref dwID);
        if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;
        iRet = srcBuf.readUInt32(ref dwNum);
        if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;
        iRet = srcBuf.readUInt32(ref dwPayBack);
        if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;
        TransferData();
        return iRet;
    }

}
/// <summary>
/// A cost row: its ID, two CultivationCostObjCfg entries and then a price record, read in that
/// order from the same buffer.
/// </summary>
public class ResTaldanexHeroCultivationCostConf
{
    public uint dwCultivationID;
    public CultivationCostObjCfg[] astCostObj;
    public ResPriceConf stPrice;
    public ResTaldanexHeroCultivationCostConf()
    {
        astCostObj = new CultivationCostObjCfg[2];
        for( int i = 0; i < 2; ++i )
        {
            this.astCostObj[i] = new CultivationCostObjCfg();
        }
        // stPrice must exist before unpack, which calls stPrice.unpack without a null check.
        stPrice = new ResPriceConf();
    }

    public static readonly System.UInt32 BASEVERSION = 1;
    public static readonly System.UInt32 CURRVERSION = 1;
    private void TransferData()
    {
    }

    public TdrError.ErrorType construct()
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        return iRet;
    }

    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, System.UInt32 cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        if( 0 == cutVer || CURRVERSION < cutVer )
        {
            cutVer = CURRVERSION;
        }
        if( BASEVERSION > cutVer )
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        iRet = srcBuf.readUInt32(ref dwCultivationID);
        if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;
        // If the second cost entry fails, the first keeps its new values and stPrice is not read
        // at all.
        for (int i = 0; i < 2; ++i)
        {
           iRet = astCostObj[i].unpack(ref srcBuf, cutVer);
           if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
               return iRet;
        }
        // The price record is read last, so its bytes follow the 28 bytes of ID and cost entries.
        iRet = stPrice.unpack(ref srcBuf, cutVer);
        if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;
        TransferData();
        return iRet;
    }

}
/// <summary>
/// A compose row: cost object ID and count, the resulting object's ID, then a price record.
/// </summary>
public class ResComposeCultivationObjConf
{
    public uint dwCostObjID;
    public uint dwCostNum;
    public uint dwComposeObjID;
    public ResPriceConf stPrice;
    public ResComposeCultivationObjConf()
    {
        // Created here so unpack can read into it directly.
        stPrice = new ResPriceConf();
    }

    public static readonly System.UInt32 BASEVERSION = 1;
    public static readonly System.UInt32 CURRVERSION = 1;
    private void TransferData()
    {
    }

    public TdrError.ErrorType construct()
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        return iRet;
    }

    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, System.UInt32 cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        if( 0 == cutVer || CURRVERSION < cutVer )
        {
            cutVer = CURRVERSION;
        }
        if( BASEVERSION > cutVer )
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        // Three 32-bit values come first, 12 bytes, before the nested price record.
        iRet = srcBuf.readUInt32(ref dwCostObjID);
        if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;
        iRet = srcBuf.readUInt32(ref dwCostNum);
        if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;
        iRet = srcBuf.readUInt32(ref dwComposeObjID);
        if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;
        // Any error from the price record is passed up unchanged and TransferData is skipped.
        iRet = stPrice.unpack(ref srcBuf, cutVer);
        if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;
        // TransferData is empty in every class of this file; it is still called at the end of
        // unpack, as in the string-bearing rows.
        TransferData();
        return iRet;
    }

}
}

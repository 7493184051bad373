/*
 * Decodes five small configuration records from a TDR read buffer: a price, a discount with start
 * and end time strings, newbie-guide trigger and skip conditions, and a prepare-battle entry. Each
 * class's unpack normalizes the cut version the same way, reads its fields in declaration order
 * and returns the first error code. Strings use a 32-bit length prefix that counts the trailing
 * zero and are checked against a per-field bound before TransferData converts them. The two
 * condition classes read a fixed number of 32-bit parameters, with no count on the wire.
 */
using System.Xml.Serialization;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using tsf4g_tdr_csharp;

namespace ResData 
{
	// 价格信息配置
	public class ResPriceConf
	{
	    /// <summary>
	    /// The three ints are read in this order as signed 32-bit values with no range check, so
	    /// negative values pass through.
	    /// </summary>
	    public int iPriceType;        //!< 价格类型
	    public int iPriceSubType;        //!< 物品/英雄皮肤ID/英雄AbilityId
	    public int iPriceNum;        //!< 价格数值

	    public static readonly uint BASEVERSION = 1;
	    public static readonly uint CURRVERSION = 1;

	    /// <summary>
	    /// Empty because the record has no string fields to convert.
	    /// </summary>
	    private void TransferData()
	    {
	    }
	    public TdrError.ErrorType construct() 
	    {
	        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
	        return ret;
	    }
	    
	    /// <summary>
	    /// Reads iPriceType, iPriceSubType and iPriceNum in turn. If the second read fails,
	    /// iPriceType has already been overwritten.
	    /// </summary>
	    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	    
	    {
	        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
	        // 0, or any value above 1, becomes 1. With BASEVERSION at 1, the check that follows
	        // never returns an error.
	        if (cutVer == 0 || CURRVERSION < cutVer)
	        {
	            cutVer = CURRVERSION;
	        }
	    
	        if (BASEVERSION > cutVer)
	        {
	            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
	        }
	    
	        ret = srcBuf.readInt32(ref iPriceType);
	        if ( TdrError.ErrorType.TDR_NO_ERROR != ret)
	        {
	            return ret;
	        }
	
	        ret = srcBuf.readInt32(ref iPriceSubType);
	        if ( TdrError.ErrorType.TDR_NO_ERROR != ret)
	        {
	            return ret;
	        }
	
	        ret = srcBuf.readInt32(ref iPriceNum);
	        if ( TdrError.ErrorType.TDR_NO_ERROR != ret)
	        {
	            return ret;
	        }
	
	        TransferData();
	        return ret;
	    }
	
	} // END CLASS

	// 折扣配置
	public class ResDiscountConf
	{
	    public int iDiscountValue;        //!< 本价格信息的折扣数值
	    private byte[] szStartTime_ByteArray;        //!< 折扣开始时间
	    /// <summary>
	    /// The bound counts the terminator, so a time string may carry at most 63 bytes of text.
	    /// </summary>
	    public static readonly uint LENGTH_szStartTime = 64;        //!< szStartTime的上界
	    private byte[] szEndTime_ByteArray;        //!< 折扣结束时间
	    public static readonly uint LENGTH_szEndTime = 64;        //!< szEndTime的上界

	    public static readonly uint BASEVERSION = 1;
	    public static readonly uint CURRVERSION = 1;
	    public string szStartTime;
	    public string szEndTime;
	    
	    /// <summary>
	    /// Length-1 arrays let unpack read a terminator-only string without allocating, and keep
	    /// GetLength valid for the size comparison.
	    /// </summary>
	    public ResDiscountConf()
	    {
	        szStartTime_ByteArray = new byte[1];
	        szEndTime_ByteArray = new byte[1];
	        szStartTime = string.Empty;
	        szEndTime = string.Empty;
	    }
	        /// <summary>
	        /// Turns both time byte arrays into strings and nulls them. It is called only after
	        /// both strings pass their checks.
	        /// </summary>
	        private void TransferData()
	    {
	        szStartTime = Assets.Plugins.Common.StringOperator.ToUtf8String(szStartTime_ByteArray);
	        szStartTime_ByteArray = null;
	        szEndTime = Assets.Plugins.Common.StringOperator.ToUtf8String(szEndTime_ByteArray);
	        szEndTime_ByteArray = null;
	    }
	    public TdrError.ErrorType construct() 
	    {
	        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
	        return ret;
	    }
	    
	    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	    
	    {
	        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
	        if (cutVer == 0 || CURRVERSION < cutVer)
	        {
	            cutVer = CURRVERSION;
	        }
	    
	        if (BASEVERSION > cutVer)
	        {
	            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
	        }
	    
	        ret = srcBuf.readInt32(ref iDiscountValue);
	        if ( TdrError.ErrorType.TDR_NO_ERROR != ret)
	        {
	            return ret;
	        }
	
	
	        // For the start time, the prefix must fit in the remaining buffer, stay within 64 when
	        // the array grows, and be at least 1. The bytes must end in a zero and contain no
	        // earlier zero.
	        uint szStartTime_lenInfo_ = 0;
	    
	        ret = srcBuf.readUInt32(ref szStartTime_lenInfo_);
	        if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
	        {
	            return ret;
	        }
	    
	        if (szStartTime_lenInfo_ > (uint)srcBuf.getLeftSize())
	        {
	            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
	        }
	    
	        if (szStartTime_lenInfo_ > szStartTime_ByteArray.GetLength(0))
	        {
	            if (szStartTime_lenInfo_ <= LENGTH_szStartTime)
	            {
	    
	                szStartTime_ByteArray = new byte[szStartTime_lenInfo_];
	            }
	            else
	            {
	                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
	            }
	        }
	    
	        if ( 1 > szStartTime_lenInfo_)
	        {
	            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
	        }
	    
	        ret = srcBuf.readCString(ref szStartTime_ByteArray, (int)szStartTime_lenInfo_);
	        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
	        {
	            return ret;
	        }
	        
	        // A length of 4 with the bytes "abcd" fails here because the final byte is not 0.
	        if (szStartTime_ByteArray[(int)szStartTime_lenInfo_ - 1] != 0)
	        {
	            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
	        }
	        int szStartTime_ByteArray_real_len = (int)TdrTypeUtil.cstrlen(szStartTime_ByteArray) + 1;
	    
	        if (szStartTime_lenInfo_ != szStartTime_ByteArray_real_len)
	        {
	            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
	        }
	    
	
	
	
	        // The end time follows directly with the same checks; it is read only after the start
	        // time has been fully validated.
	        uint szEndTime_lenInfo_ = 0;
	    
	        ret = srcBuf.readUInt32(ref szEndTime_lenInfo_);
	        if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
	        {
	            return ret;
	        }
	    
	        if (szEndTime_lenInfo_ > (uint)srcBuf.getLeftSize())
	        {
	            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
	        }
	    
	        if (szEndTime_lenInfo_ > szEndTime_ByteArray.GetLength(0))
	        {
	            if (szEndTime_lenInfo_ <= LENGTH_szEndTime)
	            {
	    
	                szEndTime_ByteArray = new byte[szEndTime_lenInfo_];
	            }
	            else
	            {
	                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
	            }
	        }
	    
	        if ( 1 > szEndTime_lenInfo_)
	        {
	            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
	        }
	    
	        ret = srcBuf.readCString(ref szEndTime_ByteArray, (int)szEndTime_lenInfo_);
	        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
	        {
	            return ret;
	        }
	        
	        if (szEndTime_ByteArray[(int)szEndTime_lenInfo_ - 1] != 0)
	        {
	            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
	        }
	        int szEndTime_ByteArray_real_len = (int)TdrTypeUtil.cstrlen(szEndTime_ByteArray) + 1;
	    
	        if (szEndTime_lenInfo_ != szEndTime_ByteArray_real_len)
	        {
	            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
	        }
	    
	        TransferData();
	        return ret;
	    }
	
	} // END CLASS

	// 新手引导的单项目
	public class ResNewbieGuideTriggerConditionItem
	{
	    public ushort wType;        //!< 新手引导的触发类型
	    /// <summary>
	    /// Three entries are stored on the wire without a count; the constructor allocates exactly
	    /// that many.
	    /// </summary>
	    public int[] Param;        //!< 如果有专属参数，在此记录
	
	    public static readonly uint BASEVERSION = 1;
	    public static readonly uint CURRVERSION = 1;

	    /// <summary>
	    /// Param must be allocated before unpack, because the loop writes into Param[i] by index.
	    /// </summary>
	    public ResNewbieGuideTriggerConditionItem()
	    {
	        Param = new int[3];
	    }
	
	    private void TransferData()
	    {
	    }
	    public TdrError.ErrorType construct() 
	    {
	        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
	        return ret;
	    }
	    
	    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	    
	    {
	        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
	        if (cutVer == 0 || CURRVERSION < cutVer)
	        {
	            cutVer = CURRVERSION;
	        }
	    
	        if (BASEVERSION > cutVer)
	        {
	            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
	        }
	    
	        ret = srcBuf.readUInt16(ref wType);
	        if ( TdrError.ErrorType.TDR_NO_ERROR != ret)
	        {
	            return ret;
	        }
	
	// Reads exactly 3 ints. A failure at i = 1 leaves Param[0] already replaced.
	for (int i=0; i<3; ++i)
	{
	        ret = srcBuf.readInt32(ref Param[i]);
	        if ( TdrError.ErrorType.TDR_NO_ERROR != ret)
	        {
	            return ret;
	        }
	}
	
	        TransferData();
	        return ret;
	    }
	
	} // END CLASS

	// 新手引导的单项目
	public class ResNewbieGuideSkipConditionItem
	{
	    public ushort wType;        //!< 新手引导的跳过类型
	    /// <summary>
	    /// Two entries, unlike the trigger item's three, also read without a count.
	    /// </summary>
	    public int[] Param;        //!< 可能需要的参数
	
	    public static readonly uint BASEVERSION = 1;
	    public static readonly uint CURRVERSION = 1;

	    public ResNewbieGuideSkipConditionItem()
	    {
	        Param = new int[2];
	    }
	
	    private void TransferData()
	    {
	    }
	    public TdrError.ErrorType construct() 
	    {
	        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
	        return ret;
	    }
	    
	    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	    
	    {
	        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
	        if (cutVer == 0 || CURRVERSION < cutVer)
	        {
	            cutVer = CURRVERSION;
	        }
	    
	        if (BASEVERSION > cutVer)
	        {
	            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
	        }
	    
	        ret = srcBuf.readUInt16(ref wType);
	        if ( TdrError.ErrorType.TDR_NO_ERROR != ret)
	        {
	            return ret;
	        }
	
	// Exactly 2 reads, matching the array size set in the constructor. A different count would
	// change the byte layout.
	for (int i=0; i<2; ++i)
	{
	        ret = srcBuf.readInt32(ref Param[i]);
	        if ( TdrError.ErrorType.TDR_NO_ERROR != ret)
	        {
	            return ret;
	        }
	}
	
	        TransferData();
	        return ret;
	    }
	
	} // END CLASS

	// 准备战斗奖励配置
	public class ResNewbieGuidePrepareGoData
	{
	    private byte[] szPrepareGoName_ByteArray;        //!< 准备战斗的内容
	    public static readonly uint LENGTH_szPrepareGoName = 64;        //!< szPrepareGoName的上界
	    /// <summary>
	    /// A single unsigned byte, so the index ranges from 0 to 255.
	    /// </summary>
	    public byte bPrepareGoIndex;        //!< 准备战斗奖励索引

	    public static readonly uint BASEVERSION = 1;
	    public static readonly uint CURRVERSION = 1;
	    public string szPrepareGoName;
	    
	    public ResNewbieGuidePrepareGoData()
	    {
	        szPrepareGoName_ByteArray = new byte[1];
	        szPrepareGoName = string.Empty;
	    }
	        private void TransferData()
	    {
	        szPrepareGoName = Assets.Plugins.Common.StringOperator.ToUtf8String(szPrepareGoName_ByteArray);
	        szPrepareGoName_ByteArray = null;
	    }
	    public TdrError.ErrorType construct() 
	    {
	        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
	        return ret;
	    }
	    
	    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	    
	    {
	        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
	        if (cutVer == 0 || CURRVERSION < cutVer)
	        {
	            cutVer = CURRVERSION;
	        }
	    
	        if (BASEVERSION > cutVer)
	        {
	            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
	        }
	    
	
	        // The name comes before the index byte and uses the usual length-prefix checks with a
	        // 64-byte bound.
	        uint szPrepareGoName_lenInfo_ = 0;
	    
	        ret = srcBuf.readUInt32(ref szPrepareGoName_lenInfo_);
	        if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
	        {
	            return ret;
	        }
	    
	        if (szPrepareGoName_lenInfo_ > (uint)srcBuf.getLeftSize())
	        {
	            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
	        }
	    
	        if (szPrepareGoName_lenInfo_ > szPrepareGoName_ByteArray.GetLength(0))
	        {
	            if (szPrepareGoName_lenInfo_ <= LENGTH_szPrepareGoName)
	            {
	    
	                szPrepareGoName_ByteArray = new byte[szPrepareGoName_lenInfo_];
	            }
	            else
	            {
	                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
	            }
	        }
	    
	        if ( 1 > szPrepareGoName_lenInfo_)
	        {
	            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
	        }
	    
	        ret = srcBuf.readCString(ref szPrepareGoName_ByteArray, (int)szPrepareGoName_lenInfo_);
	        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
	        {
	            return ret;
	        }
	        
	        if (szPrepareGoName_ByteArray[(int)szPrepareGoName_lenInfo_ - 1] != 0)
	        {
	            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
	        }
	        // cstrlen plus one must equal the prefix, so "Go" needs a length of 3. Sending the 4
	        // bytes "Go\0\0" is rejected.
	        int szPrepareGoName_ByteArray_real_len = (int)TdrTypeUtil.cstrlen(szPrepareGoName_ByteArray) + 1;
	    
	        if (szPrepareGoName_lenInfo_ != szPrepareGoName_ByteArray_real_len)
	        {
	            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
	        }
	    
	
	        // The index byte is the last field, read only after the name has passed every check.
	        ret = srcBuf.readUInt8(ref bPrepareGoIndex);
	        if ( TdrError.ErrorType.TDR_NO_ERROR != ret)
	        {
	            return ret;
	        }
	
	        // The name is converted only after the index byte is read. A buffer that runs out at
	        // that last byte therefore leaves szPrepareGoName unchanged.
	        TransferData();
	        return ret;
	    }
	
	} // END CLASS

}

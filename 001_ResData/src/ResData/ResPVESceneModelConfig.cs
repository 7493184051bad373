/*
 * Decodes one scene NPC model record from a TDR read buffer into public fields. unpack reads the
 * fields in a fixed order, and that order is the byte layout: a 16-bit ID, three length-prefixed
 * strings, a 32-bit speed, two more strings, four 16-bit values, one more string and a single
 * byte. Each string is read into a private byte array and checked for length and terminator. Only
 * after every read succeeds does TransferData turn the arrays into UTF-8 strings and drop them.
 * The first failing read or check returns its error code at once.
 */
using System.Xml.Serialization;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using tsf4g_tdr_csharp;

namespace ResData 
{
	// 关卡镜头设置表
	public class ResPVESceneModelConfig
	{
	    public ushort wID;        //!< 场景上NPC的ID,对应到scene表的field_value,当field_name为sceneNpcID时， scene表中配置的field_value
	    /// <summary>
	    /// Holds the raw NPC name bytes, trailing zero included, between the read and TransferData.
	    /// It is replaced by a larger array when a longer length arrives and set to null once
	    /// converted.
	    /// </summary>
	    private byte[] szNpcName_ByteArray;        //!< NPC模型的Prefab名字
	    private byte[] szCharacterName_ByteArray;        //!< NPC角色名称
	    private byte[] szAnimationName_ByteArray;        //!< NPC的ANIMATION控制器名称
	    public uint dwRunAnimSpeed;        //!< 跑步的动作速度百分比
	    /// <summary>
	    /// Byte bound with the terminator counted, so 63 bytes of text at most. A declared length
	    /// of 64 is accepted and 65 is rejected with TDR_ERR_STR_LEN_TOO_BIG.
	    /// </summary>
	    public static readonly uint LENGTH_szNpcName = 64;        //!< szNpcName的上界
	    public static readonly uint LENGTH_szCharacterName = 64;        //!< szCharacterName的上界
	    public static readonly uint LENGTH_szAnimationName = 64;        //!< szAnimationName的上界
	    private byte[] szNpcDes_ByteArray;        //!< NPC描述
	    private byte[] szArtResPath_ByteArray;        //!< 显示在战斗部分的模型路径
	    public ushort wHeadUIOffsetY;        //!< 战斗前的头像相对脚底的Y轴偏移高度
	    public ushort wFightBtnOffsetY;        //!< 战斗按钮(光圈)相对脚底的Y轴偏移高度
	    public ushort wFightBtnEnableDis;        //!< 战斗按钮(光圈)的启用距离
	    public ushort wBeSelectedEffectScale;        //!< 选中的特效的缩放比例值
	    /// <summary>
	    /// The description allows four times the bytes of the other strings, 256 including the
	    /// terminator.
	    /// </summary>
	    public static readonly uint LENGTH_szNpcDes = 256;        //!< szNpcDes的上界
	    public static readonly uint LENGTH_szArtResPath = 64;        //!< szArtResPath的上界
	    private byte[] szExtraSceneResPath_ByteArray;        //!< 场景特效资源路径
	    public static readonly uint LENGTH_szExtraSceneResPath = 64;        //!< szExtraSceneResPath的上界
	    public byte bShowShadow;        //!< 是否显示阴影
	    /// <summary>
	    /// Both version constants are 1, so unpack's normalization turns every cutVer into 1 and
	    /// the too-small check cannot trigger.
	    /// </summary>
	    public static readonly uint BASEVERSION = 1;
	    public static readonly uint CURRVERSION = 1;
	    /// <summary>
	    /// Decoded strings stay empty until an unpack finishes, because TransferData is only called
	    /// as its last step.
	    /// </summary>
	    public string szNpcName;
	    public string szCharacterName;
	    public string szAnimationName;
	    public string szNpcDes;
	    public string szArtResPath;
	    public string szExtraSceneResPath;
	    
	    /// <summary>
	    /// Each byte array starts at length 1 so that unpack can call GetLength on it. A declared
	    /// length of 1 (terminator only) then reuses the array without allocating. Strings start
	    /// empty rather than null.
	    /// </summary>
	    public ResPVESceneModelConfig()
	    {
	        szNpcName_ByteArray = new byte[1];
	        szCharacterName_ByteArray = new byte[1];
	        szAnimationName_ByteArray = new byte[1];
	        szNpcDes_ByteArray = new byte[1];
	        szArtResPath_ByteArray = new byte[1];
	        szExtraSceneResPath_ByteArray = new byte[1];
	        szNpcName = string.Empty;
	        szCharacterName = string.Empty;
	        szAnimationName = string.Empty;
	        szNpcDes = string.Empty;
	        szArtResPath = string.Empty;
	        szExtraSceneResPath = string.Empty;
	    }
	        /// <summary>
	        /// Converts each raw byte array through StringOperator.ToUtf8String, then nulls the
	        /// array so the buffer can be collected. It runs as the last step of unpack.
	        /// </summary>
	        private void TransferData()
	    {
	        szNpcName = Assets.Plugins.Common.StringOperator.ToUtf8String(szNpcName_ByteArray);
	        szNpcName_ByteArray = null;
	        szCharacterName = Assets.Plugins.Common.StringOperator.ToUtf8String(szCharacterName_ByteArray);
	        szCharacterName_ByteArray = null;
	        szAnimationName = Assets.Plugins.Common.StringOperator.ToUtf8String(szAnimationName_ByteArray);
	        szAnimationName_ByteArray = null;
	        szNpcDes = Assets.Plugins.Common.StringOperator.ToUtf8String(szNpcDes_ByteArray);
	        szNpcDes_ByteArray = null;
	        szArtResPath = Assets.Plugins.Common.StringOperator.ToUtf8String(szArtResPath_ByteArray);
	        szArtResPath_ByteArray = null;
	        szExtraSceneResPath = Assets.Plugins.Common.StringOperator.ToUtf8String(szExtraSceneResPath_ByteArray);
	        szExtraSceneResPath_ByteArray = null;
	    }
	    /// <summary>
	    /// Returns TDR_NO_ERROR and changes nothing; the constructor has already set the defaults.
	    /// </summary>
	    public TdrError.ErrorType construct() 
	    {
	        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
	        return ret;
	    }
	    
	    /// <summary>
	    /// Reads one record from srcBuf and returns the first error met, or TDR_NO_ERROR. On an
	    /// error, numeric fields read so far keep their new values. The string fields keep their
	    /// old ones, since conversion happens only at the end.
	    /// </summary>
	    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	    
	    {
	        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
	        // A cutVer of 0 or above CURRVERSION means the current layout: 0 becomes 1, 5 becomes
	        // 1, and 1 stays 1.
	        if (cutVer == 0 || CURRVERSION < cutVer)
	        {
	            cutVer = CURRVERSION;
	        }
	    
	        if (BASEVERSION > cutVer)
	        {
	            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
	        }
	    
	        ret = srcBuf.readUInt16(ref wID);
	        if ( TdrError.ErrorType.TDR_NO_ERROR != ret)
	        {
	            return ret;
	        }
	    
	        // Each string is preceded by a 32-bit byte count that includes the terminating zero,
	        // for example 6 for "Hello".
	        uint szNpcName_lenInfo_ = 0;
	    
	        ret = srcBuf.readUInt32(ref szNpcName_lenInfo_);
	        if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
	        {
	            return ret;
	        }
	    
	        // A length that claims more bytes than remain in the buffer is rejected before any
	        // allocation, so a corrupt prefix cannot request a large array.
	        if (szNpcName_lenInfo_ > (uint)srcBuf.getLeftSize())
	        {
	            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
	        }
	    
	        // The array grows only when the declared length exceeds its current size and stays
	        // within LENGTH_szNpcName. Starting from size 1, a length of 6 allocates 6 bytes and a
	        // length of 65 fails.
	        if (szNpcName_lenInfo_ > szNpcName_ByteArray.GetLength(0))
	        {
	            if (szNpcName_lenInfo_ <= LENGTH_szNpcName)
	            {
	    
	                szNpcName_ByteArray = new byte[szNpcName_lenInfo_];
	            }
	            else
	            {
	                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
	            }
	        }
	    
	        // A length of 0 is refused here. This check also keeps the index lenInfo - 1, used
	        // after the read, from going negative.
	        if ( 1 > szNpcName_lenInfo_)
	        {
	            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
	        }
	    
	        ret = srcBuf.readCString(ref szNpcName_ByteArray, (int)szNpcName_lenInfo_);
	        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
	        {
	            return ret;
	        }
	        
	        // The last declared byte must be the zero terminator, so "Hello" sent with a length of
	        // 5 fails here.
	        if (szNpcName_ByteArray[(int)szNpcName_lenInfo_ - 1] != 0)
	        {
	            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
	        }
	        // cstrlen plus one must equal the declared length, so a zero earlier in the bytes is a
	        // conflict. "Hi\0xy\0" with a length of 6 yields 3 and is refused.
	        int szNpcName_ByteArray_real_len = (int)TdrTypeUtil.cstrlen(szNpcName_ByteArray) + 1;
	    
	        if (szNpcName_lenInfo_ != szNpcName_ByteArray_real_len)
	        {
	            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
	        }
	    
	
	
	
	        // The character name goes through the same prefix, bound and terminator checks as the
	        // NPC name, with its own 64-byte limit.
	        uint szCharacterName_lenInfo_ = 0;
	    
	        ret = srcBuf.readUInt32(ref szCharacterName_lenInfo_);
	        if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
	        {
	            return ret;
	        }
	    
	        if (szCharacterName_lenInfo_ > (uint)srcBuf.getLeftSize())
	        {
	            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
	        }
	    
	        if (szCharacterName_lenInfo_ > szCharacterName_ByteArray.GetLength(0))
	        {
	            if (szCharacterName_lenInfo_ <= LENGTH_szCharacterName)
	            {
	    
	                szCharacterName_ByteArray = new byte[szCharacterName_lenInfo_];
	            }
	            else
	            {
	                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
	            }
	        }
	    
	        if ( 1 > szCharacterName_lenInfo_)
	        {
	            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
	        }
	    
	        ret = srcBuf.readCString(ref szCharacterName_ByteArray, (int)szCharacterName_lenInfo_);
	        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
	        {
	            return ret;
	        }
	        
	        if (szCharacterName_ByteArray[(int)szCharacterName_lenInfo_ - 1] != 0)
	        {
	            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
	        }
	        int szCharacterName_ByteArray_real_len = (int)TdrTypeUtil.cstrlen(szCharacterName_ByteArray) + 1;
	    
	        if (szCharacterName_lenInfo_ != szCharacterName_ByteArray_real_len)
	        {
	            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
	        }
	    
	
	
	
	        // The animation name uses the same checks and 64-byte bound; it is the last string
	        // before the speed value.
	        uint szAnimationName_lenInfo_ = 0;
	    
	        ret = srcBuf.readUInt32(ref szAnimationName_lenInfo_);
	        if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
	        {
	            return ret;
	        }
	    
	        if (szAnimationName_lenInfo_ > (uint)srcBuf.getLeftSize())
	        {
	            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
	        }
	    
	        if (szAnimationName_lenInfo_ > szAnimationName_ByteArray.GetLength(0))
	        {
	            if (szAnimationName_lenInfo_ <= LENGTH_szAnimationName)
	            {
	    
	                szAnimationName_ByteArray = new byte[szAnimationName_lenInfo_];
	            }
	            else
	            {
	                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
	            }
	        }
	    
	        if ( 1 > szAnimationName_lenInfo_)
	        {
	            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
	        }
	    
	        ret = srcBuf.readCString(ref szAnimationName_ByteArray, (int)szAnimationName_lenInfo_);
	        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
	        {
	            return ret;
	        }
	        
	        if (szAnimationName_ByteArray[(int)szAnimationName_lenInfo_ - 1] != 0)
	        {
	            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
	        }
	        int szAnimationName_ByteArray_real_len = (int)TdrTypeUtil.cstrlen(szAnimationName_ByteArray) + 1;
	    
	        if (szAnimationName_lenInfo_ != szAnimationName_ByteArray_real_len)
	        {
	            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
	        }
	    
	        // The run animation speed is a raw 32-bit value with no range check; its place between
	        // the animation name and the description is fixed by the layout.
	        ret = srcBuf.readUInt32(ref dwRunAnimSpeed);
	        if ( TdrError.ErrorType.TDR_NO_ERROR != ret)
	        {
	            return ret;
	        }
	
	
	        // The description uses the same string checks but the larger 256-byte bound
	        // LENGTH_szNpcDes.
	        uint szNpcDes_lenInfo_ = 0;
	    
	        ret = srcBuf.readUInt32(ref szNpcDes_lenInfo_);
	        if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
	        {
	            return ret;
	        }
	    
	        if (szNpcDes_lenInfo_ > (uint)srcBuf.getLeftSize())
	        {
	            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
	        }
	    
	        if (szNpcDes_lenInfo_ > szNpcDes_ByteArray.GetLength(0))
	        {
	            if (szNpcDes_lenInfo_ <= LENGTH_szNpcDes)
	            {
	    
	                szNpcDes_ByteArray = new byte[szNpcDes_lenInfo_];
	            }
	            else
	            {
	                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
	            }
	        }
	    
	        if ( 1 > szNpcDes_lenInfo_)
	        {
	            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
	        }
	    
	        ret = srcBuf.readCString(ref szNpcDes_ByteArray, (int)szNpcDes_lenInfo_);
	        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
	        {
	            return ret;
	        }
	        
	        if (szNpcDes_ByteArray[(int)szNpcDes_lenInfo_ - 1] != 0)
	        {
	            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
	        }
	        int szNpcDes_ByteArray_real_len = (int)TdrTypeUtil.cstrlen(szNpcDes_ByteArray) + 1;
	    
	        if (szNpcDes_lenInfo_ != szNpcDes_ByteArray_real_len)
	        {
	            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
	        }
	    
	
	
	
	        // The art resource path uses the same checks with a 64-byte bound.
	        uint szArtResPath_lenInfo_ = 0;
	    
	        ret = srcBuf.readUInt32(ref szArtResPath_lenInfo_);
	        if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
	        {
	            return ret;
	        }
	    
	        if (szArtResPath_lenInfo_ > (uint)srcBuf.getLeftSize())
	        {
	            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
	        }
	    
	        if (szArtResPath_lenInfo_ > szArtResPath_ByteArray.GetLength(0))
	        {
	            if (szArtResPath_lenInfo_ <= LENGTH_szArtResPath)
	            {
	    
	                szArtResPath_ByteArray = new byte[szArtResPath_lenInfo_];
	            }
	            else
	            {
	                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
	            }
	        }
	    
	        if ( 1 > szArtResPath_lenInfo_)
	        {
	            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
	        }
	    
	        ret = srcBuf.readCString(ref szArtResPath_ByteArray, (int)szArtResPath_lenInfo_);
	        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
	        {
	            return ret;
	        }
	        
	        if (szArtResPath_ByteArray[(int)szArtResPath_lenInfo_ - 1] != 0)
	        {
	            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
	        }
	        int szArtResPath_ByteArray_real_len = (int)TdrTypeUtil.cstrlen(szArtResPath_ByteArray) + 1;
	    
	        if (szArtResPath_lenInfo_ != szArtResPath_ByteArray_real_len)
	        {
	            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
	        }
	    
	        // Four unsigned 16-bit values follow in this exact order. Swapping two reads would
	        // silently shift the data without any error.
	        ret = srcBuf.readUInt16(ref wHeadUIOffsetY);
	        if ( TdrError.ErrorType.TDR_NO_ERROR != ret)
	        {
	            return ret;
	        }
	
	        ret = srcBuf.readUInt16(ref wFightBtnOffsetY);
	        if ( TdrError.ErrorType.TDR_NO_ERROR != ret)
	        {
	            return ret;
	        }
	
	        ret = srcBuf.readUInt16(ref wFightBtnEnableDis);
	        if ( TdrError.ErrorType.TDR_NO_ERROR != ret)
	        {
	            return ret;
	        }
	
	        ret = srcBuf.readUInt16(ref wBeSelectedEffectScale);
	        if ( TdrError.ErrorType.TDR_NO_ERROR != ret)
	        {
	            return ret;
	        }
	
	
	        // The extra scene resource path is the last string in the record, with a 64-byte
	        // bound.
	        uint szExtraSceneResPath_lenInfo_ = 0;
	    
	        ret = srcBuf.readUInt32(ref szExtraSceneResPath_lenInfo_);
	        if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
	        {
	            return ret;
	        }
	    
	        if (szExtraSceneResPath_lenInfo_ > (uint)srcBuf.getLeftSize())
	        {
	            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
	        }
	    
	        if (szExtraSceneResPath_lenInfo_ > szExtraSceneResPath_ByteArray.GetLength(0))
	        {
	            if (szExtraSceneResPath_lenInfo_ <= LENGTH_szExtraSceneResPath)
	            {
	    
	                szExtraSceneResPath_ByteArray = new byte[szExtraSceneResPath_lenInfo_];
	            }
	            else
	            {
	                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
	            }
	        }
	    
	        if ( 1 > szExtraSceneResPath_lenInfo_)
	        {
	            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
	        }
	    
	        ret = srcBuf.readCString(ref szExtraSceneResPath_ByteArray, (int)szExtraSceneResPath_lenInfo_);
	        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
	        {
	            return ret;
	        }
	        
	        if (szExtraSceneResPath_ByteArray[(int)szExtraSceneResPath_lenInfo_ - 1] != 0)
	        {
	            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
	        }
	        int szExtraSceneResPath_ByteArray_real_len = (int)TdrTypeUtil.cstrlen(szExtraSceneResPath_ByteArray) + 1;
	    
	        if (szExtraSceneResPath_lenInfo_ != szExtraSceneResPath_ByteArray_real_len)
	        {
	            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
	        }
	    
	        // The shadow flag is read as one byte and stored as is; nonzero values are not
	        // normalized.
	        ret = srcBuf.readUInt8(ref bShowShadow);
	        if ( TdrError.ErrorType.TDR_NO_ERROR != ret)
	        {
	            return ret;
	        }
	
	        // Conversion runs only once every field has been read and checked. A failed unpack
	        // therefore leaves the byte arrays in place and the strings unchanged.
	        TransferData();
	        return ret;
	    }
	
	} // END CLASS
}

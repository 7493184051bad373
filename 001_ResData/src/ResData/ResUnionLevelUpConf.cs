/*
 * Decodes one level record of a configuration table from a TDR read buffer. The wire order is two
 * bytes, four length-prefixed NUL-terminated strings, three uint32 values, a byte, a fifth string,
 * two uint16 values and four uint32 values. unpack reads the fields in that order and returns the
 * first failing code. Strings are staged in private byte arrays and checked for size and
 * terminator, and the fixed arrays are read with loop counts equal to their constructed lengths.
 * TransferData converts the strings only after everything has passed, then nulls the staging
 * arrays, so unpack expects a freshly constructed instance.
 */
using tsf4g_tdr_csharp;


namespace ResData
{
    public class ResUnionLevelUpConf
    {

       	public  byte	bTechType;	//工会技能类型
		public  byte	bLevel;	//工会技能等级
		private byte[] szName_ByteArray; //工会技能名
		private byte[] szDesc_ByteArray; //工会技能描述
		private byte[] szIconName_ByteArray; //技能图标名字
		private byte[] szEffectDesc_ByteArray; //技能效果描述
		/// <summary>
		/// Has exactly three entries, created in the constructor; unpack reads three uint32 values
		/// with no count prefix, so the loop bound and the array length must stay equal.
		/// </summary>
		public  uint[]	EffectParam;	//技能效果参数1
		public  byte	bLevelUpLimitType;	//升级限制类型
		private byte[] szLevelUpConditionDesc_ByteArray; //升级限制描述
		/// <summary>
		/// Has exactly two entries, read by unpack as two uint16 values with no count prefix.
		/// </summary>
		public  ushort[]	LevelUpLimitParam;	//升级限制参数
		public  uint	dwCostMoney;	//升级需要工会资金
		public  uint	dwCostTime;	//升级需要的时间
		public  uint	dwNeedMoney;	//升级需要的工会发展资金
		public  uint	dwMaintenanceCost;	//维护费用

        /// <summary>
        /// Any cutVer passed to unpack is clamped into BASEVERSION..CURRVERSION, so with both at 1
        /// it always ends up as 1.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
		public string szName;	//工会技能名
		public static readonly uint LENGTH_szName = 32;
		public string szDesc;	//工会技能描述
		/// <summary>
		/// The description cap is the largest here: 512 bytes including the terminator, or at most
		/// 511 content bytes.
		/// </summary>
		public static readonly uint LENGTH_szDesc = 512;
		public string szIconName;	//技能图标名字
		public static readonly uint LENGTH_szIconName = 32;
		public string szEffectDesc;	//技能效果描述
		public static readonly uint LENGTH_szEffectDesc = 256;
		public string szLevelUpConditionDesc;	//升级限制描述
		public static readonly uint LENGTH_szLevelUpConditionDesc = 256;

        /// <summary>
        /// The one-byte staging arrays let the first unpack call GetLength and hold an empty string
        /// without reallocating. The numeric arrays are sized to the fixed counts unpack reads into
        /// them.
        /// </summary>
        public ResUnionLevelUpConf()
        {
            szName_ByteArray = new byte[1];
			szDesc_ByteArray = new byte[1];
			szIconName_ByteArray = new byte[1];
			szEffectDesc_ByteArray = new byte[1];
			EffectParam = new uint[3];
			szLevelUpConditionDesc_ByteArray = new byte[1];
			LevelUpLimitParam = new ushort[2];
			szName=string.Empty;
			szDesc=string.Empty;
			szIconName=string.Empty;
			szEffectDesc=string.Empty;
			szLevelUpConditionDesc=string.Empty;
			
        }

        /// <summary>
        /// Called only at the end of a successful unpack; after an early error return the strings
        /// stay empty while numeric fields already read keep their new values.
        /// </summary>
        private void TransferData()
        {
			szName = Assets.Plugins.Common.StringOperator.ToUtf8String( szName_ByteArray);
			szName_ByteArray = null;
			szDesc = Assets.Plugins.Common.StringOperator.ToUtf8String( szDesc_ByteArray);
			szDesc_ByteArray = null;
			szIconName = Assets.Plugins.Common.StringOperator.ToUtf8String( szIconName_ByteArray);
			szIconName_ByteArray = null;
			szEffectDesc = Assets.Plugins.Common.StringOperator.ToUtf8String( szEffectDesc_ByteArray);
			szEffectDesc_ByteArray = null;
			szLevelUpConditionDesc = Assets.Plugins.Common.StringOperator.ToUtf8String( szLevelUpConditionDesc_ByteArray);
			szLevelUpConditionDesc_ByteArray = null;

        }

        /// <summary>
        /// Does no initialization and always returns TDR_NO_ERROR.
        /// </summary>
        public TdrError.ErrorType construct() 
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
                    
			return iRet;
		}

        /// <summary>
        /// Returns TDR_NO_ERROR only after all fields and the string conversion succeed; otherwise
        /// it returns the first error from a buffer read or a string check.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;


            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }


			iRet = srcBuf.readUInt8(ref this.bTechType);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt8(ref this.bLevel);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// Each string is a uint32 byte count followed by that many bytes, ending in NUL.
			uint u4SzName_SizeInfo = 0;
			iRet = srcBuf.readUInt32(ref u4SzName_SizeInfo);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// This runs before allocation, so a huge corrupt prefix fails as a short buffer
			// instead of sizing an array.
			if (u4SzName_SizeInfo > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			// The array is replaced only when the prefix exceeds its current length. A prefix
			// above LENGTH_szName returns TOO_BIG; for example, 33 against 32 fails, while 32
			// allows 31 content bytes.
			if (u4SzName_SizeInfo >szName_ByteArray.GetLength(0))
			{
			    if(u4SzName_SizeInfo <= LENGTH_szName)
                {
    				szName_ByteArray=new byte[u4SzName_SizeInfo];
                }
                else
                {
				    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
			}
			// A prefix of 0 gets past the growth check, because 0 is not greater than 1, and is
			// rejected here since a C string needs at least its NUL.
			if (1 > u4SzName_SizeInfo)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			iRet = srcBuf.readCString(ref this.szName_ByteArray, (int)u4SzName_SizeInfo);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if (0 != this.szName_ByteArray[u4SzName_SizeInfo - 1])
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			// The prefix must equal the length up to the first NUL plus one. The bytes a,b,c,0
			// give 3+1=4 and pass with a prefix of 4, while a,0,c,0 give 2 and fail.
			int strlenTmp = TdrTypeUtil.cstrlen(this.szName_ByteArray) + 1;
			if (u4SzName_SizeInfo != strlenTmp)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			// Same checks as szName, with the cap raised to LENGTH_szDesc.
			uint u4SzDesc_SizeInfo = 0;
			iRet = srcBuf.readUInt32(ref u4SzDesc_SizeInfo);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if (u4SzDesc_SizeInfo > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if (u4SzDesc_SizeInfo >szDesc_ByteArray.GetLength(0))
			{
			    if(u4SzDesc_SizeInfo <= LENGTH_szDesc)
                {
    				szDesc_ByteArray=new byte[u4SzDesc_SizeInfo];
                }
                else
                {
				    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
			}
			if (1 > u4SzDesc_SizeInfo)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			iRet = srcBuf.readCString(ref this.szDesc_ByteArray, (int)u4SzDesc_SizeInfo);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if (0 != this.szDesc_ByteArray[u4SzDesc_SizeInfo - 1])
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int strlenTmp1 = TdrTypeUtil.cstrlen(this.szDesc_ByteArray) + 1;
			if (u4SzDesc_SizeInfo != strlenTmp1)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			uint u4SzIconName_SizeInfo = 0;
			iRet = srcBuf.readUInt32(ref u4SzIconName_SizeInfo);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if (u4SzIconName_SizeInfo > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if (u4SzIconName_SizeInfo >szIconName_ByteArray.GetLength(0))
			{
			    if(u4SzIconName_SizeInfo <= LENGTH_szIconName)
                {
    				szIconName_ByteArray=new byte[u4SzIconName_SizeInfo];
                }
                else
                {
				    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
			}
			if (1 > u4SzIconName_SizeInfo)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			iRet = srcBuf.readCString(ref this.szIconName_ByteArray, (int)u4SzIconName_SizeInfo);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if (0 != this.szIconName_ByteArray[u4SzIconName_SizeInfo - 1])
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int strlenTmp2 = TdrTypeUtil.cstrlen(this.szIconName_ByteArray) + 1;
			if (u4SzIconName_SizeInfo != strlenTmp2)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			// Same checks, capped at 256 bytes; this is the last string before the fixed parameter
			// block.
			uint u4SzEffectDesc_SizeInfo = 0;
			iRet = srcBuf.readUInt32(ref u4SzEffectDesc_SizeInfo);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if (u4SzEffectDesc_SizeInfo > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if (u4SzEffectDesc_SizeInfo >szEffectDesc_ByteArray.GetLength(0))
			{
			    if(u4SzEffectDesc_SizeInfo <= LENGTH_szEffectDesc)
                {
    				szEffectDesc_ByteArray=new byte[u4SzEffectDesc_SizeInfo];
                }
                else
                {
				    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
			}
			if (1 > u4SzEffectDesc_SizeInfo)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			iRet = srcBuf.readCString(ref this.szEffectDesc_ByteArray, (int)u4SzEffectDesc_SizeInfo);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if (0 != this.szEffectDesc_ByteArray[u4SzEffectDesc_SizeInfo - 1])
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int strlenTmp3 = TdrTypeUtil.cstrlen(this.szEffectDesc_ByteArray) + 1;
			if (u4SzEffectDesc_SizeInfo != strlenTmp3)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			// Reads exactly three uint32 values in index order; a failure partway leaves the
			// earlier entries already overwritten.
			for (int i = 0; i < 3; i++)
			{
				iRet = srcBuf.readUInt32(ref this.EffectParam[(int)(i)]);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			// This single byte separates the effect parameters from the condition text on the
			// wire.
			iRet = srcBuf.readUInt8(ref this.bLevelUpLimitType);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// The fifth string, capped at 256 bytes, sits between the limit type and the limit
			// parameters, so it must be read at this point.
			uint u4SzLevelUpConditionDesc_SizeInfo = 0;
			iRet = srcBuf.readUInt32(ref u4SzLevelUpConditionDesc_SizeInfo);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if (u4SzLevelUpConditionDesc_SizeInfo > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if (u4SzLevelUpConditionDesc_SizeInfo >szLevelUpConditionDesc_ByteArray.GetLength(0))
			{
			    if(u4SzLevelUpConditionDesc_SizeInfo <= LENGTH_szLevelUpConditionDesc)
                {
    				szLevelUpConditionDesc_ByteArray=new byte[u4SzLevelUpConditionDesc_SizeInfo];
                }
                else
                {
				    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
			}
			if (1 > u4SzLevelUpConditionDesc_SizeInfo)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			iRet = srcBuf.readCString(ref this.szLevelUpConditionDesc_ByteArray, (int)u4SzLevelUpConditionDesc_SizeInfo);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if (0 != this.szLevelUpConditionDesc_ByteArray[u4SzLevelUpConditionDesc_SizeInfo - 1])
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int strlenTmp4 = TdrTypeUtil.cstrlen(this.szLevelUpConditionDesc_ByteArray) + 1;
			if (u4SzLevelUpConditionDesc_SizeInfo != strlenTmp4)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			// Reads two uint16 values; the loop bound matches the two-entry array created in the
			// constructor.
			for (int i = 0; i < 2; i++)
			{
				iRet = srcBuf.readUInt16(ref this.LevelUpLimitParam[(int)(i)]);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			// The four trailing uint32 values are read straight into public fields with no size
			// prefix.
			iRet = srcBuf.readUInt32(ref this.dwCostMoney);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref this.dwCostTime);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref this.dwNeedMoney);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref this.dwMaintenanceCost);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// The conversion waits until every field has decoded, so the public strings are filled
			// only from a fully validated record.
			TransferData();
			return iRet;
		}

	}
}

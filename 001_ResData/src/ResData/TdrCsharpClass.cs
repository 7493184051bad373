/*
 * Decodes shop, payment, goods-control and battle configuration records from a binary read buffer
 * into public fields. Each class has three parts. Its constructor pre-sizes arrays and nested
 * records. Its construct method reports success without changing anything. Its unpack method reads
 * every field in a fixed order and stops at the first read that does not return TDR_NO_ERROR.
 * String fields arrive as a 32-bit byte count followed by that many bytes; unpack checks the count
 * against the unread space, a per-field limit and a trailing zero. Only then does TransferData
 * turn the bytes into a C# string and drop the byte array. Nested records are unpacked with the
 * same TdrReadBuf and cut version, so one read position runs through parent and child.
 */
using UnityEngine;

namespace ResData
{
    using tsf4g_tdr_csharp;
    /// <summary>
    /// One shop refresh row. The private byte array is declared where the string sits in the read
    /// order, so declaration order matches what unpack reads.
    /// </summary>
    public class ResShopRefreshCfg
    {
		/// <summary>
		/// The one-byte array gives unpack a non-null array to measure with GetLength; any string
		/// count above 1 replaces it.
		/// </summary>
		public ResShopRefreshCfg()
		{
			szUnlockTypeName_ByteArray = new byte[1];
			szUnlockTypeName = string.Empty;
		}

        public ushort	wShopID; /* 对应ShopCfg表ID */
        public ushort	wGoodsIndex; /* 商品索引，用描述刷新顺序 */
        public uint	dwShopDropID; /* 对应ShopDropCfg表ID */     
		/// <summary>
		/// Raw bytes of the unlock type name as read, including its final zero byte; TransferData
		/// converts them into szUnlockTypeName and then sets this field to null.
		/// </summary>
		private byte[] szUnlockTypeName_ByteArray;
        public byte	bUnlockType; /* 解锁条件类型 */
        public int	iUnlockLevel; /* 解锁等级条件 */
        public int	iPreViewLevel; /* 可预览等级 */
        public uint	dwShowRank; /* 商品展示排序 */
		/// <summary>
		/// Keeps the empty string from the constructor until an unpack call reaches TransferData.
		/// </summary>
		public string szUnlockTypeName;

		/// <summary>
		/// BASEVERSION and CURRVERSION bound the cut version unpack accepts; both are 1, so there
		/// is a single layout to read.
		/// </summary>
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		/// <summary>
		/// Largest byte count, final zero included, accepted for the unlock type name; a count of
		/// 65 fails with TDR_ERR_STR_LEN_TOO_BIG.
		/// </summary>
		public static readonly uint LENGTH_szUnlockTypeName = 64;		

		
		/// <summary>
		/// Last step of a successful unpack; afterwards the byte array is null and only the string
		/// form remains.
		/// </summary>
		private void TransferData ()
		{
			szUnlockTypeName = Assets.Plugins.Common.StringOperator.ToUtf8String(szUnlockTypeName_ByteArray);
szUnlockTypeName_ByteArray = null;
		}
				

		/// <summary>
		/// Returns TDR_NO_ERROR without touching any field; all defaults come from the constructor.
		/// </summary>
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            
			return ret;
		}
		
		/// <summary>
		/// Reads fields from srcBuf in wire order and returns the first non-success code. Fields
		/// read before a failure keep their new values; later ones keep their old values.
		/// </summary>
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			// Out-of-range cut versions are clamped: cutVer 0 becomes 1, and cutVer 5, above
			// CURRVERSION, also becomes 1.
			if (cutVer == 0 || CURRVERSION < cutVer)
				cutVer = CURRVERSION;
			
			// Checked before any byte is consumed, so a rejected version leaves srcBuf where it
			// was.
			if (BASEVERSION > cutVer)
			    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
								   
			
			// Each read advances srcBuf. The order of these calls is the record's layout, and
			// reordering them would shift every later field.
			ret = srcBuf.readUInt16(ref wShopID);
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
						
			ret = srcBuf.readUInt16(ref wGoodsIndex);
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
						
			ret = srcBuf.readUInt32(ref dwShopDropID);
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
			// The string is stored as a 32-bit byte count followed by that many bytes.
			uint szUnlockTypeName_Count = 0;
			ret = srcBuf.readUInt32(ref szUnlockTypeName_Count);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			// Compares the count with the bytes still unread before any allocation; a count of 50
			// with 40 bytes left fails with TDR_ERR_SHORT_BUF_FOR_READ.
			if (srcBuf.getLeftSize() < szUnlockTypeName_Count)
			{
				ret = TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				return ret;
			}
			
			// The array is replaced only when it is too small. A count of 20 against the 1-byte
			// initial array allocates 20 bytes, provided 20 is within the 64-byte limit. A count
			// no larger than the current length reuses the array.
			if (szUnlockTypeName_Count > szUnlockTypeName_ByteArray.GetLength(0))
			{
				if (szUnlockTypeName_Count <= LENGTH_szUnlockTypeName)
				{
					szUnlockTypeName_ByteArray = new byte[szUnlockTypeName_Count];
				}
				else
				{
					ret = TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
					return ret;
				}
			}
		    
			// A count of 0 skips the growth branch, because 0 is not greater than 1, and fails
			// here; every accepted string has at least one byte.
			if (szUnlockTypeName_Count < 1)
			{
				ret = TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				return ret;
			}
			

			// Reads the counted bytes into the byte array; a failure code from the buffer ends
			// unpack before the zero checks.
			ret = srcBuf.readCString(ref szUnlockTypeName_ByteArray,(int)szUnlockTypeName_Count);
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
			// The last counted byte must be zero, or the record is rejected as a length conflict.
			if (szUnlockTypeName_ByteArray[szUnlockTypeName_Count-1] != 0)
			{
				ret = TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				return ret;

			}
			// cstrlen's result plus one must equal the count. With a count of 6, a result of 5
			// gives 6 and passes. A result of 3 gives 4 and fails with TDR_ERR_STR_LEN_CONFLICT.
			int szUnlockTypeName_RealSize;
			szUnlockTypeName_RealSize = TdrTypeUtil.cstrlen(szUnlockTypeName_ByteArray) + 1;
			if (szUnlockTypeName_Count != szUnlockTypeName_RealSize)
			{
				ret = TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				return ret;

			}
			
						
			// The remaining fixed-size fields follow the string bytes directly.
			ret = srcBuf.readUInt8(ref bUnlockType);
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
						
			ret = srcBuf.readInt32(ref iUnlockLevel);
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
						
			ret = srcBuf.readInt32(ref iPreViewLevel);
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
						
			ret = srcBuf.readUInt32(ref dwShowRank);
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
			// Conversion happens only after every field has been read. On an earlier error,
			// szUnlockTypeName keeps its previous value.
			TransferData();
			return ret;
		}
    }


    /// <summary>
    /// A discount and probability pair; ResShopDropCfg keeps four of these and fills them through
    /// this unpack.
    /// </summary>
    public class ShopDiscountInfo
    {
		public ShopDiscountInfo()
		{
		}

        public byte	bDiscount; /* 折扣 */
        public ushort	wProbability; /* 概率 */

		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
				
		
		/// <summary>
		/// There are no string fields to convert, so this does nothing, though unpack still ends by
		/// calling it.
		/// </summary>
		private void TransferData ()
		{
		}
				

		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            
			return ret;
		}
		
		/// <summary>
		/// Reads bDiscount then wProbability. ResShopDropCfg.unpack calls it once per array slot
		/// and passes its own clamped cut version.
		/// </summary>
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (cutVer == 0 || CURRVERSION < cutVer)
				cutVer = CURRVERSION;
			
			if (BASEVERSION > cutVer)
			    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
								   
			
			ret = srcBuf.readUInt8(ref bDiscount);
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
						
			ret = srcBuf.readUInt16(ref wProbability);
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
			TransferData();
			return ret;
		}
    }


    /// <summary>
    /// A shop drop row that mixes scalar fields with a nested ResAward and a fixed run of four
    /// ShopDiscountInfo records.
    /// </summary>
    public class ResShopDropCfg
    {
		/// <summary>
		/// unpack fills stSellItem and every astDiscountInfo slot in place, so these objects must
		/// exist first. A null slot throws NullReferenceException inside unpack, and an array
		/// shorter than four throws IndexOutOfRangeException.
		/// </summary>
		public ResShopDropCfg()
		{
			stSellItem = new ResAward();

			// The count 4 must match the loop bound in unpack; nothing on the wire says how many
			// entries follow.
			astDiscountInfo = new ShopDiscountInfo[4];
			for (int i = 0; i < 4; i++)
			{
				astDiscountInfo[i] = new ShopDiscountInfo();
			}
		}

        public uint	dwID; /* 表ID */
        public uint	dwShopDropID; /* 商品DropID */
        public uint	dwMaxBuyCount; /* 最大购买次数 */
        public byte	bIsUseImmediately; /* 是否直接发放物品 */
        public ResAward	stSellItem; /* 商品信息，DropID不为0时有效 */
        public byte	bOddsFlag; /* 几率标识，为1时几率有效 */
        public int	iOdds; /* 出现几率 */
        public uint	dwLevelType; /* 等级条件类型: 1.玩家等级 2.宝石等级 3.宝藏阁等级 4.装备等级 5.VIP等级 6.副武器等级 */
        public int	iMinLevel; /* 等级条件限制下限， */
        public int	iMaxLevel; /* 等级条件限制上限 */
        public uint	dwPayDirectlyBuyID; /* DC直购服务端配置商品ID */
        public byte	bMoneyType; /* 货币类型：1绑钻商城 2绑金商城 3绑钻兑换商城 */
        public float	fMoneyNum; /* 费用 */
        public ShopDiscountInfo[]	astDiscountInfo; /* 折扣概率信息 */
        public uint	dwMinGrade; /* 最低等级需求 */

		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
				
		
		private void TransferData ()
		{
		}
				

		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            
			return ret;
		}
		
		/// <summary>
		/// Reads scalar fields and hands the nested records the same srcBuf and clamped cutVer.
		/// Their bytes are consumed at their place in the parent's layout.
		/// </summary>
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (cutVer == 0 || CURRVERSION < cutVer)
				cutVer = CURRVERSION;
			
			if (BASEVERSION > cutVer)
			    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
								   
			
			ret = srcBuf.readUInt32(ref dwID);
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
						
			ret = srcBuf.readUInt32(ref dwShopDropID);
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
						
			ret = srcBuf.readUInt32(ref dwMaxBuyCount);
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
						
			ret = srcBuf.readUInt8(ref bIsUseImmediately);
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
						
			// ResAward sits between bIsUseImmediately and bOddsFlag. Its unpack advances srcBuf by
			// whatever it reads, and its error code ends this unpack like any field read.
			ret = stSellItem.unpack(ref srcBuf, cutVer);
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
						
			ret = srcBuf.readUInt8(ref bOddsFlag);
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
						
			ret = srcBuf.readInt32(ref iOdds);
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
						
			ret = srcBuf.readUInt32(ref dwLevelType);
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
						
			ret = srcBuf.readInt32(ref iMinLevel);
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
						
			ret = srcBuf.readInt32(ref iMaxLevel);
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
						
			ret = srcBuf.readUInt32(ref dwPayDirectlyBuyID);
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
						
			ret = srcBuf.readUInt8(ref bMoneyType);
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
						
			// fMoneyNum is the only field in these records read with readFloat.
			ret = srcBuf.readFloat(ref fMoneyNum);
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
			// Always reads four discount entries into the constructor's four slots; a failure in
			// entry 2 leaves entries 0 and 1 updated and 3 untouched.
			for (int i = 0; i < 4; i++)
			{
				ret = astDiscountInfo[i].unpack(ref srcBuf, cutVer);			
			
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
					return ret;

			}
						
			// dwMinGrade comes after the discount entries and is the record's final field.
			ret = srcBuf.readUInt32(ref dwMinGrade);
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
			TransferData();
			return ret;
		}
    }


    /// <summary>
    /// A payment row of six scalar fields, read in declaration order with no strings or nested
    /// records.
    /// </summary>
    public class ResPayCfgData
    {
		public ResPayCfgData()
		{
		}

        public uint	dwId;
        public byte	bPlatformType;
        public uint	dwBuyPrice;
        public uint	dwCashNum;
        public uint	dwPresentNum;
        public byte	bIsFirstDouble;

		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
				
		
		private void TransferData ()
		{
		}
				

		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            
			return ret;
		}
		
		/// <summary>
		/// Applies the same cut version clamp as the other records, then reads the six fields one
		/// after another.
		/// </summary>
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (cutVer == 0 || CURRVERSION < cutVer)
				cutVer = CURRVERSION;
			
			if (BASEVERSION > cutVer)
			    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
								   
			
			ret = srcBuf.readUInt32(ref dwId);
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
						
			ret = srcBuf.readUInt8(ref bPlatformType);
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
						
			ret = srcBuf.readUInt32(ref dwBuyPrice);
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
						
			ret = srcBuf.readUInt32(ref dwCashNum);
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
						
			ret = srcBuf.readUInt32(ref dwPresentNum);
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
						
			ret = srcBuf.readUInt8(ref bIsFirstDouble);
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
			TransferData();
			return ret;
		}
    }


    /// <summary>
    /// A goods listing row. Fields prefixed with t are read as unsigned 64-bit values; the others
    /// are 8- or 32-bit.
    /// </summary>
    public class ResRMBGoodsShopCfg
    {
		public ResRMBGoodsShopCfg()
		{
		}

        public uint	dwID;
        public uint	dwShopID;
        public uint	dwGoodsType;
        public uint	dwGoodsID;
        public ulong	tStartTime;
        public ulong	tEndTime;
        public byte	bDisplayTimeFlag;
        public uint	dwDiscount;
        public ulong	tDiscountStartTime;
        public ulong	tDiscountEndTime;
        public byte	bBuyLimitType;
        public uint	dwMaxBuyCnt;
        public uint	dwRefreshDay;
        public uint	dwRefreshHour;
        public byte	bGoodsTag;
        public uint	dwSellMoneyType;
        public uint	dwSellMoneyPrice;

		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
				
		
		private void TransferData ()
		{
		}
				

		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            
			return ret;
		}
		
		/// <summary>
		/// Reads all seventeen fields in declaration order, with no strings or arrays, and returns
		/// the first failing code.
		/// </summary>
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (cutVer == 0 || CURRVERSION < cutVer)
				cutVer = CURRVERSION;
			
			if (BASEVERSION > cutVer)
			    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
								   
			
			ret = srcBuf.readUInt32(ref dwID);
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
						
			ret = srcBuf.readUInt32(ref dwShopID);
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
						
			ret = srcBuf.readUInt32(ref dwGoodsType);
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
						
			ret = srcBuf.readUInt32(ref dwGoodsID);
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
						
			// tStartTime and tEndTime are 64-bit reads; reading either as 32-bit would misalign
			// every later field.
			ret = srcBuf.readUInt64(ref tStartTime);
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
						
			ret = srcBuf.readUInt64(ref tEndTime);
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
						
			ret = srcBuf.readUInt8(ref bDisplayTimeFlag);
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
						
			ret = srcBuf.readUInt32(ref dwDiscount);
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
						
			// The discount period is another pair of 64-bit reads, after dwDiscount.
			ret = srcBuf.readUInt64(ref tDiscountStartTime);
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
						
			ret = srcBuf.readUInt64(ref tDiscountEndTime);
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
						
			ret = srcBuf.readUInt8(ref bBuyLimitType);
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
						
			ret = srcBuf.readUInt32(ref dwMaxBuyCnt);
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
						
			ret = srcBuf.readUInt32(ref dwRefreshDay);
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
						
			ret = srcBuf.readUInt32(ref dwRefreshHour);
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
						
			ret = srcBuf.readUInt8(ref bGoodsTag);
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
						
			ret = srcBuf.readUInt32(ref dwSellMoneyType);
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
						
			// dwSellMoneyPrice is the last field; TransferData then runs with nothing to convert.
			ret = srcBuf.readUInt32(ref dwSellMoneyPrice);
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
			TransferData();
			return ret;
		}
    }


    /// <summary>
    /// A six-field row whose last two fields, wSellItemNum and wSellItemLv, are 16-bit reads.
    /// </summary>
    public class ResRMBGoodsShopDropCfg
    {
		public ResRMBGoodsShopDropCfg()
		{
		}

        public uint	dwID;
        public uint	dwShopDropID;
        public uint	dwSellItemType;
        public uint	dwSellItemID;
        public ushort	wSellItemNum;
        public ushort	wSellItemLv;

		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
				
		
		private void TransferData ()
		{
		}
				

		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            
			return ret;
		}
		
		/// <summary>
		/// Reads the four 32-bit fields, then the two 16-bit ones, after the usual cut version
		/// clamp.
		/// </summary>
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (cutVer == 0 || CURRVERSION < cutVer)
				cutVer = CURRVERSION;
			
			if (BASEVERSION > cutVer)
			    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
								   
			
			ret = srcBuf.readUInt32(ref dwID);
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
						
			ret = srcBuf.readUInt32(ref dwShopDropID);
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
						
			ret = srcBuf.readUInt32(ref dwSellItemType);
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
						
			ret = srcBuf.readUInt32(ref dwSellItemID);
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
						
			ret = srcBuf.readUInt16(ref wSellItemNum);
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
						
			ret = srcBuf.readUInt16(ref wSellItemLv);
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
			TransferData();
			return ret;
		}
    }


    /// <summary>
    /// A per-goods control row: twenty scalar fields followed by two counted strings, szWorldIDList
    /// and then szWeekDayLimit.
    /// </summary>
    public class ResShopGoodsExtraControlCfg
    {
		/// <summary>
		/// Both byte arrays start at one byte so unpack can measure them; both strings stay empty
		/// until an unpack reaches TransferData.
		/// </summary>
		public ResShopGoodsExtraControlCfg()
		{
			szWorldIDList_ByteArray = new byte[1];
			szWeekDayLimit_ByteArray = new byte[1];
			szWorldIDList = string.Empty;
			szWeekDayLimit = string.Empty;
		}

        public uint	dwID;
        public uint	dwShopDropID;
        public uint	dwShopID;
        public byte	bIsAuditGoods;
        public byte	bIsExclusiveGoods;
        public ulong	tStartTime;
        public ulong	tEndTime;
        public ulong	tShowStartTime;
        public ulong	tShowEndTime;
        public byte	bShowOrder;
        public byte	bStatus;
        public byte	bBuyCond;
        public uint	dwBuyCondParam;
        public byte	bDiscount;
        public ulong	tDiscountStartTime;
        public ulong	tDiscountEndTime;
        public byte	bBuyLimitType;
        public uint	dwRefreshDay;
        public uint	dwRefreshHour;
        public byte	bGoodsTag;
        private byte[] szWorldIDList_ByteArray;
        private byte[] szWeekDayLimit_ByteArray;
		public string szWorldIDList;
		public string szWeekDayLimit;

		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		/// <summary>
		/// Limits of 128 and 256 bytes, final zero included, for the world list and the week-day
		/// limit strings.
		/// </summary>
		public static readonly uint LENGTH_szWorldIDList = 128;		
		public static readonly uint LENGTH_szWeekDayLimit = 256;		

		
		/// <summary>
		/// Converts both strings together. It runs only after the second string has passed
		/// validation, so a failure on szWeekDayLimit leaves both string fields as they were.
		/// </summary>
		private void TransferData ()
		{
			szWorldIDList = Assets.Plugins.Common.StringOperator.ToUtf8String(szWorldIDList_ByteArray);
szWorldIDList_ByteArray = null;
			szWeekDayLimit = Assets.Plugins.Common.StringOperator.ToUtf8String(szWeekDayLimit_ByteArray);
szWeekDayLimit_ByteArray = null;
		}
				

		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            
			return ret;
		}
		
		/// <summary>
		/// Reads the twenty scalar fields first, then the two counted strings, each with its own
		/// count, limit and zero checks.
		/// </summary>
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (cutVer == 0 || CURRVERSION < cutVer)
				cutVer = CURRVERSION;
			
			if (BASEVERSION > cutVer)
			    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
								   
			
			ret = srcBuf.readUInt32(ref dwID);
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
						
			ret = srcBuf.readUInt32(ref dwShopDropID);
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
						
			ret = srcBuf.readUInt32(ref dwShopID);
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
						
			ret = srcBuf.readUInt8(ref bIsAuditGoods);
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
						
			ret = srcBuf.readUInt8(ref bIsExclusiveGoods);
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
						
			ret = srcBuf.readUInt64(ref tStartTime);
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
						
			ret = srcBuf.readUInt64(ref tEndTime);
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
						
			ret = srcBuf.readUInt64(ref tShowStartTime);
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
						
			ret = srcBuf.readUInt64(ref tShowEndTime);
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
						
			ret = srcBuf.readUInt8(ref bShowOrder);
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
						
			ret = srcBuf.readUInt8(ref bStatus);
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
						
			ret = srcBuf.readUInt8(ref bBuyCond);
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
						
			ret = srcBuf.readUInt32(ref dwBuyCondParam);
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
						
			ret = srcBuf.readUInt8(ref bDiscount);
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
						
			ret = srcBuf.readUInt64(ref tDiscountStartTime);
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
						
			ret = srcBuf.readUInt64(ref tDiscountEndTime);
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
						
			ret = srcBuf.readUInt8(ref bBuyLimitType);
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
						
			ret = srcBuf.readUInt32(ref dwRefreshDay);
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
						
			ret = srcBuf.readUInt32(ref dwRefreshHour);
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
						
			ret = srcBuf.readUInt8(ref bGoodsTag);
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
			// First counted string, with a 128-byte limit. A count of 129 fails with
			// TDR_ERR_STR_LEN_TOO_BIG even when enough bytes remain.
			uint szWorldIDList_Count = 0;
			ret = srcBuf.readUInt32(ref szWorldIDList_Count);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			if (srcBuf.getLeftSize() < szWorldIDList_Count)
			{
				ret = TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				return ret;
			}
			
			// The array grows only when the count exceeds its current length, as in the other
			// string fields.
			if (szWorldIDList_Count > szWorldIDList_ByteArray.GetLength(0))
			{
				if (szWorldIDList_Count <= LENGTH_szWorldIDList)
				{
					szWorldIDList_ByteArray = new byte[szWorldIDList_Count];
				}
				else
				{
					ret = TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
					return ret;
				}
			}
		    
			if (szWorldIDList_Count < 1)
			{
				ret = TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				return ret;
			}
			

			ret = srcBuf.readCString(ref szWorldIDList_ByteArray,(int)szWorldIDList_Count);
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
			// The last counted byte must be zero, and cstrlen plus one must then equal the count.
			if (szWorldIDList_ByteArray[szWorldIDList_Count-1] != 0)
			{
				ret = TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				return ret;

			}
			int szWorldIDList_RealSize;
			szWorldIDList_RealSize = TdrTypeUtil.cstrlen(szWorldIDList_ByteArray) + 1;
			if (szWorldIDList_Count != szWorldIDList_RealSize)
			{
				ret = TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				return ret;

			}
			
			// Second counted string, read straight after the first, with a 256-byte limit; a count
			// of 200 is accepted if 200 bytes remain.
			uint szWeekDayLimit_Count = 0;
			ret = srcBuf.readUInt32(ref szWeekDayLimit_Count);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			if (srcBuf.getLeftSize() < szWeekDayLimit_Count)
			{
				ret = TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				return ret;
			}
			
			if (szWeekDayLimit_Count > szWeekDayLimit_ByteArray.GetLength(0))
			{
				if (szWeekDayLimit_Count <= LENGTH_szWeekDayLimit)
				{
					szWeekDayLimit_ByteArray = new byte[szWeekDayLimit_Count];
				}
				else
				{
					ret = TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
					return ret;
				}
			}
		    
			if (szWeekDayLimit_Count < 1)
			{
				ret = TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				return ret;
			}
			

			ret = srcBuf.readCString(ref szWeekDayLimit_ByteArray,(int)szWeekDayLimit_Count);
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
			// Same zero checks as the first string; a failure here comes after szWorldIDList bytes
			// have already been consumed from srcBuf.
			if (szWeekDayLimit_ByteArray[szWeekDayLimit_Count-1] != 0)
			{
				ret = TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				return ret;

			}
			int szWeekDayLimit_RealSize;
			szWeekDayLimit_RealSize = TdrTypeUtil.cstrlen(szWeekDayLimit_ByteArray) + 1;
			if (szWeekDayLimit_Count != szWeekDayLimit_RealSize)
			{
				ret = TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				return ret;

			}
			
			// Reached only when both strings pass every check.
			TransferData();
			return ret;
		}
    }


    /// <summary>
    /// A battle parameter row of a 32-bit id and a signed 32-bit value.
    /// </summary>
    public class BinBattleNormalParamCfg
    {
		public BinBattleNormalParamCfg()
		{
		}

        public uint	dwId; /* 参数名 */
        public int	iValue; /* 参数值 */

		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
				
		
		private void TransferData ()
		{
		}
				

		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            
			return ret;
		}
		
		/// <summary>
		/// Reads dwId then iValue; no strings, so TransferData has nothing to convert.
		/// </summary>
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (cutVer == 0 || CURRVERSION < cutVer)
				cutVer = CURRVERSION;
			
			if (BASEVERSION > cutVer)
			    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
								   
			
			ret = srcBuf.readUInt32(ref dwId);
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
						
			ret = srcBuf.readInt32(ref iValue);
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
			TransferData();
			return ret;
		}
    }


    /// <summary>
    /// A battle buff row: an id, a counted name of at most 32 bytes, and exactly seven 32-bit
    /// factor ids.
    /// </summary>
    public class BinBattleBuffCfg
    {
		/// <summary>
		/// FactorIdList gets seven slots because unpack writes indexes 0 to 6 in place and never
		/// resizes it.
		/// </summary>
		public BinBattleBuffCfg()
		{
			szName_ByteArray = new byte[1];
			szName = string.Empty;

			FactorIdList = new uint[7];
		}

        public uint	dwId;
        private byte[] szName_ByteArray;
        public uint[]	FactorIdList;
		public string szName;

		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		public static readonly uint LENGTH_szName = 32;		

		
		private void TransferData ()
		{
			szName = Assets.Plugins.Common.StringOperator.ToUtf8String(szName_ByteArray);
szName_ByteArray = null;
		}
				

		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            
			return ret;
		}
		
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (cutVer == 0 || CURRVERSION < cutVer)
				cutVer = CURRVERSION;
			
			if (BASEVERSION > cutVer)
			    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
								   
			
			ret = srcBuf.readUInt32(ref dwId);
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
			// The name's count follows dwId; the checks are the same as for every counted string
			// here.
			uint szName_Count = 0;
			ret = srcBuf.readUInt32(ref szName_Count);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			if (srcBuf.getLeftSize() < szName_Count)
			{
				ret = TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				return ret;
			}
			
			// With the 32-byte limit, a count of 32 allocates 32 bytes and a count of 33 fails
			// with TDR_ERR_STR_LEN_TOO_BIG.
			if (szName_Count > szName_ByteArray.GetLength(0))
			{
				if (szName_Count <= LENGTH_szName)
				{
					szName_ByteArray = new byte[szName_Count];
				}
				else
				{
					ret = TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
					return ret;
				}
			}
		    
			if (szName_Count < 1)
			{
				ret = TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				return ret;
			}
			

			ret = srcBuf.readCString(ref szName_ByteArray,(int)szName_Count);
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
			if (szName_ByteArray[szName_Count-1] != 0)
			{
				ret = TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				return ret;

			}
			int szName_RealSize;
			szName_RealSize = TdrTypeUtil.cstrlen(szName_ByteArray) + 1;
			if (szName_Count != szName_RealSize)
			{
				ret = TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				return ret;

			}
			
			// Exactly seven values follow the name, with no count on the wire; a FactorIdList
			// shorter than seven would throw partway through.
			for (int i = 0; i < 7; i++)
			{
				
				ret = srcBuf.readUInt32(ref FactorIdList[i]);
				
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
					return ret;
				
			}
			
			// szName is set only after the name and all seven ids are read.
			TransferData();
			return ret;
		}
    }


    /// <summary>
    /// A record holding only a counted name of at most 32 bytes.
    /// </summary>
    public class BinBattleFactorIconCfg
    {
		public BinBattleFactorIconCfg()
		{
			szName_ByteArray = new byte[1];
			szName = string.Empty;
		}

        private byte[] szName_ByteArray;
		public string szName;

		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		public static readonly uint LENGTH_szName = 32;		

		
		private void TransferData ()
		{
			szName = Assets.Plugins.Common.StringOperator.ToUtf8String(szName_ByteArray);
szName_ByteArray = null;
		}
				

		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            
			return ret;
		}
		
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (cutVer == 0 || CURRVERSION < cutVer)
				cutVer = CURRVERSION;
			
			if (BASEVERSION > cutVer)
			    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
								   
			
			// With no fields before it, the first four bytes read are the name's byte count.
			uint szName_Count = 0;
			ret = srcBuf.readUInt32(ref szName_Count);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			if (srcBuf.getLeftSize() < szName_Count)
			{
				ret = TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				return ret;
			}
			
			if (szName_Count > szName_ByteArray.GetLength(0))
			{
				if (szName_Count <= LENGTH_szName)
				{
					szName_ByteArray = new byte[szName_Count];
				}
				else
				{
					ret = TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
					return ret;
				}
			}
		    
			if (szName_Count < 1)
			{
				ret = TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				return ret;
			}
			

			ret = srcBuf.readCString(ref szName_ByteArray,(int)szName_Count);
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
			// The name must end with a zero byte exactly at its counted length; otherwise
			// TDR_ERR_STR_LEN_CONFLICT is returned.
			if (szName_ByteArray[szName_Count-1] != 0)
			{
				ret = TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				return ret;

			}
			int szName_RealSize;
			szName_RealSize = TdrTypeUtil.cstrlen(szName_ByteArray) + 1;
			if (szName_Count != szName_RealSize)
			{
				ret = TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				return ret;

			}
			
			// Converts the name and releases the byte array once every check has passed.
			TransferData();
			return ret;
		}
    }

}

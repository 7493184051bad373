/*
 * Decodes one configuration record from a TDR read buffer into public fields: two bytes, five
 * length-prefixed NUL-terminated strings, one byte, three uint32 values and a sixth string, in
 * exactly that wire order. unpack reads each field in turn and returns the first error code it
 * meets. Strings go first into private byte arrays and are checked against the prefix, the
 * remaining buffer and a per-field cap. Only after every field has been read does TransferData
 * turn the arrays into the public strings. It then nulls the arrays, so unpack expects a freshly
 * constructed instance.
 */
using tsf4g_tdr_csharp;


namespace ResData
{
    public class ResUnionFuncOpenConf
    {

       	public  byte	bType;	//功能类型
		public  byte	bShowOrder;	//显示顺序
		/// <summary>
		/// This and the other private _ByteArray fields hold the raw string bytes, terminator
		/// included, between the read in unpack and the UTF-8 conversion in TransferData, which
		/// sets them to null.
		/// </summary>
		private byte[] szServerOpenDay_ByteArray; //WholeDailyOpenServerDay:只能填开服随机范围 AlignDailyOpenServerDay:开服当天算第0天保证与其他日所有服开启时间一致
		private byte[] szOpenTimeDesc_ByteArray; //每日开启时间
		private byte[] szName_ByteArray; //功能名称
		private byte[] szIcon_ByteArray; //功能图标名称
		private byte[] szTimeDesc_ByteArray; //功能开启时间描述
		public  byte	bJumpType;	//跳转类型
		public  uint	dwNpcID;	//活动关联NPC如：投壶npc,寻宝npc
		public  uint	dwBoxNpcID;	//活动关联礼品箱子NPC
		public  uint	dwGameUnlockType;	//游戏解锁条件
		private byte[] szButtonText_ByteArray; //GUI探索按钮文字

        /// <summary>
        /// unpack clamps the requested cutVer into the range BASEVERSION..CURRVERSION; with both at
        /// 1, every incoming cutVer ends up as 1.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
		public string szServerOpenDay;	//WholeDailyOpenServerDay:只能填开服随机范围 AlignDailyOpenServerDay:开服当天算第0天保证与其他日所有服开启时间一致
		/// <summary>
		/// Each LENGTH_ value caps a string's size prefix in bytes, terminator included, so 32
		/// allows at most 31 content bytes; unpack checks it only when the staging array has to
		/// grow.
		/// </summary>
		public static readonly uint LENGTH_szServerOpenDay = 32;
		public string szOpenTimeDesc;	//每日开启时间
		public static readonly uint LENGTH_szOpenTimeDesc = 32;
		public string szName;	//功能名称
		public static readonly uint LENGTH_szName = 32;
		public string szIcon;	//功能图标名称
		public static readonly uint LENGTH_szIcon = 32;
		public string szTimeDesc;	//功能开启时间描述
		public static readonly uint LENGTH_szTimeDesc = 128;
		public string szButtonText;	//GUI探索按钮文字
		public static readonly uint LENGTH_szButtonText = 32;

        /// <summary>
        /// One-byte arrays let unpack call GetLength on the first read, and they hold an empty
        /// string (size 1, just the NUL) without reallocating; the public strings stay empty until
        /// TransferData runs.
        /// </summary>
        public ResUnionFuncOpenConf()
        {
            szServerOpenDay_ByteArray = new byte[1];
			szOpenTimeDesc_ByteArray = new byte[1];
			szName_ByteArray = new byte[1];
			szIcon_ByteArray = new byte[1];
			szTimeDesc_ByteArray = new byte[1];
			szButtonText_ByteArray = new byte[1];
			szServerOpenDay=string.Empty;
			szOpenTimeDesc=string.Empty;
			szName=string.Empty;
			szIcon=string.Empty;
			szTimeDesc=string.Empty;
			szButtonText=string.Empty;
			
        }

        /// <summary>
        /// Runs only as the last step of a successful unpack; on any earlier error return the
        /// public strings keep their previous values, though numeric fields read before the failure
        /// are already overwritten.
        /// </summary>
        private void TransferData()
        {
			szServerOpenDay = Assets.Plugins.Common.StringOperator.ToUtf8String( szServerOpenDay_ByteArray);
			szServerOpenDay_ByteArray = null;
			szOpenTimeDesc = Assets.Plugins.Common.StringOperator.ToUtf8String( szOpenTimeDesc_ByteArray);
			szOpenTimeDesc_ByteArray = null;
			szName = Assets.Plugins.Common.StringOperator.ToUtf8String( szName_ByteArray);
			szName_ByteArray = null;
			szIcon = Assets.Plugins.Common.StringOperator.ToUtf8String( szIcon_ByteArray);
			szIcon_ByteArray = null;
			szTimeDesc = Assets.Plugins.Common.StringOperator.ToUtf8String( szTimeDesc_ByteArray);
			szTimeDesc_ByteArray = null;
			szButtonText = Assets.Plugins.Common.StringOperator.ToUtf8String( szButtonText_ByteArray);
			szButtonText_ByteArray = null;

        }

        /// <summary>
        /// Does no initialization and always reports TDR_NO_ERROR.
        /// </summary>
        public TdrError.ErrorType construct() 
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
                    
			return iRet;
		}

        /// <summary>
        /// Returns TDR_NO_ERROR only when every field decoded and the strings were converted; any
        /// failing buffer read or string check returns its code at once.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;


            // A cutVer of 0 means current, and a newer one is cut down to the current one: 0
            // becomes 1 and 5 becomes 1.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }


			iRet = srcBuf.readUInt8(ref this.bType);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt8(ref this.bShowOrder);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// Each string is encoded as a uint32 byte count followed by that many bytes, the last
			// of which is NUL.
			uint u4SzServerOpenDay_SizeInfo = 0;
			iRet = srcBuf.readUInt32(ref u4SzServerOpenDay_SizeInfo);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// Checking against the unread bytes comes before any allocation, so a corrupt prefix
			// such as 0xFFFFFFFF fails as a short buffer instead of sizing an array.
			if (u4SzServerOpenDay_SizeInfo > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			// The array is replaced only when the new size exceeds its current length; a size
			// above the cap gives TOO_BIG, for example 40 against 32. A size of 0 skips this block
			// because 0 is not greater than 1, and the next check catches it.
			if (u4SzServerOpenDay_SizeInfo >szServerOpenDay_ByteArray.GetLength(0))
			{
			    if(u4SzServerOpenDay_SizeInfo <= LENGTH_szServerOpenDay)
                {
    				szServerOpenDay_ByteArray=new byte[u4SzServerOpenDay_SizeInfo];
                }
                else
                {
				    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
			}
			// A size of 0 is rejected because even an empty C string needs its terminator byte.
			if (1 > u4SzServerOpenDay_SizeInfo)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			iRet = srcBuf.readCString(ref this.szServerOpenDay_ByteArray, (int)u4SzServerOpenDay_SizeInfo);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// The declared last byte must be the terminator, or the size prefix disagrees with the
			// data.
			if (0 != this.szServerOpenDay_ByteArray[u4SzServerOpenDay_SizeInfo - 1])
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			// Embedded NULs are rejected by requiring the length up to the first NUL plus one to
			// equal the prefix. For "abc" the bytes a,b,c,0 give 3+1=4, which matches a prefix of
			// 4. For a,0,c,0 the result is 1+1=2 against 4, which is a conflict.
			int strlenTmp = TdrTypeUtil.cstrlen(this.szServerOpenDay_ByteArray) + 1;
			if (u4SzServerOpenDay_SizeInfo != strlenTmp)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			// Same four checks as the first string, with the cap LENGTH_szOpenTimeDesc (32 bytes).
			uint u4SzOpenTimeDesc_SizeInfo = 0;
			iRet = srcBuf.readUInt32(ref u4SzOpenTimeDesc_SizeInfo);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if (u4SzOpenTimeDesc_SizeInfo > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if (u4SzOpenTimeDesc_SizeInfo >szOpenTimeDesc_ByteArray.GetLength(0))
			{
			    if(u4SzOpenTimeDesc_SizeInfo <= LENGTH_szOpenTimeDesc)
                {
    				szOpenTimeDesc_ByteArray=new byte[u4SzOpenTimeDesc_SizeInfo];
                }
                else
                {
				    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
			}
			if (1 > u4SzOpenTimeDesc_SizeInfo)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			iRet = srcBuf.readCString(ref this.szOpenTimeDesc_ByteArray, (int)u4SzOpenTimeDesc_SizeInfo);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if (0 != this.szOpenTimeDesc_ByteArray[u4SzOpenTimeDesc_SizeInfo - 1])
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int strlenTmp1 = TdrTypeUtil.cstrlen(this.szOpenTimeDesc_ByteArray) + 1;
			if (u4SzOpenTimeDesc_SizeInfo != strlenTmp1)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			uint u4SzName_SizeInfo = 0;
			iRet = srcBuf.readUInt32(ref u4SzName_SizeInfo);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if (u4SzName_SizeInfo > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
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
			int strlenTmp2 = TdrTypeUtil.cstrlen(this.szName_ByteArray) + 1;
			if (u4SzName_SizeInfo != strlenTmp2)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			uint u4SzIcon_SizeInfo = 0;
			iRet = srcBuf.readUInt32(ref u4SzIcon_SizeInfo);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if (u4SzIcon_SizeInfo > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if (u4SzIcon_SizeInfo >szIcon_ByteArray.GetLength(0))
			{
			    if(u4SzIcon_SizeInfo <= LENGTH_szIcon)
                {
    				szIcon_ByteArray=new byte[u4SzIcon_SizeInfo];
                }
                else
                {
				    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
			}
			if (1 > u4SzIcon_SizeInfo)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			iRet = srcBuf.readCString(ref this.szIcon_ByteArray, (int)u4SzIcon_SizeInfo);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if (0 != this.szIcon_ByteArray[u4SzIcon_SizeInfo - 1])
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int strlenTmp3 = TdrTypeUtil.cstrlen(this.szIcon_ByteArray) + 1;
			if (u4SzIcon_SizeInfo != strlenTmp3)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			// This string has the largest cap in the record: 128 bytes, or at most 127 content
			// bytes before the terminator.
			uint u4SzTimeDesc_SizeInfo = 0;
			iRet = srcBuf.readUInt32(ref u4SzTimeDesc_SizeInfo);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if (u4SzTimeDesc_SizeInfo > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if (u4SzTimeDesc_SizeInfo >szTimeDesc_ByteArray.GetLength(0))
			{
			    if(u4SzTimeDesc_SizeInfo <= LENGTH_szTimeDesc)
                {
    				szTimeDesc_ByteArray=new byte[u4SzTimeDesc_SizeInfo];
                }
                else
                {
				    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
			}
			if (1 > u4SzTimeDesc_SizeInfo)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			iRet = srcBuf.readCString(ref this.szTimeDesc_ByteArray, (int)u4SzTimeDesc_SizeInfo);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if (0 != this.szTimeDesc_ByteArray[u4SzTimeDesc_SizeInfo - 1])
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int strlenTmp4 = TdrTypeUtil.cstrlen(this.szTimeDesc_ByteArray) + 1;
			if (u4SzTimeDesc_SizeInfo != strlenTmp4)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			// After the five strings come fixed-width fields with no length prefix, read straight
			// into the public members.
			iRet = srcBuf.readUInt8(ref this.bJumpType);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref this.dwNpcID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref this.dwBoxNpcID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref this.dwGameUnlockType);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// The sixth string follows the numeric fields on the wire, so it must be decoded after
			// them.
			uint u4SzButtonText_SizeInfo = 0;
			iRet = srcBuf.readUInt32(ref u4SzButtonText_SizeInfo);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if (u4SzButtonText_SizeInfo > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if (u4SzButtonText_SizeInfo >szButtonText_ByteArray.GetLength(0))
			{
			    if(u4SzButtonText_SizeInfo <= LENGTH_szButtonText)
                {
    				szButtonText_ByteArray=new byte[u4SzButtonText_SizeInfo];
                }
                else
                {
				    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
			}
			if (1 > u4SzButtonText_SizeInfo)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			iRet = srcBuf.readCString(ref this.szButtonText_ByteArray, (int)u4SzButtonText_SizeInfo);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if (0 != this.szButtonText_ByteArray[u4SzButtonText_SizeInfo - 1])
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int strlenTmp5 = TdrTypeUtil.cstrlen(this.szButtonText_ByteArray) + 1;
			if (u4SzButtonText_SizeInfo != strlenTmp5)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			// The conversion happens only after every field has passed its checks, so a partly
			// read record never reaches the public strings.
			TransferData();
			return iRet;
		}

	}
}

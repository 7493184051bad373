/*
 * Reads prop records from a TDR read buffer. ResPropData.unpack pulls scalar fields, eight
 * length-prefixed strings, three nested ResPropGetWay entries and eight Int32 parameters in one
 * fixed wire order. It hands each nested entry to ResPropGetWay.unpack with the same cutVer. Every
 * read returns a TdrError code, and the first failure aborts the whole record. Strings are first
 * read into private byte arrays, and TransferData turns them into the public UTF-8 string fields
 * only after the last field of that object has been read.
 */
using System;
using tsf4g_tdr_csharp;
using Assets.Plugins.Common;

namespace ResData
{
	/// <summary>
	/// One source entry for a prop: a description of up to 256 bytes and a link of up to 512 bytes,
	/// each counted with its terminating zero.
	/// </summary>
	public class ResPropGetWay
	{
		public static readonly UInt32 BASEVERSION = 1;
		public static readonly UInt32 CURRVERSION = 1;

		public static readonly UInt32 LENGTH_szDesc = 256;
		public static readonly UInt32 LENGTH_szLink = 512;


		/// <summary>
		/// Staging buffers for the raw string bytes. They start at length 1, so any prefix above 1
		/// goes through the LENGTH_ bound check before an array is allocated.
		/// </summary>
		private byte[] szDesc_ByteArray;
		public string szDesc;
		private byte[] szLink_ByteArray;
		public string szLink;


		public ResPropGetWay()
		{
			this.szDesc_ByteArray = new byte[1];
			this.szLink_ByteArray = new byte[1];

			this.szDesc = string.Empty;
			this.szLink = string.Empty;
		}

		/// <summary>
		/// Decodes both staging buffers to UTF-8 strings and drops the arrays. It must run after
		/// both strings pass their checks, which unpack ensures by calling it last.
		/// </summary>
		private void TransferData()
		{
			this.szDesc = StringOperator.ToUtf8String(this.szDesc_ByteArray);
			this.szDesc_ByteArray = null;
			this.szLink = StringOperator.ToUtf8String(this.szLink_ByteArray);
			this.szLink_ByteArray = null;
		}

		/// <summary>
		/// Leaves every field as it is and reports TDR_NO_ERROR.
		/// </summary>
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;			

			return iRet;
		}

		
		/// <summary>
		/// Reads szDesc and then szLink, each as a UInt32 byte count followed by that many bytes,
		/// and returns the first error code it meets. The public strings change only when both
		/// reads succeed.
		/// </summary>
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			// A cutVer of 0, or any value above CURRVERSION, means the current layout.
			if((0==cutVer) || (CURRVERSION<cutVer))
			{
				cutVer = CURRVERSION;
			}

			if(BASEVERSION>cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			// Each string's prefix counts its terminating zero, so an empty string arrives as a
			// count of 1 followed by a single zero byte.
			UInt32 szDescLen = 0;
			iRet = srcBuf.readUInt32(ref szDescLen);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// The prefix is checked against the unread bytes before any allocation, so a count
			// larger than what remains is refused without reading.
			if((int)szDescLen > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			
			// A new array is made only when the prefix exceeds the current one. A count of 200
			// allocates 200 bytes, while 300 exceeds LENGTH_szDesc and returns
			// TDR_ERR_STR_LEN_TOO_BIG. A count of 1 reuses the initial 1-byte array.
			if((int)szDescLen > this.szDesc_ByteArray.GetLength(0))
			{
				if(LENGTH_szDesc >= szDescLen)
				{
					this.szDesc_ByteArray = new byte[szDescLen];
				}			
				else
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;				
				}			
			}
			// A count of 0 skips the allocation above and is refused here, since even an empty
			// string needs its terminating zero.
			if(1 > szDescLen)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			iRet = srcBuf.readCString(ref this.szDesc_ByteArray, (int)szDescLen);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;				
			}
			if((byte)'\0' != this.szDesc_ByteArray[szDescLen-1])
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			// The cstrlen count plus one must equal the prefix. A prefix of 4 holding "abc" and a
			// zero passes as 3 + 1 = 4. The bytes a, zero, b, zero give 1 + 1 = 2, which fails
			// with TDR_ERR_STR_LEN_CONFLICT.
			int szDescValueLen = TdrTypeUtil.cstrlen(this.szDesc_ByteArray)+1;
			if(szDescLen != szDescValueLen)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			
			
			// szLink follows szDesc directly in the buffer and goes through the same checks, with
			// LENGTH_szLink of 512 as its bound.
			UInt32 szLinkLen = 0;
			iRet = srcBuf.readUInt32(ref szLinkLen);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if((int)szLinkLen > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			
			if((int)szLinkLen > this.szLink_ByteArray.GetLength(0))
			{
				if(LENGTH_szLink >= szLinkLen)
				{
					this.szLink_ByteArray = new byte[szLinkLen];
				}			
				else
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;				
				}			
			}
			if(1 > szLinkLen)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			iRet = srcBuf.readCString(ref this.szLink_ByteArray, (int)szLinkLen);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;				
			}
			if((byte)'\0' != this.szLink_ByteArray[szLinkLen-1])
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int szLinkValueLen = TdrTypeUtil.cstrlen(this.szLink_ByteArray)+1;
			if(szLinkLen != szLinkValueLen)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			
			// Reached only after both strings have passed every check, so a partial read never
			// replaces szDesc or szLink.
			this.TransferData();
			
			return iRet;
		}

	}

    /// <summary>
    /// One prop record. The order of reads in unpack is the wire layout, so adding or moving a
    /// field means changing that order to match the data in the buffer.
    /// </summary>
    public class ResPropData
    {
		public static readonly UInt32 BASEVERSION = 1;
		public static readonly UInt32 CURRVERSION = 1;

		/// <summary>
		/// Byte bounds for each string, with the terminator included; for example, LENGTH_szJumpStr
		/// of 32 allows 31 characters.
		/// </summary>
		public static readonly UInt32 LENGTH_szName = 64;
		public static readonly UInt32 LENGTH_szIcon = 64;
		public static readonly UInt32 LENGTH_szModelGo = 64;
		public static readonly UInt32 LENGTH_szDetailDesc = 512;
		public static readonly UInt32 LENGTH_szTypeDesc = 64;
		public static readonly UInt32 LENGTH_szFuncDesc = 64;
		public static readonly UInt32 LENGTH_szJumpStr = 32;
		public static readonly UInt32 LENGTH_szUseEffect = 512;


        public UInt32 dwID;
        public UInt32 dwType;
        public UInt32 dwSubType;
		private byte[] szName_ByteArray;
		public string szName;
		private byte[] szIcon_ByteArray;
		public string szIcon;
		private byte[] szModelGo_ByteArray;
		public string szModelGo;
		private byte[] szDetailDesc_ByteArray;
		public string szDetailDesc;
		private byte[] szTypeDesc_ByteArray;
		public string szTypeDesc;
		private byte[] szFuncDesc_ByteArray;
		public string szFuncDesc;
        public byte bIsOperShopProp;
		public byte bShowInPropPackage;
        public byte bIsShowProp;
		public byte bShowPackageTab;
		public UInt32 dwPackageShowPriority;
        public Int32 iQuality;
		public byte bUseType;
		private byte[] szJumpStr_ByteArray;
		public string szJumpStr;
		public UInt32 dwBatchMaxCnt;
		public UInt32 dwOverlapLimit;
		/// <summary>
		/// The constructor fixes this at three entries, and unpack reads exactly three, so the two
		/// counts must stay equal.
		/// </summary>
		public ResPropGetWay[] astGetWay;
		public UInt32 dwBattleSoulExp;
        public UInt32 dwBattleSoulShowPriority;
		private byte[] szUseEffect_ByteArray;
		public string szUseEffect;
        /// <summary>
        /// Eight Int32 values, read in index order near the end of unpack.
        /// </summary>
        public Int32[] UseParams;
        public UInt32 dwUseLevelLimit;
		public UInt32 dwUseHeroLevelLimit;
		public byte bCanSell;
		public byte bCanAutoSell;
        public UInt32 dwSellPrice;
        public UInt32 dwComposeItemID;
		public UInt32 dwComposeItemNeedNum;
		public byte bPropSignType;

        /// <summary>
        /// Pre-creates every string buffer at length 1, the three ResPropGetWay objects and the
        /// eight-slot UseParams array. unpack writes into these existing objects rather than
        /// creating them, and the public strings start empty.
        /// </summary>
        public ResPropData()
        {
			this.szName_ByteArray = new byte[1];
			this.szIcon_ByteArray = new byte[1];
			this.szModelGo_ByteArray = new byte[1];
			this.szDetailDesc_ByteArray = new byte[1];
			this.szTypeDesc_ByteArray = new byte[1];
			this.szFuncDesc_ByteArray = new byte[1];
			this.szJumpStr_ByteArray = new byte[1];
			this.astGetWay = new ResPropGetWay[3];
			for(int i=0;i<3;i++)
			{
				this.astGetWay[i] = new ResPropGetWay();
			}
			this.szUseEffect_ByteArray = new byte[1];
			this.UseParams = new Int32[8];

			this.szName = string.Empty;
			this.szIcon = string.Empty;
			this.szModelGo = string.Empty;
			this.szDetailDesc = string.Empty;
			this.szTypeDesc = string.Empty;
			this.szFuncDesc = string.Empty;
			this.szJumpStr = string.Empty;
			this.szUseEffect = string.Empty;
        }

		/// <summary>
		/// Converts all eight staged strings at once and releases their arrays. The nested
		/// ResPropGetWay strings were already converted by their own unpack calls.
		/// </summary>
		private void TransferData()
		{
			this.szName = StringOperator.ToUtf8String(this.szName_ByteArray);
			this.szName_ByteArray = null;
			this.szIcon = StringOperator.ToUtf8String(this.szIcon_ByteArray);
			this.szIcon_ByteArray = null;
			this.szModelGo = StringOperator.ToUtf8String(this.szModelGo_ByteArray);
			this.szModelGo_ByteArray = null;
			this.szDetailDesc = StringOperator.ToUtf8String(this.szDetailDesc_ByteArray);
			this.szDetailDesc_ByteArray = null;
			this.szTypeDesc = StringOperator.ToUtf8String(this.szTypeDesc_ByteArray);
			this.szTypeDesc_ByteArray = null;
			this.szFuncDesc = StringOperator.ToUtf8String(this.szFuncDesc_ByteArray);
			this.szFuncDesc_ByteArray = null;
			this.szJumpStr = StringOperator.ToUtf8String(this.szJumpStr_ByteArray);
			this.szJumpStr_ByteArray = null;
			this.szUseEffect = StringOperator.ToUtf8String(this.szUseEffect_ByteArray);
			this.szUseEffect_ByteArray = null;
		}

		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;			

			return iRet;
		}

		
		/// <summary>
		/// Returns the first error code from the buffer or a check. On error, the scalar fields
		/// read so far keep their new values, but the public strings keep their earlier values
		/// because TransferData is skipped.
		/// </summary>
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			if((0==cutVer) || (CURRVERSION<cutVer))
			{
				cutVer = CURRVERSION;
			}

			if(BASEVERSION>cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			iRet = srcBuf.readUInt32(ref this.dwID);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref this.dwType);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref this.dwSubType);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// szName begins the first run of six consecutive strings. Each is a UInt32 byte count,
			// including the terminator, followed by that many bytes.
			UInt32 szNameLen = 0;
			iRet = srcBuf.readUInt32(ref szNameLen);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// Prefixes at or above 2^31 become negative after the cast and pass this check. The
			// next check casts the same way and is false too, so the LENGTH_szName bound is skipped.
			if((int)szNameLen > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			
			// Growth is bounded by LENGTH_szName of 64. A count of 10 allocates 10 bytes, while a
			// count of 65 returns TDR_ERR_STR_LEN_TOO_BIG.
			if((int)szNameLen > this.szName_ByteArray.GetLength(0))
			{
				if(LENGTH_szName >= szNameLen)
				{
					this.szName_ByteArray = new byte[szNameLen];
				}			
				else
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;				
				}			
			}
			if(1 > szNameLen)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			iRet = srcBuf.readCString(ref this.szName_ByteArray, (int)szNameLen);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;				
			}
			if((byte)'\0' != this.szName_ByteArray[szNameLen-1])
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int szNameValueLen = TdrTypeUtil.cstrlen(this.szName_ByteArray)+1;
			if(szNameLen != szNameValueLen)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			
			
			UInt32 szIconLen = 0;
			iRet = srcBuf.readUInt32(ref szIconLen);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if((int)szIconLen > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			
			if((int)szIconLen > this.szIcon_ByteArray.GetLength(0))
			{
				if(LENGTH_szIcon >= szIconLen)
				{
					this.szIcon_ByteArray = new byte[szIconLen];
				}			
				else
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;				
				}			
			}
			if(1 > szIconLen)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			iRet = srcBuf.readCString(ref this.szIcon_ByteArray, (int)szIconLen);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;				
			}
			if((byte)'\0' != this.szIcon_ByteArray[szIconLen-1])
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int szIconValueLen = TdrTypeUtil.cstrlen(this.szIcon_ByteArray)+1;
			if(szIconLen != szIconValueLen)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			
			
			UInt32 szModelGoLen = 0;
			iRet = srcBuf.readUInt32(ref szModelGoLen);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if((int)szModelGoLen > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			
			if((int)szModelGoLen > this.szModelGo_ByteArray.GetLength(0))
			{
				if(LENGTH_szModelGo >= szModelGoLen)
				{
					this.szModelGo_ByteArray = new byte[szModelGoLen];
				}			
				else
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;				
				}			
			}
			if(1 > szModelGoLen)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			iRet = srcBuf.readCString(ref this.szModelGo_ByteArray, (int)szModelGoLen);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;				
			}
			if((byte)'\0' != this.szModelGo_ByteArray[szModelGoLen-1])
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int szModelGoValueLen = TdrTypeUtil.cstrlen(this.szModelGo_ByteArray)+1;
			if(szModelGoLen != szModelGoValueLen)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			
			
			// szDetailDesc has a larger bound of 512 bytes; its checks are otherwise the same as
			// for szName.
			UInt32 szDetailDescLen = 0;
			iRet = srcBuf.readUInt32(ref szDetailDescLen);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if((int)szDetailDescLen > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			
			if((int)szDetailDescLen > this.szDetailDesc_ByteArray.GetLength(0))
			{
				if(LENGTH_szDetailDesc >= szDetailDescLen)
				{
					this.szDetailDesc_ByteArray = new byte[szDetailDescLen];
				}			
				else
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;				
				}			
			}
			if(1 > szDetailDescLen)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			iRet = srcBuf.readCString(ref this.szDetailDesc_ByteArray, (int)szDetailDescLen);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;				
			}
			if((byte)'\0' != this.szDetailDesc_ByteArray[szDetailDescLen-1])
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int szDetailDescValueLen = TdrTypeUtil.cstrlen(this.szDetailDesc_ByteArray)+1;
			if(szDetailDescLen != szDetailDescValueLen)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			
			
			UInt32 szTypeDescLen = 0;
			iRet = srcBuf.readUInt32(ref szTypeDescLen);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if((int)szTypeDescLen > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			
			if((int)szTypeDescLen > this.szTypeDesc_ByteArray.GetLength(0))
			{
				if(LENGTH_szTypeDesc >= szTypeDescLen)
				{
					this.szTypeDesc_ByteArray = new byte[szTypeDescLen];
				}			
				else
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;				
				}			
			}
			if(1 > szTypeDescLen)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			iRet = srcBuf.readCString(ref this.szTypeDesc_ByteArray, (int)szTypeDescLen);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;				
			}
			if((byte)'\0' != this.szTypeDesc_ByteArray[szTypeDescLen-1])
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int szTypeDescValueLen = TdrTypeUtil.cstrlen(this.szTypeDesc_ByteArray)+1;
			if(szTypeDescLen != szTypeDescValueLen)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			
			
			UInt32 szFuncDescLen = 0;
			iRet = srcBuf.readUInt32(ref szFuncDescLen);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if((int)szFuncDescLen > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			
			if((int)szFuncDescLen > this.szFuncDesc_ByteArray.GetLength(0))
			{
				if(LENGTH_szFuncDesc >= szFuncDescLen)
				{
					this.szFuncDesc_ByteArray = new byte[szFuncDescLen];
				}			
				else
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;				
				}			
			}
			if(1 > szFuncDescLen)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			iRet = srcBuf.readCString(ref this.szFuncDesc_ByteArray, (int)szFuncDescLen);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;				
			}
			if((byte)'\0' != this.szFuncDesc_ByteArray[szFuncDescLen-1])
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int szFuncDescValueLen = TdrTypeUtil.cstrlen(this.szFuncDesc_ByteArray)+1;
			if(szFuncDescLen != szFuncDescValueLen)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			
			
			// Four single-byte flags follow the strings, each read with readUInt8 and carrying no
			// length prefix.
			iRet = srcBuf.readUInt8(ref this.bIsOperShopProp);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt8(ref this.bShowInPropPackage);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt8(ref this.bIsShowProp);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt8(ref this.bShowPackageTab);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref this.dwPackageShowPriority);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readInt32(ref this.iQuality);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt8(ref this.bUseType);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// szJumpStr sits between bUseType and dwBatchMaxCnt and has the smallest bound, 32
			// bytes.
			UInt32 szJumpStrLen = 0;
			iRet = srcBuf.readUInt32(ref szJumpStrLen);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if((int)szJumpStrLen > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			
			if((int)szJumpStrLen > this.szJumpStr_ByteArray.GetLength(0))
			{
				if(LENGTH_szJumpStr >= szJumpStrLen)
				{
					this.szJumpStr_ByteArray = new byte[szJumpStrLen];
				}			
				else
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;				
				}			
			}
			if(1 > szJumpStrLen)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			iRet = srcBuf.readCString(ref this.szJumpStr_ByteArray, (int)szJumpStrLen);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;				
			}
			if((byte)'\0' != this.szJumpStr_ByteArray[szJumpStrLen-1])
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int szJumpStrValueLen = TdrTypeUtil.cstrlen(this.szJumpStr_ByteArray)+1;
			if(szJumpStrLen != szJumpStrValueLen)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			
			
			iRet = srcBuf.readUInt32(ref this.dwBatchMaxCnt);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref this.dwOverlapLimit);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// Each nested entry parses its own two strings from the same buffer with the same
			// cutVer. A failure inside any of the three entries stops this record, while entries
			// already read keep their converted strings.
			for(int i=0;i<3;++i)
			{
				iRet = this.astGetWay[i].unpack(ref srcBuf, cutVer);
				if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			iRet = srcBuf.readUInt32(ref this.dwBattleSoulExp);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref this.dwBattleSoulShowPriority);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// szUseEffect is bounded at 512 bytes, like szDetailDesc.
			UInt32 szUseEffectLen = 0;
			iRet = srcBuf.readUInt32(ref szUseEffectLen);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if((int)szUseEffectLen > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			
			if((int)szUseEffectLen > this.szUseEffect_ByteArray.GetLength(0))
			{
				if(LENGTH_szUseEffect >= szUseEffectLen)
				{
					this.szUseEffect_ByteArray = new byte[szUseEffectLen];
				}			
				else
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;				
				}			
			}
			if(1 > szUseEffectLen)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			iRet = srcBuf.readCString(ref this.szUseEffect_ByteArray, (int)szUseEffectLen);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;				
			}
			if((byte)'\0' != this.szUseEffect_ByteArray[szUseEffectLen-1])
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int szUseEffectValueLen = TdrTypeUtil.cstrlen(this.szUseEffect_ByteArray)+1;
			if(szUseEffectLen != szUseEffectValueLen)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			
			
			// The loop bound must match the eight slots created in the constructor.
			for(int i=0;i<8;++i)
			{
				iRet = srcBuf.readInt32(ref this.UseParams[i]);
				if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			iRet = srcBuf.readUInt32(ref this.dwUseLevelLimit);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref this.dwUseHeroLevelLimit);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt8(ref this.bCanSell);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt8(ref this.bCanAutoSell);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref this.dwSellPrice);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref this.dwComposeItemID);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref this.dwComposeItemNeedNum);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// This is the last field of the record, so a buffer that ends before this byte fails
			// here and skips TransferData.
			iRet = srcBuf.readUInt8(ref this.bPropSignType);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			
			// Runs only when every field above was read, so the eight public strings change
			// together or not at all.
			this.TransferData();
			
			return iRet;
		}
    }
}

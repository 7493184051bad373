/*
 * Decodes one balance section record from a TdrReadBuf, mixing numeric fields with two
 * length-prefixed strings. Each string is a 4-byte length that counts its terminating zero byte,
 * then that many bytes, checked against the unread bytes, its cap and its terminator. unpack reads
 * in declaration order and returns the first error, with earlier fields already written.
 * TransferData runs only after the last read and turns szBg_ByteArray and szTongHuDialog_ByteArray
 * into their strings.
 */
using tsf4g_tdr_csharp;
namespace ResData
{
	public class ResBalanceSectionConf 
	{
		///buffer cut VERSION macro defined
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		/// <summary>
		/// Caps include the terminator: szBg may carry 63 text bytes and szTongHuDialog 255.
		/// </summary>
		public static readonly uint LENGTH_szBg = 64;
		public static readonly uint LENGTH_szTongHuDialog = 256;
		public uint dwTurn;
		public uint dwDungeonID;
		public uint dwNextDungeonID;
		/// <summary>
		/// Scratch arrays that unpack fills and TransferData converts, then sets to null.
		/// </summary>
		private byte[] szBg_ByteArray;
		public byte bMapCount;
		public byte bMapID1;
		public byte bMapID2;
		public byte bMapID3;
		public uint dwFinalSectionID;
		private byte[] szTongHuDialog_ByteArray;
		public uint dwSweepCostStep;
		public uint dwSweepDropID;
		public string szBg;
		public string szTongHuDialog;
		public ResBalanceSectionConf()
		{
			// One-byte placeholders give unpack an array to measure; a longer declared length
			// allocates exactly that size.
			szBg_ByteArray = new byte[1];
			szTongHuDialog_ByteArray = new byte[1];
			szBg = string.Empty;
			szTongHuDialog = string.Empty;
		}
		
		
		private void TransferData()
		{
			szBg = Assets.Plugins.Common.StringOperator.ToUtf8String(szBg_ByteArray);
			this.szBg_ByteArray = null;
			szTongHuDialog = Assets.Plugins.Common.StringOperator.ToUtf8String(szTongHuDialog_ByteArray);
			this.szTongHuDialog_ByteArray = null;
		}

		//construct function
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}
		
		//unpack function
		public TdrError.ErrorType unpack (ref TdrReadBuf srcBuf, uint cutVer)
		{		
		    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		    // cutVer 0 or above 1 becomes 1, so the BASEVERSION check cannot fail.
		    if(0 == cutVer || CURRVERSION < cutVer)
		    {
		        cutVer = CURRVERSION;
		    }
		    
		    if(BASEVERSION > cutVer)
		    {
		         return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		    }
			
		    // The three 32-bit fields come first on the wire, 12 bytes before the szBg length
		    // prefix.
		    iRet = srcBuf.readUInt32( ref dwTurn  );
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		    {
		        return iRet;
		    }
		
		    iRet = srcBuf.readUInt32( ref dwDungeonID  );
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		    {
		        return iRet;
		    }
		
		    iRet = srcBuf.readUInt32( ref dwNextDungeonID  );
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		    {
		        return iRet;
		    }
		
		    uint dwszBgLen = 0;
		    iRet = srcBuf.readUInt32(ref dwszBgLen);
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		    {
		        return iRet;
		    }
		    // A length larger than the unread bytes is refused before any allocation.
		    if(dwszBgLen > srcBuf.getLeftSize())
		    {
		         return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;  
		    }
		    // The array only grows: a declared 30 allocates byte[30], while 65 exceeds LENGTH_szBg
		    // and returns TDR_ERR_STR_LEN_TOO_BIG.
		    if(dwszBgLen > this.szBg_ByteArray.GetLength(0))
		    {
		        if(dwszBgLen <= LENGTH_szBg)
		        {
		            this.szBg_ByteArray = new byte[dwszBgLen];
		        }
		        else
		        {
		            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
		        }
		    }
		    // Zero is refused because an empty string still needs its terminator.
		    if (1 > dwszBgLen)
		    {
		        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		    }
		    iRet = srcBuf.readCString( ref this.szBg_ByteArray, (int)dwszBgLen);
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		    {
		        return iRet;
		    }
		    if(0 != this.szBg_ByteArray[dwszBgLen - 1])
		    {
		        return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;    
		    }
		    // cstrlen plus one must equal the declared length, so a zero byte before the last
		    // position fails with TDR_ERR_STR_LEN_CONFLICT.
		    int iaszBgLen = TdrTypeUtil.cstrlen(this.szBg_ByteArray) + 1;
		    if (dwszBgLen != (uint)iaszBgLen)
		    {
		        return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		    }
		    // bMapCount and the three map IDs are read as four separate bytes; nothing here ties
		    // how many IDs are used to bMapCount.
		    iRet = srcBuf.readUInt8( ref bMapCount  );
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		    {
		        return iRet;
		    }
		
		    iRet = srcBuf.readUInt8( ref bMapID1  );
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		    {
		        return iRet;
		    }
		
		    iRet = srcBuf.readUInt8( ref bMapID2  );
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		    {
		        return iRet;
		    }
		
		    iRet = srcBuf.readUInt8( ref bMapID3  );
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		    {
		        return iRet;
		    }
		
		    iRet = srcBuf.readUInt32( ref dwFinalSectionID  );
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		    {
		        return iRet;
		    }
		
		    // The second string follows dwFinalSectionID and goes through the same checks.
		    uint dwszTongHuDialogLen = 0;
		    iRet = srcBuf.readUInt32(ref dwszTongHuDialogLen);
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		    {
		        return iRet;
		    }
		    if(dwszTongHuDialogLen > srcBuf.getLeftSize())
		    {
		         return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;  
		    }
		    // Here the cap is 256: a declared 256 allocates byte[256], while 257 returns
		    // TDR_ERR_STR_LEN_TOO_BIG.
		    if(dwszTongHuDialogLen > this.szTongHuDialog_ByteArray.GetLength(0))
		    {
		        if(dwszTongHuDialogLen <= LENGTH_szTongHuDialog)
		        {
		            this.szTongHuDialog_ByteArray = new byte[dwszTongHuDialogLen];
		        }
		        else
		        {
		            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
		        }
		    }
		    if (1 > dwszTongHuDialogLen)
		    {
		        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		    }
		    iRet = srcBuf.readCString( ref this.szTongHuDialog_ByteArray, (int)dwszTongHuDialogLen);
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		    {
		        return iRet;
		    }
		    if(0 != this.szTongHuDialog_ByteArray[dwszTongHuDialogLen - 1])
		    {
		        return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;    
		    }
		    int iaszTongHuDialogLen = TdrTypeUtil.cstrlen(this.szTongHuDialog_ByteArray) + 1;
		    if (dwszTongHuDialogLen != (uint)iaszTongHuDialogLen)
		    {
		        return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		    }
		    // Two final 32-bit fields close the record after the dialog string.
		    iRet = srcBuf.readUInt32( ref dwSweepCostStep  );
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		    {
		        return iRet;
		    }
		
		    iRet = srcBuf.readUInt32( ref dwSweepDropID  );
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		    {
		        return iRet;
		    }
		
		    // Reached only when every read succeeded, so a failed unpack leaves szBg and
		    // szTongHuDialog unchanged.
		    TransferData();
		    
		    return iRet;
		}
	}
}

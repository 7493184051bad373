/*
 * Decodes a map resource record from a TdrReadBuf: one byte bID, then a resource path string and a
 * brief string. Each string is a 4-byte length that counts its terminating zero byte, followed by
 * that many bytes, and is checked against the unread bytes, its cap and its terminator.
 * TransferData converts both byte arrays to strings only after every read succeeds. Any error
 * returns at once.
 */
using tsf4g_tdr_csharp;
namespace ResData
{
	public class ResBalanceMapResConf 
	{
		///buffer cut VERSION macro defined
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		/// <summary>
		/// Caps include the terminator: the path may carry 63 text bytes and the brief 31.
		/// </summary>
		public static readonly uint LENGTH_szResPath = 64;
		public static readonly uint LENGTH_szBrief = 32;
		public byte bID;
		/// <summary>
		/// Scratch arrays that unpack fills and TransferData turns into szResPath and szBrief, then
		/// sets to null.
		/// </summary>
		private byte[] szResPath_ByteArray;
		private byte[] szBrief_ByteArray;
		public string szResPath;
		public string szBrief;
		public ResBalanceMapResConf()
		{
			// One-byte placeholders, so unpack has an array to measure; a longer declared length
			// causes an allocation of exactly that size.
			szResPath_ByteArray = new byte[1];
			szBrief_ByteArray = new byte[1];
			szResPath = string.Empty;
			szBrief = string.Empty;
		}
		
		
		private void TransferData()
		{
			szResPath = Assets.Plugins.Common.StringOperator.ToUtf8String(szResPath_ByteArray);
			this.szResPath_ByteArray = null;
			szBrief = Assets.Plugins.Common.StringOperator.ToUtf8String(szBrief_ByteArray);
			this.szBrief_ByteArray = null;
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
		    // cutVer 0 or above 1 becomes 1, so the BASEVERSION branch cannot be taken.
		    if(0 == cutVer || CURRVERSION < cutVer)
		    {
		        cutVer = CURRVERSION;
		    }
		    
		    if(BASEVERSION > cutVer)
		    {
		         return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		    }
			
		    iRet = srcBuf.readUInt8( ref bID  );
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		    {
		        return iRet;
		    }
		
		    uint dwszResPathLen = 0;
		    iRet = srcBuf.readUInt32(ref dwszResPathLen);
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		    {
		        return iRet;
		    }
		    // A length larger than the unread bytes is refused before any allocation.
		    if(dwszResPathLen > srcBuf.getLeftSize())
		    {
		         return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;  
		    }
		    // The array only grows: a declared 20 allocates byte[20], while 65 exceeds
		    // LENGTH_szResPath and returns TDR_ERR_STR_LEN_TOO_BIG.
		    if(dwszResPathLen > this.szResPath_ByteArray.GetLength(0))
		    {
		        if(dwszResPathLen <= LENGTH_szResPath)
		        {
		            this.szResPath_ByteArray = new byte[dwszResPathLen];
		        }
		        else
		        {
		            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
		        }
		    }
		    // Zero is refused, since even an empty path needs its terminator byte.
		    if (1 > dwszResPathLen)
		    {
		        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		    }
		    iRet = srcBuf.readCString( ref this.szResPath_ByteArray, (int)dwszResPathLen);
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		    {
		        return iRet;
		    }
		    if(0 != this.szResPath_ByteArray[dwszResPathLen - 1])
		    {
		        return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;    
		    }
		    // cstrlen plus one must match the declared length: "abc" sent as 4 passes, but a zero
		    // byte before the end fails with TDR_ERR_STR_LEN_CONFLICT.
		    int iaszResPathLen = TdrTypeUtil.cstrlen(this.szResPath_ByteArray) + 1;
		    if (dwszResPathLen != (uint)iaszResPathLen)
		    {
		        return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		    }
		    uint dwszBriefLen = 0;
		    iRet = srcBuf.readUInt32(ref dwszBriefLen);
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		    {
		        return iRet;
		    }
		    if(dwszBriefLen > srcBuf.getLeftSize())
		    {
		         return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;  
		    }
		    // Same growth rule with the smaller cap: 33 fails, 32 is accepted.
		    if(dwszBriefLen > this.szBrief_ByteArray.GetLength(0))
		    {
		        if(dwszBriefLen <= LENGTH_szBrief)
		        {
		            this.szBrief_ByteArray = new byte[dwszBriefLen];
		        }
		        else
		        {
		            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
		        }
		    }
		    if (1 > dwszBriefLen)
		    {
		        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		    }
		    iRet = srcBuf.readCString( ref this.szBrief_ByteArray, (int)dwszBriefLen);
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		    {
		        return iRet;
		    }
		    if(0 != this.szBrief_ByteArray[dwszBriefLen - 1])
		    {
		        return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;    
		    }
		    int iaszBriefLen = TdrTypeUtil.cstrlen(this.szBrief_ByteArray) + 1;
		    if (dwszBriefLen != (uint)iaszBriefLen)
		    {
		        return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		    }
		    // A failed unpack never gets here, so the public strings keep their previous values.
		    TransferData();
		    
		    return iRet;
		}
	}
}

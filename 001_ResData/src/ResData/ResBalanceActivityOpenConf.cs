/*
 * Decodes one activity-open record from a TdrReadBuf: a start-time string, an end-time string and
 * a trailing 32-bit value, in that order. Each string arrives as a 4-byte length that counts its
 * terminating zero byte, followed by that many bytes. unpack checks each length against the unread
 * bytes, the field cap and the terminator. Only after every read succeeds does it call
 * TransferData, which turns the byte arrays into the public strings. On any error unpack returns
 * that code at once.
 */
using tsf4g_tdr_csharp;
namespace ResData
{
	public class ResBalanceActivityOpenConf 
	{
		///buffer cut VERSION macro defined
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		/// <summary>
		/// Cap on the declared length with its terminator, so at most 63 text bytes fit.
		/// </summary>
		public static readonly uint LENGTH_szStartTime = 64;
		public static readonly uint LENGTH_szEndTime = 64;
		/// <summary>
		/// Scratch buffer that unpack fills and TransferData converts into szStartTime before
		/// setting it to null.
		/// </summary>
		private byte[] szStartTime_ByteArray;
		private byte[] szEndTime_ByteArray;
		public uint dwDynamicParam;
		public string szStartTime;
		public string szEndTime;
		public ResBalanceActivityOpenConf()
		{
			// One-byte placeholders give unpack an array to measure with GetLength; a larger
			// declared length makes unpack allocate exactly that size.
			szStartTime_ByteArray = new byte[1];
			szEndTime_ByteArray = new byte[1];
			szStartTime = string.Empty;
			szEndTime = string.Empty;
		}
		
		
		private void TransferData()
		{
			szStartTime = Assets.Plugins.Common.StringOperator.ToUtf8String(szStartTime_ByteArray);
			this.szStartTime_ByteArray = null;
			szEndTime = Assets.Plugins.Common.StringOperator.ToUtf8String(szEndTime_ByteArray);
			this.szEndTime_ByteArray = null;
		}

		//construct function
		public TdrError.ErrorType construct()
		{
			// construct touches no field and reports success.
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}
		
		//unpack function
		public TdrError.ErrorType unpack (ref TdrReadBuf srcBuf, uint cutVer)
		{		
		    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		    // A cutVer of 0 or above CURRVERSION becomes CURRVERSION; with both versions at 1,
		    // every input ends up as 1, so the BASEVERSION check below cannot fail.
		    if(0 == cutVer || CURRVERSION < cutVer)
		    {
		        cutVer = CURRVERSION;
		    }
		    
		    if(BASEVERSION > cutVer)
		    {
		         return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		    }
			
		    // The length counts the terminator, so text "ab" is sent as 3.
		    uint dwszStartTimeLen = 0;
		    iRet = srcBuf.readUInt32(ref dwszStartTimeLen);
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		    {
		        return iRet;
		    }
		    if(dwszStartTimeLen > srcBuf.getLeftSize())
		    {
		         return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;  
		    }
		    // The array only grows: a declared 40 replaces the placeholder with byte[40], while 65
		    // exceeds LENGTH_szStartTime and fails with TDR_ERR_STR_LEN_TOO_BIG.
		    if(dwszStartTimeLen > this.szStartTime_ByteArray.GetLength(0))
		    {
		        if(dwszStartTimeLen <= LENGTH_szStartTime)
		        {
		            this.szStartTime_ByteArray = new byte[dwszStartTimeLen];
		        }
		        else
		        {
		            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
		        }
		    }
		    // Zero is refused because even an empty string needs its terminating byte.
		    if (1 > dwszStartTimeLen)
		    {
		        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		    }
		    iRet = srcBuf.readCString( ref this.szStartTime_ByteArray, (int)dwszStartTimeLen);
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		    {
		        return iRet;
		    }
		    if(0 != this.szStartTime_ByteArray[dwszStartTimeLen - 1])
		    {
		        return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;    
		    }
		    // cstrlen plus one for the terminator must equal the declared length, so a zero byte
		    // before the end fails with TDR_ERR_STR_LEN_CONFLICT.
		    int iaszStartTimeLen = TdrTypeUtil.cstrlen(this.szStartTime_ByteArray) + 1;
		    if (dwszStartTimeLen != (uint)iaszStartTimeLen)
		    {
		        return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		    }
		    // The end time passes the same checks, capped by LENGTH_szEndTime.
		    uint dwszEndTimeLen = 0;
		    iRet = srcBuf.readUInt32(ref dwszEndTimeLen);
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		    {
		        return iRet;
		    }
		    if(dwszEndTimeLen > srcBuf.getLeftSize())
		    {
		         return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;  
		    }
		    if(dwszEndTimeLen > this.szEndTime_ByteArray.GetLength(0))
		    {
		        if(dwszEndTimeLen <= LENGTH_szEndTime)
		        {
		            this.szEndTime_ByteArray = new byte[dwszEndTimeLen];
		        }
		        else
		        {
		            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
		        }
		    }
		    if (1 > dwszEndTimeLen)
		    {
		        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		    }
		    iRet = srcBuf.readCString( ref this.szEndTime_ByteArray, (int)dwszEndTimeLen);
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		    {
		        return iRet;
		    }
		    if(0 != this.szEndTime_ByteArray[dwszEndTimeLen - 1])
		    {
		        return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;    
		    }
		    int iaszEndTimeLen = TdrTypeUtil.cstrlen(this.szEndTime_ByteArray) + 1;
		    if (dwszEndTimeLen != (uint)iaszEndTimeLen)
		    {
		        return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		    }
		    iRet = srcBuf.readUInt32( ref dwDynamicParam  );
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		    {
		        return iRet;
		    }
		
		    // Converting only here means a failed unpack leaves szStartTime and szEndTime at their
		    // previous values.
		    TransferData();
		    
		    return iRet;
		}
	}
}

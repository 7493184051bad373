/*
 * Decodes an award record from a TdrReadBuf: a one-byte bID, a length-prefixed name string and
 * exactly four ResAward entries. The name is a 4-byte length that counts its terminating zero
 * byte, then that many bytes, checked like other strings in these records. Each ResAward decodes
 * itself from the same buffer in array order. TransferData turns the name bytes into szName only
 * after all four awards are read.
 */
using tsf4g_tdr_csharp;
namespace ResData
{
	public class ResBalanceThroughAwardConf 
	{
		///buffer cut VERSION macro defined
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		/// <summary>
		/// The cap includes the terminator, so the name carries at most 31 text bytes.
		/// </summary>
		public static readonly uint LENGTH_szName = 32;
		public byte bID;
		private byte[] szName_ByteArray;
		public ResAward[] astAward;
		public string szName;
		public ResBalanceThroughAwardConf()
		{
			szName_ByteArray = new byte[1];
			// The four ResAward objects exist before any unpack, because unpack calls into each
			// slot without allocating.
			astAward = new ResAward[4];
			for (int i=0; i<4; ++i)
			{
				astAward[i] = new ResAward();
			}
			szName = string.Empty;
		}
		
		
		private void TransferData()
		{
			szName = Assets.Plugins.Common.StringOperator.ToUtf8String(szName_ByteArray);
			this.szName_ByteArray = null;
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
		    // cutVer 0 or above 1 becomes 1, and that normalized value is passed on to each
		    // ResAward.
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
		
		    uint dwszNameLen = 0;
		    iRet = srcBuf.readUInt32(ref dwszNameLen);
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		    {
		        return iRet;
		    }
		    if(dwszNameLen > srcBuf.getLeftSize())
		    {
		         return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;  
		    }
		    // The array only grows: a declared 12 allocates byte[12], while 33 exceeds
		    // LENGTH_szName and returns TDR_ERR_STR_LEN_TOO_BIG.
		    if(dwszNameLen > this.szName_ByteArray.GetLength(0))
		    {
		        if(dwszNameLen <= LENGTH_szName)
		        {
		            this.szName_ByteArray = new byte[dwszNameLen];
		        }
		        else
		        {
		            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
		        }
		    }
		    // Zero is refused because an empty name still needs its terminator.
		    if (1 > dwszNameLen)
		    {
		        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		    }
		    iRet = srcBuf.readCString( ref this.szName_ByteArray, (int)dwszNameLen);
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		    {
		        return iRet;
		    }
		    if(0 != this.szName_ByteArray[dwszNameLen - 1])
		    {
		        return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;    
		    }
		    // cstrlen plus one must equal the declared length, so a zero byte before the end fails
		    // with TDR_ERR_STR_LEN_CONFLICT.
		    int iaszNameLen = TdrTypeUtil.cstrlen(this.szName_ByteArray) + 1;
		    if (dwszNameLen != (uint)iaszNameLen)
		    {
		        return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		    }
		    // The wire carries no award count; exactly four entries follow the name. If the third
		    // fails, the first two are already filled and szName stays unconverted.
		    for(int i0 = 0; i0 < 4; ++ i0)
		    {
		        iRet = astAward[i0].unpack(ref srcBuf, cutVer);
		        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		        {
		            return iRet;
		        }
		    } // end of for(int i0 = 0; i0 < 4; ++ i0)
		
		    TransferData();
		    
		    return iRet;
		}
	}
}

/*
 * Reads a fixed buff record from a TdrReadBuf: a 32-bit dwBuffID, a 32-bit dwValue and one byte
 * bType, nine bytes in that order, returning the first failed read's error with earlier fields
 * already written.
 */
using tsf4g_tdr_csharp;
namespace ResData
{
	public class ResBalanceBuffConf 
	{
		///buffer cut VERSION macro defined
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		public uint dwBuffID;
		public uint dwValue;
		public byte bType;
		
		/// <summary>
		/// Has nothing to convert, since the record holds no strings.
		/// </summary>
		private void TransferData()
		{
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
		    // cutVer 0 or above CURRVERSION becomes CURRVERSION, so with both versions at 1 the
		    // check below never returns an error.
		    if(0 == cutVer || CURRVERSION < cutVer)
		    {
		        cutVer = CURRVERSION;
		    }
		    
		    if(BASEVERSION > cutVer)
		    {
		         return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		    }
			
		    iRet = srcBuf.readUInt32( ref dwBuffID  );
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		    {
		        return iRet;
		    }
		
		    iRet = srcBuf.readUInt32( ref dwValue  );
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		    {
		        return iRet;
		    }
		
		    iRet = srcBuf.readUInt8( ref bType  );
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		    {
		        return iRet;
		    }
		
		    TransferData();
		    
		    return iRet;
		}
	}
}

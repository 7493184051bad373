/*
 * Reads a 5-byte record from a TdrReadBuf: one byte bMapID followed by a 32-bit dwDialogID,
 * returning the first read error at once.
 */
using tsf4g_tdr_csharp;
namespace ResData
{
	public class ResBalanceMapDialogConf 
	{
		///buffer cut VERSION macro defined
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		public byte bMapID;
		public uint dwDialogID;
		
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
		    // cutVer is normalized to 1, so the version check cannot fail.
		    if(0 == cutVer || CURRVERSION < cutVer)
		    {
		        cutVer = CURRVERSION;
		    }
		    
		    if(BASEVERSION > cutVer)
		    {
		         return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		    }
			
		    // bMapID comes first on the wire; swapping these reads would misalign the 4-byte
		    // value.
		    iRet = srcBuf.readUInt8( ref bMapID  );
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		    {
		        return iRet;
		    }
		
		    iRet = srcBuf.readUInt32( ref dwDialogID  );
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		    {
		        return iRet;
		    }
		
		    TransferData();
		    
		    return iRet;
		}
	}
}

/*
 * Reads a single 32-bit buff ID from a TdrReadBuf after settling the schema version to use; with
 * no strings, TransferData does nothing and construct only reports TDR_NO_ERROR.
 */
namespace ResData{
	public class ResLongBuffCfg{
		public uint dwBuffID;
	
		public ResLongBuffCfg()
		{
		}
	    public static readonly uint BASEVERSION = 1;
	    public static readonly uint CURRVERSION = 1;
		private void TransferData()
		{
		}
	
	    public tsf4g_tdr_csharp.TdrError.ErrorType construct()
	    {
	        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
	        return iRet;
	    }
	    public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,uint cutVer)
	    {
	        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
	        // A cutVer of 0, or any value above CURRVERSION, is read as CURRVERSION; with both
	        // versions at 1, cutVer is 1 from here on.
	        if(0 == cutVer || CURRVERSION < cutVer )
	        {
	           cutVer = CURRVERSION;
	        }
	        if (BASEVERSION > cutVer)
	        {
	            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
	        }
			iRet = srcBuf.readUInt32( ref dwBuffID );
			if(iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
			
			TransferData();
	        return iRet;
	     }
	}
}

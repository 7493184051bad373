/*
 * Reads a purchase entry from a TdrReadBuf: a 32-bit prop ID and then a nested ResPriceConf, which
 * decodes itself from the same buffer with the clamped cutVer. The price object is created in the
 * constructor so unpack can fill it in place. TransferData is empty since there is nothing to
 * convert.
 */
namespace ResData{
	public class ResPropBuyConf{
		public uint dwPropID;
		public ResPriceConf stPrice;
	
		public ResPropBuyConf()
		{
			stPrice = new ResPriceConf();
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
	        if(0 == cutVer || CURRVERSION < cutVer )
	        {
	           cutVer = CURRVERSION;
	        }
	        if (BASEVERSION > cutVer)
	        {
	            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
	        }
			iRet = srcBuf.readUInt32( ref dwPropID );
			if(iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
			// A price decoding error is passed back unchanged, with dwPropID already set.
			iRet = stPrice.unpack(ref srcBuf,cutVer);
			if(iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
			
			TransferData();
	        return iRet;
	     }
	}
}

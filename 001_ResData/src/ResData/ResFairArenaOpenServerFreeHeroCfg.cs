/*
 * Reads an open-server free-hero record from a TdrReadBuf: a 16-bit ID followed by exactly six
 * FreeHeroInfo entries, each decoded in place by its own unpack with the clamped cutVer. The six
 * entries are created in the constructor so unpack can fill them without allocating. TransferData
 * is empty here because the record has no string fields to convert.
 */
namespace ResData{
	public class ResFairArenaOpenServerFreeHeroCfg{
		public ushort wID;
		public FreeHeroInfo[] astFreeHeroList;
	
		public ResFairArenaOpenServerFreeHeroCfg()
		{
			astFreeHeroList = new FreeHeroInfo[6];
			for(int i = 0;i < 6; ++i)
			{
				astFreeHeroList[i] = new FreeHeroInfo();
			}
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
			iRet = srcBuf.readUInt16( ref wID );
			if(iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
	
			// Stops at the first entry whose unpack fails and returns that error, with wID already
			// set.
			for(int i = 0;i < 6; ++i)
			{
				iRet = astFreeHeroList[i].unpack(ref srcBuf,cutVer);
				if(iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
					return iRet;
			}
			
			TransferData();
	        return iRet;
	     }
	}
}

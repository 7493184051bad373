/*
 * Reads a fixed 12-byte record from a TdrReadBuf: three 32-bit values, dwTimes, dwCostDiamond and
 * dwActionPower, in that order. A failed read returns its error at once, and fields read before it
 * keep their new values.
 */
using tsf4g_tdr_csharp;
namespace ResData
{
	public class ResBalanceBuyActionPowerConf 
	{
		///buffer cut VERSION macro defined
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		public uint dwTimes;
		public uint dwCostDiamond;
		public uint dwActionPower;
		
		/// <summary>
		/// Empty because every field is numeric and is read straight into place.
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
		    // Any cutVer is normalized to 1 here, so the BASEVERSION branch cannot be taken.
		    if(0 == cutVer || CURRVERSION < cutVer)
		    {
		        cutVer = CURRVERSION;
		    }
		    
		    if(BASEVERSION > cutVer)
		    {
		         return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		    }
			
		    iRet = srcBuf.readUInt32( ref dwTimes  );
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		    {
		        return iRet;
		    }
		
		    iRet = srcBuf.readUInt32( ref dwCostDiamond  );
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		    {
		        return iRet;
		    }
		
		    iRet = srcBuf.readUInt32( ref dwActionPower  );
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		    {
		        return iRet;
		    }
		
		    TransferData();
		    
		    return iRet;
		}
	}
}

/*
 * Reads one map-cell record from a TdrReadBuf as a fixed run of twelve numeric fields, each 1 or 4
 * bytes wide. unpack reads them in declaration order, returns the first error it meets and leaves
 * the fields read so far updated.
 */
using tsf4g_tdr_csharp;
namespace ResData
{
	public class ResBalanceMapConf 
	{
		///buffer cut VERSION macro defined
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		public uint dwID;
		/// <summary>
		/// Byte-wide fields hold only 0 to 255.
		/// </summary>
		public byte bMapID;
		public byte bCoordinateX;
		public byte bCoordinateY;
		public byte bType;
		public uint dwParam1;
		public uint dwParam2;
		public uint dwParam3;
		public uint dwParam4;
		public byte bTileResID;
		public byte bModelResID;
		public byte bFogPoint;
		
		/// <summary>
		/// No strings, so nothing to convert after the reads.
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
		    // cutVer 0 or above 1 becomes 1, so the BASEVERSION check cannot fail.
		    if(0 == cutVer || CURRVERSION < cutVer)
		    {
		        cutVer = CURRVERSION;
		    }
		    
		    if(BASEVERSION > cutVer)
		    {
		         return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		    }
			
		    // The order of these reads is the wire layout: dwID (4), four 1-byte fields (4), four
		    // 4-byte params (16), then three 1-byte fields (3), 27 bytes in all; reordering them
		    // shifts every later field.
		    iRet = srcBuf.readUInt32( ref dwID  );
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		    {
		        return iRet;
		    }
		
		    iRet = srcBuf.readUInt8( ref bMapID  );
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		    {
		        return iRet;
		    }
		
		    iRet = srcBuf.readUInt8( ref bCoordinateX  );
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		    {
		        return iRet;
		    }
		
		    iRet = srcBuf.readUInt8( ref bCoordinateY  );
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		    {
		        return iRet;
		    }
		
		    iRet = srcBuf.readUInt8( ref bType  );
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		    {
		        return iRet;
		    }
		
		    // The four params are read whatever bType holds; this record gives them no meaning.
		    iRet = srcBuf.readUInt32( ref dwParam1  );
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		    {
		        return iRet;
		    }
		
		    iRet = srcBuf.readUInt32( ref dwParam2  );
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		    {
		        return iRet;
		    }
		
		    iRet = srcBuf.readUInt32( ref dwParam3  );
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		    {
		        return iRet;
		    }
		
		    iRet = srcBuf.readUInt32( ref dwParam4  );
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		    {
		        return iRet;
		    }
		
		    iRet = srcBuf.readUInt8( ref bTileResID  );
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		    {
		        return iRet;
		    }
		
		    iRet = srcBuf.readUInt8( ref bModelResID  );
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		    {
		        return iRet;
		    }
		
		    iRet = srcBuf.readUInt8( ref bFogPoint  );
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		    {
		        return iRet;
		    }
		
		    TransferData();
		    
		    return iRet;
		}
	}
}

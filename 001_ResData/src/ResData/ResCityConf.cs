/*
 * Reads one city record from a TdrReadBuf in a fixed order: a 16-bit ID, a length-prefixed
 * NUL-terminated name, then a 16-bit province ID. unpack writes the numeric fields directly and
 * puts the name into a private byte buffer. It checks the name's length prefix against the
 * remaining bytes, the size cap and the terminator, and calls TransferData only after every read
 * succeeds. Any failing step returns its error code at once, so szName keeps its previous value.
 */
namespace ResData{
	using System;
	
	public class ResCityConf{
		public ushort wID;
		/// <summary>
		/// Holds the raw name bytes between readCString and TransferData; TransferData sets it to
		/// null once the name is converted.
		/// </summary>
		private byte[] szName_ByteArray;
		public ushort wProvinceID;
		public string szName;
	
		public ResCityConf()
		{
			szName_ByteArray = new byte[1];
			szName = string.Empty;
		}
	    public static readonly uint BASEVERSION = 1;
	    public static readonly uint CURRVERSION = 1;
	    /// <summary>
	    /// Largest name size accepted, terminator included; a prefix of 33 or more returns
	    /// TDR_ERR_STR_LEN_TOO_BIG.
	    /// </summary>
	    public static readonly uint LENGTH_szName = 32;
		private void TransferData()
		{
			// Runs last in unpack; clearing the byte buffer leaves szName as the only copy of the
			// name.
			szName = Assets.Plugins.Common.StringOperator.ToUtf8String(szName_ByteArray);
			szName_ByteArray = null;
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
			UInt32 szNameSize = 0;
			iRet = srcBuf.readUInt32( ref szNameSize );
			if(iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
			if((int)szNameSize > srcBuf.getLeftSize())
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			
			// The buffer starts at one byte, so it is replaced by one of exactly szNameSize bytes
			// whenever the prefix is 2 to 32.
			if((int)szNameSize > szName_ByteArray.GetLength(0))
			{
				if((int)szNameSize <= LENGTH_szName)
				{
					szName_ByteArray = new byte[szNameSize];
				}
				else
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}
			if(szNameSize < 1)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			iRet = srcBuf.readCString( ref szName_ByteArray,(int)szNameSize );
			if(iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
			if(szName_ByteArray[szNameSize-1] != '\0')
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			// Prefix 4 with bytes 'a','b','c',0 passes because cstrlen gives 3; bytes 'a',0,'c',0
			// give 1+1=2 and are rejected.
			int szNameCSLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szName_ByteArray) + 1;
			if(szNameSize != szNameCSLen)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			iRet = srcBuf.readUInt16( ref wProvinceID );
			if(iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
			
			TransferData();
	        return iRet;
	     }
	}
}

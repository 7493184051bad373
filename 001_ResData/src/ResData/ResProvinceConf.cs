/*
 * Reads one province entry from a TdrReadBuf: a 16-bit ID followed by a length-prefixed
 * NUL-terminated name of at most 32 bytes. The name bytes land in a private buffer and are checked
 * against the bytes remaining, the size cap and their terminator. Once all checks pass,
 * TransferData turns them into szName. Each check returns its own error code straight away.
 */
namespace ResData{
	using System;
	
	public class ResProvinceConf{
		public ushort wID;
		private byte[] szName_ByteArray;
		public string szName;
	
		public ResProvinceConf()
		{
			szName_ByteArray = new byte[1];
			szName = string.Empty;
		}
	    public static readonly uint BASEVERSION = 1;
	    public static readonly uint CURRVERSION = 1;
	    public static readonly uint LENGTH_szName = 32;
		/// <summary>
		/// Only called after a fully validated read; it replaces szName and drops the byte buffer.
		/// </summary>
		private void TransferData()
		{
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
			
			// A prefix of 10 grows the one-byte buffer to 10 bytes, while a prefix of 40 exceeds
			// LENGTH_szName and returns TDR_ERR_STR_LEN_TOO_BIG.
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
			// The last declared byte must be NUL, and the next check makes sure no NUL appears
			// before it.
			if(szName_ByteArray[szNameSize-1] != '\0')
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int szNameCSLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szName_ByteArray) + 1;
			if(szNameSize != szNameCSLen)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			TransferData();
	        return iRet;
	     }
	}
}

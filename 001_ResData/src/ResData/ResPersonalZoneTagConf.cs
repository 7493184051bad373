/*
 * Reads one tag entry from a TdrReadBuf: a 16-bit ID, a length-prefixed NUL-terminated name of at
 * most 32 bytes, then a one-byte colour value. The name passes through a private byte buffer that
 * is checked for size and terminator. TransferData turns it into szName only after the colour byte
 * has also been read. If any read or check fails, unpack returns that error code and szName is
 * left as it was.
 */
namespace ResData{
	using System;
	
	public class ResPersonalZoneTagConf{
		public ushort wID;
		private byte[] szName_ByteArray;
		/// <summary>
		/// Read after the name, so a failure in the name leaves this field unchanged.
		/// </summary>
		public byte bColor;
		public string szName;
	
		public ResPersonalZoneTagConf()
		{
			szName_ByteArray = new byte[1];
			szName = string.Empty;
		}
	    public static readonly uint BASEVERSION = 1;
	    public static readonly uint CURRVERSION = 1;
	    public static readonly uint LENGTH_szName = 32;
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
			
			// The array is only replaced when the prefix is bigger than its current length; a
			// prefix of exactly 1 reuses the one-byte array from the constructor.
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
			// Both terminator checks must pass; a size that ends in NUL but has an earlier NUL,
			// such as 'x',0,'y',0 with size 4, still fails below.
			if(szName_ByteArray[szNameSize-1] != '\0')
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int szNameCSLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szName_ByteArray) + 1;
			if(szNameSize != szNameCSLen)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			iRet = srcBuf.readUInt8( ref bColor );
			if(iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
			TransferData();
	        return iRet;
	     }
	}
}

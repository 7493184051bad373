/*
 * Reads one constant entry from a TdrReadBuf: a 32-bit ID, a 32-bit value, then a length-prefixed
 * NUL-terminated string of at most 32 bytes. The two numbers are stored as soon as they are read.
 * The string bytes stay in a private buffer until TransferData converts them into szString at the
 * very end of a successful unpack. An error at any step returns immediately, so a record can hold
 * new numbers with an unchanged szString.
 */
namespace ResData{
	using System;
	
	public class ResPersonSpaceConstantCfg{
		public uint dwID;
		public uint dwValue;
		private byte[] szString_ByteArray;
		public string szString;
	
		public ResPersonSpaceConstantCfg()
		{
			szString_ByteArray = new byte[1];
			szString = string.Empty;
		}
	    public static readonly uint BASEVERSION = 1;
	    public static readonly uint CURRVERSION = 1;
	    /// <summary>
	    /// Cap on the string's size prefix, terminator included.
	    /// </summary>
	    public static readonly uint LENGTH_szString = 32;
		private void TransferData()
		{
			szString = Assets.Plugins.Common.StringOperator.ToUtf8String(szString_ByteArray);
			szString_ByteArray = null;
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
			iRet = srcBuf.readUInt32( ref dwID );
			if(iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
			iRet = srcBuf.readUInt32( ref dwValue );
			if(iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
			UInt32 szStringSize = 0;
			iRet = srcBuf.readUInt32( ref szStringSize );
			if(iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
			// Rejects a prefix that claims more bytes than remain, before the buffer is resized.
			if((int)szStringSize > srcBuf.getLeftSize())
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			
			if((int)szStringSize > szString_ByteArray.GetLength(0))
			{
				if((int)szStringSize <= LENGTH_szString)
				{
					szString_ByteArray = new byte[szStringSize];
				}
				else
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}
			// A zero prefix passes both checks above, since 0 is not larger than the remaining
			// count or the one-byte buffer, so it is caught here.
			if(szStringSize < 1)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			iRet = srcBuf.readCString( ref szString_ByteArray,(int)szStringSize );
			if(iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
			if(szString_ByteArray[szStringSize-1] != '\0')
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			// A prefix of 3 with bytes 'o','k',0 passes: cstrlen returns 2 and 2+1 equals 3.
			int szStringCSLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szString_ByteArray) + 1;
			if(szStringSize != szStringCSLen)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			TransferData();
	        return iRet;
	     }
	}
}

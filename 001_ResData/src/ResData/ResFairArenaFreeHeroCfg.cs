/*
 * Reads a free-hero configuration record from a TdrReadBuf: a length-prefixed NUL-terminated
 * start-time string of at most 64 bytes, followed by exactly six FreeHeroInfo records. The
 * constructor allocates all six entries up front because unpack calls unpack on each one in place,
 * passing on the clamped cutVer. The start-time bytes go into a private buffer. TransferData turns
 * them into szStartTime only after the string and all six hero entries decode without error.
 */
namespace ResData{
	using System;
	
	public class ResFairArenaFreeHeroCfg{
		private byte[] szStartTime_ByteArray;
		public FreeHeroInfo[] astFreeHeroList;
		public string szStartTime;
	
		public ResFairArenaFreeHeroCfg()
		{
			szStartTime_ByteArray = new byte[1];
			// Fixed at six entries; the loop count in unpack must match this size or indexing runs
			// past the array.
			astFreeHeroList = new FreeHeroInfo[6];
			for(int i = 0;i < 6; ++i)
			{
				astFreeHeroList[i] = new FreeHeroInfo();
			}
			szStartTime = string.Empty;
		}
	    public static readonly uint BASEVERSION = 1;
	    public static readonly uint CURRVERSION = 1;
	    public static readonly uint LENGTH_szStartTime = 64;
		private void TransferData()
		{
			szStartTime = Assets.Plugins.Common.StringOperator.ToUtf8String(szStartTime_ByteArray);
			szStartTime_ByteArray = null;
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
			UInt32 szStartTimeSize = 0;
			iRet = srcBuf.readUInt32( ref szStartTimeSize );
			if(iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
			// A prefix larger than what is left in the buffer fails before any allocation or copy.
			if((int)szStartTimeSize > srcBuf.getLeftSize())
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			
			if((int)szStartTimeSize > szStartTime_ByteArray.GetLength(0))
			{
				if((int)szStartTimeSize <= LENGTH_szStartTime)
				{
					szStartTime_ByteArray = new byte[szStartTimeSize];
				}
				else
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}
			if(szStartTimeSize < 1)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			iRet = srcBuf.readCString( ref szStartTime_ByteArray,(int)szStartTimeSize );
			if(iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
			// The declared size must end on the terminator, and cstrlen below must find no earlier
			// NUL: for size 5, bytes '1','2','3','4',0 pass.
			if(szStartTime_ByteArray[szStartTimeSize-1] != '\0')
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int szStartTimeCSLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szStartTime_ByteArray) + 1;
			if(szStartTimeSize != szStartTimeCSLen)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			// A failing hero entry stops the loop and returns its error; entries already read keep
			// their new values while szStartTime does not change.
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

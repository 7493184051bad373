/*
 * Decodes an unsigned ID, a one-byte tips type and a content string of at most 32 bytes from a TDR
 * read buffer. The string comes as a length prefix followed by zero-terminated bytes, which go
 * into a private scratch array. TransferData decodes that array as UTF-8 into szContent and drops
 * it, but only once every check has passed. Any failed read or check returns its error
 * immediately, and fields read before it keep their values.
 */
using System;
using tsf4g_csharp;
using tsf4g_tdr_csharp;
using Assets.Plugins.Common;
namespace ResData 
{
    public class ResShareEuropeanEmperorConf
    {
        public ResShareEuropeanEmperorConf()
        {
            szContent_ByteArray = new byte[1];
            szContent = string.Empty;
        }
        public static readonly UInt32 BASEVERSION = 1;
                 
        public static readonly UInt32 CURRVERSION = 1;
        
        /// <summary>
        /// Cap on the content prefix, terminator included, so at most 31 text bytes fit.
        /// </summary>
        public static readonly UInt32 LENGTH_szContent = 32;
                
        public  UInt32 dwID;
                
        public  byte bTipsType;
        
        private byte[] szContent_ByteArray;
        public  string szContent;
                
                private void TransferData()
{
szContent = StringOperator.ToUtf8String(szContent_ByteArray);
szContent_ByteArray = null;
}
        
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0 || cutVer > CURRVERSION)
            {
                cutVer = CURRVERSION;
            }

            if(cutVer < BASEVERSION)
	        {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = srcBuf.readUInt32(ref dwID);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
		        return ret;
	        }

            // The tips type is a single byte, so the length prefix starts right after it.
            ret = srcBuf.readUInt8(ref bTipsType);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
		        return ret;
	        }

            UInt32 szContent_Len = 0;
            ret = srcBuf.readUInt32(ref szContent_Len);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
		        return ret;
	        }
	        // Compared with the bytes still unread before any allocation.
	        if(szContent_Len> srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            // A new array of exactly the prefix size replaces the old one only when the prefix is
            // longer. The 32-byte cap applies only on that path.
            if(szContent_Len > szContent_ByteArray.GetLength(0))
            {
                if (szContent_Len <= LENGTH_szContent)
                {
                    szContent_ByteArray = new byte[szContent_Len];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }

	        // A prefix of 0 has no room for the terminator and is refused.
	        if (1 > szContent_Len)
	        {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
	        ret = srcBuf.readCString(ref szContent_ByteArray, (int)szContent_Len);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
		        return ret;
	        }
            if (szContent_ByteArray[szContent_Len - 1] != 0)
	        {
		        return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
	        }
            // For a 4-byte text the prefix must be 5 and cstrlen must return 4. An embedded zero
            // gives a smaller count and fails here.
            int szContent_ActualLen = TdrTypeUtil.cstrlen(szContent_ByteArray) + 1;
	        if (szContent_Len != szContent_ActualLen)
	        {
		        return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
	        }

                TransferData();
	        return ret;
        }
    }
}

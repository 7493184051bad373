/*
 * Decodes a signed ID, a signed numeric value and a string of at most 128 bytes from a TDR read
 * buffer. The string arrives as a length prefix followed by that many bytes, and the last byte
 * must be its only zero. The bytes go into a private scratch array, and TransferData turns them
 * into szStringValue only after the whole record has been read. A failed read or check returns its
 * error at once.
 */
using System;
using tsf4g_csharp;
using tsf4g_tdr_csharp;
using Assets.Plugins.Common;
namespace ResData 
{
    public class ResFlappySeyaGlobalConf
    {
        public ResFlappySeyaGlobalConf()
        {
            szStringValue_ByteArray = new byte[1];
            szStringValue = string.Empty;
        }
        public static readonly UInt32 BASEVERSION = 1;
                 
        public static readonly UInt32 CURRVERSION = 1;
        
        /// <summary>
        /// Limit on the string's length prefix, terminator included: a prefix of 129 or more fails
        /// with TDR_ERR_STR_LEN_TOO_BIG.
        /// </summary>
        public static readonly UInt32 LENGTH_szStringValue = 128;
                
        public  Int32 iID;
                
        public  Int32 iDigitalValue;
        
        private byte[] szStringValue_ByteArray;
        public  string szStringValue;
                
                private void TransferData()
{
szStringValue = StringOperator.ToUtf8String(szStringValue_ByteArray);
szStringValue_ByteArray = null;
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

            // The two numbers are read as signed 32-bit values, unlike the unsigned length prefix
            // that follows.
            ret = srcBuf.readInt32(ref iID);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
		        return ret;
	        }

            ret = srcBuf.readInt32(ref iDigitalValue);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
		        return ret;
	        }

            UInt32 szStringValue_Len = 0;
            ret = srcBuf.readUInt32(ref szStringValue_Len);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
		        return ret;
	        }
	        // Compared with the bytes left before any array is allocated, so a short buffer fails
	        // early.
	        if(szStringValue_Len> srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            // Growth happens only for a prefix longer than the current array, and only then is the
            // cap checked. A prefix of 1 keeps the constructor's one-byte array.
            if(szStringValue_Len > szStringValue_ByteArray.GetLength(0))
            {
                if (szStringValue_Len <= LENGTH_szStringValue)
                {
                    szStringValue_ByteArray = new byte[szStringValue_Len];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }

	        // A prefix of 0 cannot hold the terminator and is rejected.
	        if (1 > szStringValue_Len)
	        {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
	        ret = srcBuf.readCString(ref szStringValue_ByteArray, (int)szStringValue_Len);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
		        return ret;
	        }
            if (szStringValue_ByteArray[szStringValue_Len - 1] != 0)
	        {
		        return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
	        }
            // For a 5-byte text the prefix is 6 and cstrlen returns 5, so 5 + 1 matches. A zero
            // byte inside the text ends the count early and fails this check.
            int szStringValue_ActualLen = TdrTypeUtil.cstrlen(szStringValue_ByteArray) + 1;
	        if (szStringValue_Len != szStringValue_ActualLen)
	        {
		        return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
	        }

                TransferData();
	        return ret;
        }
    }
}

/*
 * Decodes a question record from a TDR read buffer: an unsigned ID, a question string of at most
 * 100 bytes, then an unsigned answer. The string is a length prefix plus zero-terminated bytes
 * held in a private scratch array. Unlike the other string records, a field follows the string.
 * TransferData runs only after dwAnswer has been read, so if that last read fails, szQuestionDesc
 * is still empty even though its bytes were read. Any failure returns its error at once.
 */
using System;
using tsf4g_csharp;
using tsf4g_tdr_csharp;
using Assets.Plugins.Common;
namespace ResData 
{
    public class ResStarQuizConf
    {
        public ResStarQuizConf()
        {
            szQuestionDesc_ByteArray = new byte[1];
            szQuestionDesc = string.Empty;
        }
        public static readonly UInt32 BASEVERSION = 1;
                 
        public static readonly UInt32 CURRVERSION = 1;
        
        /// <summary>
        /// Largest accepted length prefix for the question, terminator included.
        /// </summary>
        public static readonly UInt32 LENGTH_szQuestionDesc = 100;
                
        public  UInt32 dwID;
        
        private byte[] szQuestionDesc_ByteArray;
        public  string szQuestionDesc;
                
                public  UInt32 dwAnswer;
                
                private void TransferData()
{
szQuestionDesc = StringOperator.ToUtf8String(szQuestionDesc_ByteArray);
szQuestionDesc_ByteArray = null;
}
        
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            // Version 0 or one above CURRVERSION falls back to CURRVERSION before the BASEVERSION
            // check.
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

            UInt32 szQuestionDesc_Len = 0;
            ret = srcBuf.readUInt32(ref szQuestionDesc_Len);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
		        return ret;
	        }
	        // Checked against the unread bytes before the array is touched.
	        if(szQuestionDesc_Len> srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            // The array grows to exactly the prefix size only when the prefix exceeds its length,
            // and only then is the 100-byte cap applied.
            if(szQuestionDesc_Len > szQuestionDesc_ByteArray.GetLength(0))
            {
                if (szQuestionDesc_Len <= LENGTH_szQuestionDesc)
                {
                    szQuestionDesc_ByteArray = new byte[szQuestionDesc_Len];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }

	        // A zero prefix cannot carry the terminator and is rejected.
	        if (1 > szQuestionDesc_Len)
	        {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
	        ret = srcBuf.readCString(ref szQuestionDesc_ByteArray, (int)szQuestionDesc_Len);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
		        return ret;
	        }
            if (szQuestionDesc_ByteArray[szQuestionDesc_Len - 1] != 0)
	        {
		        return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
	        }
            // For a 10-byte question the prefix is 11 and cstrlen gives 10; an earlier zero byte
            // breaks this match.
            int szQuestionDesc_ActualLen = TdrTypeUtil.cstrlen(szQuestionDesc_ByteArray) + 1;
	        if (szQuestionDesc_Len != szQuestionDesc_ActualLen)
	        {
		        return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
	        }

                // The answer comes after the string on the wire, so it is read only once the
                // string has passed every check.
                ret = srcBuf.readUInt32(ref dwAnswer);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
		        return ret;
	        }

                TransferData();
	        return ret;
        }
    }
}

/*
 * Decodes an ID, a minimum grade and a title from a TDR read buffer. The two unsigned values come
 * first, then a length prefix and the title bytes, which go into a private scratch array. The
 * title must be at most 32 bytes and end in its only zero byte. After a full read, TransferData
 * decodes the bytes as UTF-8 into szTitle and drops the array. Any failed read or check returns
 * its error at once, leaving fields read so far in place.
 */
using System;
using tsf4g_csharp;
using tsf4g_tdr_csharp;
using Assets.Plugins.Common;
namespace ResData 
{
    public class ResActivityStudentCardGradeConf
    {
        public ResActivityStudentCardGradeConf()
        {
            szTitle_ByteArray = new byte[1];
            szTitle = string.Empty;
        }
        public static readonly UInt32 BASEVERSION = 1;
                 
        public static readonly UInt32 CURRVERSION = 1;
        
        /// <summary>
        /// Cap on the title's length prefix, terminator included, so at most 31 text bytes fit.
        /// </summary>
        public static readonly UInt32 LENGTH_szTitle = 32;
                
        public  UInt32 dwID;
        
        public  UInt32 dwMinGrade;
        
        private byte[] szTitle_ByteArray;
        public  string szTitle;
                
                private void TransferData()
{
szTitle = StringOperator.ToUtf8String(szTitle_ByteArray);
szTitle_ByteArray = null;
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

            ret = srcBuf.readUInt32(ref dwMinGrade);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
		        return ret;
	        }

            UInt32 szTitle_Len = 0;
            ret = srcBuf.readUInt32(ref szTitle_Len);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
		        return ret;
	        }
	        if(szTitle_Len> srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            // The array is replaced only when the prefix exceeds its current length, and the
            // 32-byte cap is applied only then. A prefix of 1 reuses the constructor's one-byte
            // array.
            if(szTitle_Len > szTitle_ByteArray.GetLength(0))
            {
                if (szTitle_Len <= LENGTH_szTitle)
                {
                    szTitle_ByteArray = new byte[szTitle_Len];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }

	        // A zero prefix is rejected because every stored title carries at least its
	        // terminator.
	        if (1 > szTitle_Len)
	        {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
	        ret = srcBuf.readCString(ref szTitle_ByteArray, (int)szTitle_Len);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
		        return ret;
	        }
            if (szTitle_ByteArray[szTitle_Len - 1] != 0)
	        {
		        return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
	        }
            // For a two-byte title the prefix is 3. cstrlen stops at the first zero, so a zero
            // inside the text gives a shorter count and fails this match.
            int szTitle_ActualLen = TdrTypeUtil.cstrlen(szTitle_ByteArray) + 1;
	        if (szTitle_Len != szTitle_ActualLen)
	        {
		        return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
	        }

                TransferData();
	        return ret;
        }
    }
}

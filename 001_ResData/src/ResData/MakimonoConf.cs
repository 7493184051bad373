/*
 * Holds one record decoded from a TDR read buffer: an unsigned ID, a length-prefixed
 * zero-terminated string of at most 256 bytes, and 24 unsigned values. The constructor sets up a
 * one-byte scratch array and the 24 slots. unpack fills the fields in wire order and returns the
 * first error it meets, leaving fields already read in place. On success it calls TransferData,
 * which decodes the scratch bytes as UTF-8 into szLoadingName and releases the array, so the
 * string field stays empty until the whole record has been read.
 */
using System;
using tsf4g_csharp;
using tsf4g_tdr_csharp;
using Assets.Plugins.Common;
namespace ResData 
{
    public class MakimonoConf
    {
        public MakimonoConf()
        {
            // One byte is enough for a string that is only its terminator; any longer prefix makes
            // unpack swap in an array of exactly that size.
            szLoadingName_ByteArray = new byte[1];
            szLoadingName = string.Empty;
            PropID = new UInt32[24];
        }
        public static readonly UInt32 BASEVERSION = 1;
                 
        public static readonly UInt32 CURRVERSION = 1;
        
        /// <summary>
        /// Upper bound for the string's length prefix, terminator included; a larger prefix fails
        /// with TDR_ERR_STR_LEN_TOO_BIG.
        /// </summary>
        public static readonly UInt32 LENGTH_szLoadingName = 256;
                
        public  UInt32 dwID;
        
        private byte[] szLoadingName_ByteArray;
        public  string szLoadingName;
                
        public  UInt32[] PropID;
                
                private void TransferData()
{
szLoadingName = StringOperator.ToUtf8String(szLoadingName_ByteArray);
szLoadingName_ByteArray = null;
}
        
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            // A version of 0 or one above CURRVERSION falls back to CURRVERSION, so with both
            // constants at 1 the read always runs at version 1.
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

            UInt32 szLoadingName_Len = 0;
            ret = srcBuf.readUInt32(ref szLoadingName_Len);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
		        return ret;
	        }
	        // Checked before any allocation, so a prefix larger than the bytes left fails without
	        // growing the array.
	        if(szLoadingName_Len> srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if(szLoadingName_Len > szLoadingName_ByteArray.GetLength(0))
            {
                if (szLoadingName_Len <= LENGTH_szLoadingName)
                {
                    szLoadingName_ByteArray = new byte[szLoadingName_Len];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }

	        if (1 > szLoadingName_Len)
	        {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
	        ret = srcBuf.readCString(ref szLoadingName_ByteArray, (int)szLoadingName_Len);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
		        return ret;
	        }
            // The prefix counts the terminator. For a 3-byte text the prefix is 4 and byte 3 must
            // be zero. cstrlen then gives 3, and 3 + 1 matches. A zero earlier in the text makes
            // the two counts differ.
            if (szLoadingName_ByteArray[szLoadingName_Len - 1] != 0)
	        {
		        return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
	        }
            int szLoadingName_ActualLen = TdrTypeUtil.cstrlen(szLoadingName_ByteArray) + 1;
	        if (szLoadingName_Len != szLoadingName_ActualLen)
	        {
		        return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
	        }

            // The 24 values have no count on the wire; every slot made by the constructor is read,
            // in order.
            for(int i = 0; i < 24; ++i)
            {
                    ret = srcBuf.readUInt32(ref PropID[i]);
                if(TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
		            return ret;
	            }

            }

                TransferData();
	        return ret;
        }
    }
}

/*
 * Decodes one day-luck record from a TDR read buffer: a uint ID followed by two length-prefixed,
 * zero-terminated byte strings. unpack reads and checks each string into a private byte array, and
 * only after both pass does TransferData turn the arrays into the public strings. Any failure
 * returns its error code at once, so fields read before it stay set and the public strings keep
 * their old values.
 */
using Assets.Plugins.Common;

namespace ResData
{
    public class ResDayLuckCfg
    {
        public readonly static uint BASEVERSION = 1;
        public readonly static uint CURRVERSION = 1;

        public readonly static uint LENGTH_szLuckName = 32;
        public readonly static uint LENGTH_szLuckDesc = 32;

        public uint dwID;

        /// <summary>
        /// Holds raw bytes between reading and TransferData; it starts at one byte, so a count of 1
        /// (an empty string plus its zero) needs no new array.
        /// </summary>
        private byte[] szLuckName_ByteArray;

        private byte[] szLuckDesc_ByteArray;

        public string szLuckName;

        public string szLuckDesc;

        public ResDayLuckCfg()
        {
            szLuckName_ByteArray = new byte[1];
            szLuckDesc_ByteArray = new byte[1];
            szLuckName = string.Empty;
            szLuckDesc = string.Empty;
        }
        /// <summary>
        /// Runs only as the last step of a successful unpack, replacing each byte array with its
        /// UTF-8 string and setting the array to null.
        /// </summary>
        private void TransferData()
        {
            szLuckName = StringOperator.ToUtf8String(szLuckName_ByteArray);
            szLuckName_ByteArray = null;
            szLuckDesc = StringOperator.ToUtf8String(szLuckDesc_ByteArray);
            szLuckDesc_ByteArray = null;
        }
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType Error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            return Error;
        }
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType Error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0 or above CURRVERSION is clamped to CURRVERSION; with both constants at
            // 1, every value ends as 1 and the next check cannot fail.
            if(cutVer == 0||cutVer>CURRVERSION)
            {
              cutVer = CURRVERSION;
            }
            if(cutVer<BASEVERSION)
            {
              return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
          
            Error = srcBuf.readUInt32(ref dwID);
            if (Error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                    return Error;
            }
            
            uint szLuckName_Count = 0;
            Error = srcBuf.readUInt32(ref szLuckName_Count);
            if (Error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return Error;
            }
            // The length prefix is checked against the bytes left before any array is sized from
            // it, so a corrupt prefix is refused rather than allocated.
            if(szLuckName_Count>srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            
            // A new array is made only when the count exceeds the current length, and only then is
            // LENGTH_szLuckName enforced: a count of 6 against the 1-byte array allocates 6 bytes,
            // while 33 is refused.
            if (szLuckName_Count>szLuckName_ByteArray.GetLength(0))
            {
                if (szLuckName_Count > LENGTH_szLuckName)
                {
                     return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
                
                szLuckName_ByteArray = new  byte[szLuckName_Count]; 
            }

            // A count of 0 passes the checks above without allocating and is refused here, since
            // even an empty string needs its zero byte.
            if (1>szLuckName_Count)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            Error = srcBuf.readCString(ref szLuckName_ByteArray, (int)szLuckName_Count);
            if (Error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return Error;
            }
            if (szLuckName_ByteArray[szLuckName_Count - 1] != 0)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // cstrlen plus one must equal the count, so the first zero must be the last byte:
            // bytes 'a','b',0 give 2 + 1 = 3 and pass, while 'a',0,'b',0 give 2 against a count of
            // 4 and fail.
            int strLen_szLuckName = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szLuckName_ByteArray) + 1;
            if (szLuckName_Count != strLen_szLuckName)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
                

          
            // The description follows the same rules as the name, with its own limit.
            uint szLuckDesc_Count = 0;
            Error = srcBuf.readUInt32(ref szLuckDesc_Count);
            if (Error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return Error;
            }
            if(szLuckDesc_Count>srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            
            if (szLuckDesc_Count>szLuckDesc_ByteArray.GetLength(0))
            {
                if (szLuckDesc_Count > LENGTH_szLuckDesc)
                {
                     return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
                
                szLuckDesc_ByteArray = new  byte[szLuckDesc_Count]; 
            }

            if (1>szLuckDesc_Count)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            Error = srcBuf.readCString(ref szLuckDesc_ByteArray, (int)szLuckDesc_Count);
            if (Error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return Error;
            }
            if (szLuckDesc_ByteArray[szLuckDesc_Count - 1] != 0)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int strLen_szLuckDesc = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szLuckDesc_ByteArray) + 1;
            if (szLuckDesc_Count != strLen_szLuckDesc)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
                       // Reached only after both strings pass every check.
                       TransferData();
            return Error;
        }
    }
}

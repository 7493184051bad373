/*
 * Reads one battle-zone record from a TDR buffer in this order: two signed IDs, a length-prefixed
 * zero-terminated month string, a minimum grade, two pool IDs and a one-byte flag. The string
 * bytes go into a private byte array first. TransferData turns them into szMonth only after every
 * field has been read, so an early error leaves szMonth at its previous value.
 */
using Assets.Plugins.Common;
namespace ResData{
    public class ResGalaxyBattleZoneCfg
    {
        public int iID;
        public int iBattleZoneID;
        /// <summary>
        /// Staging buffer for szMonth. It starts at one byte and is replaced by a larger array only
        /// when an incoming length needs it.
        /// </summary>
        byte[] szMonth_ByteArray;
        public int iMinGradeForAdvanceMatchPool;
        public uint dwNormalPoolID;
        public uint dwAdvancePoolID;
        public byte bIsNewWorld;
        public string szMonth;
        public ResGalaxyBattleZoneCfg() 
        {
            szMonth_ByteArray = new byte[1];
            szMonth = string.Empty;
        }
        public static readonly uint BASEVERSION = 1U;
        public static readonly uint CURRVERSION = 1U;
        /// <summary>
        /// Upper bound on the prefixed szMonth length, terminator included.
        /// </summary>
        public static readonly uint LENGTH_szMonth = 64;
        void TransferData()
        {
            szMonth = StringOperator.ToUtf8String(szMonth_ByteArray);
            szMonth_ByteArray = null;

        }
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {

            tsf4g_tdr_csharp.TdrError.ErrorType iRet=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if(BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }


            iRet = srcBuf.readInt32(ref iID);
            if(iRet != 0)
            {
                return iRet;
            }


            iRet = srcBuf.readInt32(ref iBattleZoneID);
            if(iRet != 0)
            {
                return iRet;
            }

            uint szMonth_ByteArray_uiStrLength = 0;
            iRet = srcBuf.readUInt32(ref szMonth_ByteArray_uiStrLength);
            if(iRet != 0)
            {
                return iRet;
            }
            // The prefixed length must fit in the bytes still unread, otherwise SHORT_BUF_FOR_READ
            // is returned before any allocation.
            if(szMonth_ByteArray_uiStrLength > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

            // The array is reallocated only when the length exceeds its current size. Length 8
            // against the initial 1-byte array allocates 8 bytes, while 65 exceeds LENGTH_szMonth
            // and fails with STR_LEN_TOO_BIG.
            if(szMonth_ByteArray_uiStrLength > szMonth_ByteArray.GetLength(0))
            {
                if(szMonth_ByteArray_uiStrLength <= LENGTH_szMonth)
                {
                    szMonth_ByteArray = new byte[szMonth_ByteArray_uiStrLength];
                }
                else
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }

            // A length of 0 skips the reallocation above and is rejected here, since even an empty
            // string carries its terminator.
            if(1 > szMonth_ByteArray_uiStrLength)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            iRet = srcBuf.readCString(ref szMonth_ByteArray, (int)szMonth_ByteArray_uiStrLength);
            if(iRet != 0)
            {
                return iRet;
            }

            // The last byte must be 0, and cstrlen plus one must equal the length. "ab\0" with
            // length 3 passes, while "a\0b\0" with length 4 gives 2 and fails.
            if(szMonth_ByteArray[szMonth_ByteArray_uiStrLength-1]!=0)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            int szMonth_ByteArray_iStrLength=tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szMonth_ByteArray)+1;

            if(szMonth_ByteArray_uiStrLength != szMonth_ByteArray_iStrLength)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            iRet = srcBuf.readInt32(ref iMinGradeForAdvanceMatchPool);
            if(iRet != 0)
            {
                return iRet;
            }


            iRet = srcBuf.readUInt32(ref dwNormalPoolID);
            if(iRet != 0)
            {
                return iRet;
            }


            iRet = srcBuf.readUInt32(ref dwAdvancePoolID);
            if(iRet != 0)
            {
                return iRet;
            }


            iRet = srcBuf.readUInt8(ref bIsNewWorld);
            if(iRet != 0)
            {
                return iRet;
            }


            TransferData();
            return iRet;
        }
    };
}

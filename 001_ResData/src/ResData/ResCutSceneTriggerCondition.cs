/*
 * Decodes one trigger condition from a TdrReadBuf: a 16-bit condition ID, a length-prefixed
 * NUL-terminated parameter string of at most 64 bytes, then four 32-bit parameters, in that order.
 * unpack stops at the first error code. After full success, TransferData converts the string bytes
 * into szConditionParamStr and drops the array. ResCutSceneTriggerConf reads two of these back to
 * back from its own buffer, so each unpack must consume exactly the bytes of its own condition.
 */
namespace ResData
{
    public class ResCutSceneTriggerCondition
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public ushort wConditionID;
        /// <summary>
        /// Largest declared string length accepted, terminator included.
        /// </summary>
        public static readonly uint LENGTH_szConditionParamStr = 64;
        /// <summary>
        /// Raw string bytes. The array is one byte at construction and is reallocated when the
        /// declared length is larger. It is null after a successful unpack.
        /// </summary>
        private byte[] szConditionParamStr_ByteArray;
        public uint dwConditionParam1;
        public uint dwConditionParam2;
        public uint dwConditionParam3;
        public uint dwConditionParam4;
        public string szConditionParamStr;
        private void TransferData()
        {
            szConditionParamStr = Assets.Plugins.Common.StringOperator.ToUtf8String(szConditionParamStr_ByteArray);
            szConditionParamStr_ByteArray = null;
        }
        /// <summary>
        /// The one-byte start gives unpack's size comparison an array to measure. The string stays
        /// empty until an unpack succeeds.
        /// </summary>
        public ResCutSceneTriggerCondition()
        {
            szConditionParamStr_ByteArray = new byte[1];
            szConditionParamStr = string.Empty;
        }
        /// <summary>
        /// Returns TDR_NO_ERROR without changing any field.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType _ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return _ret;
        }
        /// <summary>
        /// The reads follow the binary layout, so their order must not change. On failure, fields
        /// read earlier keep their new values.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(
                  ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,
                  uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType _ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // Zero, or a value above CURRVERSION, becomes CURRVERSION. With both constants at 1,
            // every input ends as 1.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            _ret = srcBuf.readUInt16(ref wConditionID);
            if (_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            // The 32-bit prefix counts the terminating zero, so "ab" arrives as length 3.
            uint _curstrlen = 0;
            _ret = srcBuf.readUInt32(ref _curstrlen);
            if (_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            // Rejects a length longer than the unread part of the buffer.
            if (_curstrlen > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            // The array is only enlarged. Declared 20 allocates 20 bytes, while 65 exceeds the cap
            // and returns TDR_ERR_STR_LEN_TOO_BIG.
            if (_curstrlen > szConditionParamStr_ByteArray.GetLength(0))
            {
                if (_curstrlen <= LENGTH_szConditionParamStr )
                {
                    szConditionParamStr_ByteArray = new byte[_curstrlen];
                }
                else
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            // Zero is rejected before the terminator check below, whose index _curstrlen-1 would
            // underflow.
            if (1 > _curstrlen)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            _ret = srcBuf.readCString(ref szConditionParamStr_ByteArray, (int)(_curstrlen));
            if (_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            // The final declared byte must be the terminator.
            if (szConditionParamStr_ByteArray[_curstrlen-1]!= 0)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int _strlen;
            // An embedded zero makes cstrlen stop early. Declared 4 with bytes "a\0b\0" gives 1+1
            // = 2, and the read fails.
            _strlen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szConditionParamStr_ByteArray) + 1;
            if (_curstrlen != _strlen)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            _ret = srcBuf.readUInt32(ref dwConditionParam1);
            if (_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = srcBuf.readUInt32(ref dwConditionParam2);
            if (_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = srcBuf.readUInt32(ref dwConditionParam3);
            if (_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = srcBuf.readUInt32(ref dwConditionParam4);
            if (_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            // Runs only after all four parameters are read, so a failed unpack leaves
            // szConditionParamStr as it was.
            TransferData();
            return _ret;
        }
    }
}

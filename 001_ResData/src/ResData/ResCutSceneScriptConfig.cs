/*
 * Decodes one cut-scene script record from a TdrReadBuf. In order, it reads an action group ID,
 * two byte fields, a note string, a type byte, two parameter strings and eight signed 32-bit
 * integers. Each string goes through the same steps: a 32-bit length that includes the terminating
 * zero, a check against the bytes left, growth of its byte array up to that field's cap, a
 * NUL-terminated read, and two checks that the terminator falls exactly at the declared end.
 * unpack returns the first error code met, and earlier fields stay overwritten. Only full success
 * runs TransferData, which converts all three byte arrays to strings.
 */
namespace ResData
{
    public class ResCutSceneScriptConfig
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public ushort wActionGroupID;
        public byte bPlayID;
        public byte bIsSave;
        /// <summary>
        /// Each cap includes the terminator. The note and the second parameter string allow 64
        /// bytes; the first parameter string allows 128.
        /// </summary>
        public static readonly uint LENGTH_szNote = 64;
        private byte[] szNote_ByteArray;
        public byte bCutSceneType;
        public static readonly uint LENGTH_szParamStr1 = 128;
        private byte[] szParamStr1_ByteArray;
        public static readonly uint LENGTH_szParamStr2 = 64;
        private byte[] szParamStr2_ByteArray;
        /// <summary>
        /// A fixed eight-slot array. The constructor sizes it to 8 and unpack's loop fills exactly
        /// 8 slots, so both counts must change together.
        /// </summary>
        public int[] ParamInt;
        public string szNote;
        public string szParamStr1;
        public string szParamStr2;
        /// <summary>
        /// Runs only after every read in unpack has succeeded. Each string is built from its UTF-8
        /// bytes, and its byte array is then set to null.
        /// </summary>
        private void TransferData()
        {
            szNote = Assets.Plugins.Common.StringOperator.ToUtf8String(szNote_ByteArray);
            szNote_ByteArray = null;
            szParamStr1 = Assets.Plugins.Common.StringOperator.ToUtf8String(szParamStr1_ByteArray);
            szParamStr1_ByteArray = null;
            szParamStr2 = Assets.Plugins.Common.StringOperator.ToUtf8String(szParamStr2_ByteArray);
            szParamStr2_ByteArray = null;
        }
        /// <summary>
        /// Each byte array starts at one byte so the size comparisons in unpack have an array to
        /// measure. The strings start empty.
        /// </summary>
        public ResCutSceneScriptConfig()
        {
            szNote_ByteArray = new byte[1];
            szParamStr1_ByteArray = new byte[1];
            szParamStr2_ByteArray = new byte[1];
            ParamInt = new int[8];
            szNote = string.Empty;
            szParamStr1 = string.Empty;
            szParamStr2 = string.Empty;
        }
        /// <summary>
        /// Returns TDR_NO_ERROR and leaves all fields as the constructor set them.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType _ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return _ret;
        }
        /// <summary>
        /// The order of the reads is the binary layout, so reordering, inserting or removing one
        /// shifts every later field. cutVer is normalised but is not used by any read in this
        /// record.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(
                  ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,
                  uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType _ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // Zero, or anything above CURRVERSION, becomes CURRVERSION. With both version
            // constants at 1, every input ends as 1, so the following check passes.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            _ret = srcBuf.readUInt16(ref wActionGroupID);
            if (_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = srcBuf.readUInt8(ref bPlayID);
            if (_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = srcBuf.readUInt8(ref bIsSave);
            if (_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            // Length prefix of the note, terminator included: for example, 5 for "note".
            uint _curstrlen = 0;
            _ret = srcBuf.readUInt32(ref _curstrlen);
            if (_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            // Refuses a length longer than what remains in the buffer, before allocating.
            if (_curstrlen > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            // The array is only enlarged. A declared 5 against the 1-byte start allocates 5 bytes,
            // while 65 exceeds LENGTH_szNote and returns TDR_ERR_STR_LEN_TOO_BIG.
            if (_curstrlen > szNote_ByteArray.GetLength(0))
            {
                if (_curstrlen <= LENGTH_szNote )
                {
                    szNote_ByteArray = new byte[_curstrlen];
                }
                else
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            // Must come before the terminator check, which reads index _curstrlen-1. That index
            // would underflow for an unsigned 0.
            if (1 > _curstrlen)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            _ret = srcBuf.readCString(ref szNote_ByteArray, (int)(_curstrlen));
            if (_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            // The declared length has to end exactly on the zero terminator.
            if (szNote_ByteArray[_curstrlen-1]!= 0)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int _strlen;
            // cstrlen stops at the first zero, so an embedded zero shortens it. Declared 5 with
            // bytes "ab\0c\0" gives 2+1 = 3, which does not match, so the read fails.
            _strlen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szNote_ByteArray) + 1;
            if (_curstrlen != _strlen)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            _ret = srcBuf.readUInt8(ref bCutSceneType);
            if (_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            // The same sequence for the first parameter string, checked against its own 128-byte
            // cap.
            uint _curstrlen2 = 0;
            _ret = srcBuf.readUInt32(ref _curstrlen2);
            if (_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            if (_curstrlen2 > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            // A declared length of 100 is accepted here, although it would exceed the 64-byte cap
            // of the other two strings.
            if (_curstrlen2 > szParamStr1_ByteArray.GetLength(0))
            {
                if (_curstrlen2 <= LENGTH_szParamStr1 )
                {
                    szParamStr1_ByteArray = new byte[_curstrlen2];
                }
                else
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1 > _curstrlen2)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            _ret = srcBuf.readCString(ref szParamStr1_ByteArray, (int)(_curstrlen2));
            if (_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            if (szParamStr1_ByteArray[_curstrlen2-1]!= 0)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int _strlen2;
            _strlen2 = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szParamStr1_ByteArray) + 1;
            if (_curstrlen2 != _strlen2)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The same sequence again for the second parameter string, capped at 64 bytes.
            uint _curstrlen3 = 0;
            _ret = srcBuf.readUInt32(ref _curstrlen3);
            if (_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            if (_curstrlen3 > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (_curstrlen3 > szParamStr2_ByteArray.GetLength(0))
            {
                if (_curstrlen3 <= LENGTH_szParamStr2 )
                {
                    szParamStr2_ByteArray = new byte[_curstrlen3];
                }
                else
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1 > _curstrlen3)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            _ret = srcBuf.readCString(ref szParamStr2_ByteArray, (int)(_curstrlen3));
            if (_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            if (szParamStr2_ByteArray[_curstrlen3-1]!= 0)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int _strlen3;
            _strlen3 = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szParamStr2_ByteArray) + 1;
            if (_curstrlen3 != _strlen3)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // Reads eight signed 32-bit values into the existing array. If the read for slot 3
            // fails, slots 0 to 2 already hold new values.
            for (int _i0 = 0; _i0 < 8; ++_i0)
            {
                _ret = srcBuf.readInt32(ref ParamInt[_i0]);
                if (_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return _ret;
                }
            }
            // The strings are converted only now, so a failure anywhere above leaves szNote,
            // szParamStr1 and szParamStr2 unchanged.
            TransferData();
            return _ret;
        }
    }
}

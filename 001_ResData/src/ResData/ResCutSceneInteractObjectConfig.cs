/*
 * Decodes one record from a TdrReadBuf: a section ID, two byte fields, a length-prefixed
 * NUL-terminated trigger name and a drop ID, read in that order. The name's declared length is
 * checked against the bytes left, the 64-byte cap and its own terminator, and the first error code
 * met is returned. Only after every read succeeds does TransferData turn the raw bytes into
 * szTriggerName and release the byte array.
 */
namespace ResData
{
    public class ResCutSceneInteractObjectConfig
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public ushort wSectionID;
        public byte bObjectID;
        public byte bObjectType;
        /// <summary>
        /// Largest declared length accepted for the trigger name, in bytes, including the
        /// terminating zero.
        /// </summary>
        public static readonly uint LENGTH_szTriggerName = 64;
        /// <summary>
        /// Raw bytes of the trigger name as read. It starts one byte long, is reallocated to the
        /// declared length when that is larger, and is null after a successful unpack.
        /// </summary>
        private byte[] szTriggerName_ByteArray;
        public uint dwDropID;
        public string szTriggerName;
        private void TransferData()
        {
            szTriggerName = Assets.Plugins.Common.StringOperator.ToUtf8String(szTriggerName_ByteArray);
            szTriggerName_ByteArray = null;
        }
        /// <summary>
        /// The one-byte array gives unpack's first size comparison an array to measure.
        /// szTriggerName stays empty until an unpack succeeds.
        /// </summary>
        public ResCutSceneInteractObjectConfig()
        {
            szTriggerName_ByteArray = new byte[1];
            szTriggerName = string.Empty;
        }
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType _ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return _ret;
        }
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(
                  ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,
                  uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType _ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            _ret = srcBuf.readUInt16(ref wSectionID);
            if (_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = srcBuf.readUInt8(ref bObjectID);
            if (_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = srcBuf.readUInt8(ref bObjectType);
            if (_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            // The name is prefixed by a 32-bit length that counts the terminating zero, so "abc"
            // arrives as length 4 followed by 4 bytes.
            uint _curstrlen = 0;
            _ret = srcBuf.readUInt32(ref _curstrlen);
            if (_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            // Rejects a length larger than the bytes still unread, before anything is allocated.
            if (_curstrlen > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            // The array is only ever enlarged. A declared length of 10 against the initial 1-byte
            // array allocates 10 bytes, while 70 exceeds the 64-byte cap and returns
            // TDR_ERR_STR_LEN_TOO_BIG.
            if (_curstrlen > szTriggerName_ByteArray.GetLength(0))
            {
                if (_curstrlen <= LENGTH_szTriggerName )
                {
                    szTriggerName_ByteArray = new byte[_curstrlen];
                }
                else
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            // This check must come before the terminator check below, which indexes _curstrlen-1.
            // That index would underflow for an unsigned 0.
            if (1 > _curstrlen)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            _ret = srcBuf.readCString(ref szTriggerName_ByteArray, (int)(_curstrlen));
            if (_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            // The last declared byte must be the zero terminator.
            if (szTriggerName_ByteArray[_curstrlen-1]!= 0)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int _strlen;
            // cstrlen counts bytes up to the first zero, so a zero inside the name makes the sum
            // smaller than the declared length. For example, declared 6 with bytes "ab\0de\0"
            // gives 2+1 = 3, and the check fails.
            _strlen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szTriggerName_ByteArray) + 1;
            if (_curstrlen != _strlen)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            _ret = srcBuf.readUInt32(ref dwDropID);
            if (_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            // Conversion happens only after the drop ID is read, so a failed unpack leaves
            // szTriggerName as it was.
            TransferData();
            return _ret;
        }
    }
}

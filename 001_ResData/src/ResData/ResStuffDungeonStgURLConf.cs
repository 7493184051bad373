/*
 * Decodes a record of three byte fields followed by a length-prefixed NUL-terminated string of at
 * most 128 bytes from a TdrReadBuf. unpack checks the string's declared length against the bytes
 * left, the cap and its terminator, and returns the first error code met. After full success,
 * TransferData turns the bytes into szURL and drops the byte array.
 */
namespace ResData
{
    public class ResStuffDungeonStgURLConf
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public byte bID;
        public byte bSectionNum;
        public byte bPlayType;
        /// <summary>
        /// Largest declared length accepted for the string, terminator included.
        /// </summary>
        public static readonly uint LENGTH_szURL = 128;
        /// <summary>
        /// Raw string bytes. One byte at construction, enlarged to the declared length when needed,
        /// and null after a successful unpack.
        /// </summary>
        private byte[] szURL_ByteArray;
        public string szURL;
        private void TransferData()
        {
            szURL = Assets.Plugins.Common.StringOperator.ToUtf8String(szURL_ByteArray);
            szURL_ByteArray = null;
        }
        /// <summary>
        /// The one-byte array gives the size comparison in unpack something to measure. szURL
        /// starts empty.
        /// </summary>
        public ResStuffDungeonStgURLConf()
        {
            szURL_ByteArray = new byte[1];
            szURL = string.Empty;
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
        /// The three bytes precede the string in the layout, so reordering the reads misaligns the
        /// string.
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
            _ret = srcBuf.readUInt8(ref bID);
            if (_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = srcBuf.readUInt8(ref bSectionNum);
            if (_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = srcBuf.readUInt8(ref bPlayType);
            if (_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            // The 32-bit prefix counts the terminating zero.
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
            // The array is only enlarged. Declared 128 is accepted, while 129 returns
            // TDR_ERR_STR_LEN_TOO_BIG.
            if (_curstrlen > szURL_ByteArray.GetLength(0))
            {
                if (_curstrlen <= LENGTH_szURL )
                {
                    szURL_ByteArray = new byte[_curstrlen];
                }
                else
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            // Zero is rejected before the terminator check, whose index _curstrlen-1 would
            // underflow.
            if (1 > _curstrlen)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            _ret = srcBuf.readCString(ref szURL_ByteArray, (int)(_curstrlen));
            if (_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            // The declared length must end on the zero terminator.
            if (szURL_ByteArray[_curstrlen-1]!= 0)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int _strlen;
            // An embedded zero shortens cstrlen. Declared 6 with "ab\0cd\0" gives 3, and the read
            // fails.
            _strlen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szURL_ByteArray) + 1;
            if (_curstrlen != _strlen)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // Runs only when the string passed every check, so a failure leaves szURL as it was.
            TransferData();
            return _ret;
        }
    }
}

/*
 * Reads one length-prefixed, zero-terminated byte string from a TDR buffer and turns it into
 * szValue. unpack reads a 32-bit length, checks it against the bytes left and against
 * LENGTH_szValue, grows the private byte array if needed, reads the bytes and checks that the
 * terminating zero sits exactly at the end. Only then does TransferData convert the bytes with
 * StringOperator.ToUtf8String and drop the array.
 */
namespace ResData {
    public class ResStarDesc {
        
        private byte[] szValue_ByteArray;
        
        public string szValue;
        
        public ResStarDesc() {
            // Starts as a one-byte array, so a length of 1, an empty string with its terminator,
            // needs no new allocation.
            this.szValue_ByteArray = new byte[1];
            this.szValue = string.Empty;
        }
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public static readonly uint LENGTH_szValue = 128;
        private void TransferData() {
            this.szValue = Assets.Plugins.Common.StringOperator.ToUtf8String(this.szValue_ByteArray);
            this.szValue_ByteArray = null;
        }
        public tsf4g_tdr_csharp.TdrError.ErrorType construct() {
            tsf4g_tdr_csharp.TdrError.ErrorType nRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return nRet;
        }
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
            tsf4g_tdr_csharp.TdrError.ErrorType nRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (((cutVer == 0) 
                        || (CURRVERSION < cutVer))) {
                cutVer = CURRVERSION;
            }
            if ((BASEVERSION > cutVer)) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            uint uStrLen = 0;
            nRet = srcBuf.readUInt32(ref uStrLen);
            if ((nRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return nRet;
            }
            // Checked before allocating: a prefix of 50 with 20 bytes left returns
            // TDR_ERR_SHORT_BUF_FOR_READ.
            if ((uStrLen > srcBuf.getLeftSize())) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            // Grows to exactly uStrLen when needed, e.g. 6 gives a 6-byte array, while 129 or more
            // returns TDR_ERR_STR_LEN_TOO_BIG.
            if ((uStrLen > this.szValue_ByteArray.GetLength(0))) {
                if ((uStrLen <= LENGTH_szValue)) {
                    this.szValue_ByteArray = new byte[uStrLen];
                }
                else {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if ((1 > uStrLen)) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            nRet = srcBuf.readCString(ref this.szValue_ByteArray, ((int)(uStrLen)));
            if ((nRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return nRet;
            }
            // The last byte must be zero and cstrlen plus one must equal uStrLen, so a zero
            // earlier in the bytes also fails with TDR_ERR_STR_LEN_CONFLICT.
            if ((this.szValue_ByteArray[(uStrLen - 1)] != 0)) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int iStrLen = (tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szValue_ByteArray) + 1);
            if ((uStrLen != iStrLen)) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            this.TransferData();
            return nRet;
        }
    }
}

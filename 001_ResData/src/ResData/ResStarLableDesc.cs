/*
 * Reads one length-prefixed, zero-terminated string from a TDR buffer into szValue, with the same
 * steps ResStarDesc uses and the same cap of 128 bytes including the terminator. unpack validates
 * the 32-bit length against the bytes left and the cap, sizes the byte array, reads the bytes and
 * checks the terminator. TransferData then converts the bytes with StringOperator.ToUtf8String and
 * drops the array. ResStarLabel unpacks three of these after its own strings.
 */
namespace ResData {
    public class ResStarLableDesc {
        
        private byte[] szValue_ByteArray;
        
        public string szValue;
        
        public ResStarLableDesc() {
            this.szValue_ByteArray = new byte[1];
            this.szValue = string.Empty;
        }
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        /// <summary>
        /// A length of 128 passes and 129 returns TDR_ERR_STR_LEN_TOO_BIG. The text itself can hold
        /// at most 127 bytes, since the last must be zero.
        /// </summary>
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
            if ((uStrLen > srcBuf.getLeftSize())) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if ((uStrLen > this.szValue_ByteArray.GetLength(0))) {
                if ((uStrLen <= LENGTH_szValue)) {
                    this.szValue_ByteArray = new byte[uStrLen];
                }
                else {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            // A zero length fails here even though the growth check above let it through, because
            // every string must include its terminator.
            if ((1 > uStrLen)) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            nRet = srcBuf.readCString(ref this.szValue_ByteArray, ((int)(uStrLen)));
            if ((nRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return nRet;
            }
            if ((this.szValue_ByteArray[(uStrLen - 1)] != 0)) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int iStrLen = (tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szValue_ByteArray) + 1);
            if ((uStrLen != iStrLen)) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // On any earlier return szValue keeps its previous value, since conversion only
            // happens here.
            this.TransferData();
            return nRet;
        }
    }
}

/*
 * Reads one star label from a TDR buffer: bID and bStarType as 8-bit values, then three
 * length-prefixed zero-terminated strings for date description, name and explanation, then three
 * ResStarLableDesc records. Each string goes through the same steps: read a 32-bit length, check
 * it against the bytes left and its LENGTH_ cap, grow its private byte array if needed, read the
 * bytes and verify the terminator lands on the last byte. Only after every part succeeds does
 * TransferData turn the three byte arrays into strings and set them to null. On any failure the
 * public strings keep their earlier values.
 */
namespace ResData {
    public class ResStarLabel {
        
        public byte bID;
        
        public byte bStarType;
        
        private byte[] szDateDesc_ByteArray;
        
        private byte[] szName_ByteArray;
        
        private byte[] szExplain_ByteArray;
        
        public ResStarLableDesc[] astDesc;
        
        public string szDateDesc;
        
        public string szName;
        
        public string szExplain;
        
        public ResStarLabel() {
            // Each byte array starts at one byte, enough for an empty string's terminator, and
            // grows only when a longer length is read.
            this.szDateDesc_ByteArray = new byte[1];
            this.szName_ByteArray = new byte[1];
            this.szExplain_ByteArray = new byte[1];
            this.astDesc = new ResStarLableDesc[3];
            for (int i = 0; (i < 3); i = (i + 1)) {
                this.astDesc[i] = new ResStarLableDesc();
            }
            this.szDateDesc = string.Empty;
            this.szName = string.Empty;
            this.szExplain = string.Empty;
        }
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        /// <summary>
        /// Caps include the terminating zero: a name may be up to 32 bytes counted with its final
        /// zero, so at most 31 other bytes.
        /// </summary>
        public static readonly uint LENGTH_szDateDesc = 32;
        public static readonly uint LENGTH_szName = 32;
        public static readonly uint LENGTH_szExplain = 512;
        /// <summary>
        /// Converts each array with StringOperator.ToUtf8String and then drops it. It runs only
        /// from unpack, after all strings and the nested records read without error.
        /// </summary>
        private void TransferData() {
            this.szDateDesc = Assets.Plugins.Common.StringOperator.ToUtf8String(this.szDateDesc_ByteArray);
            this.szDateDesc_ByteArray = null;
            this.szName = Assets.Plugins.Common.StringOperator.ToUtf8String(this.szName_ByteArray);
            this.szName_ByteArray = null;
            this.szExplain = Assets.Plugins.Common.StringOperator.ToUtf8String(this.szExplain_ByteArray);
            this.szExplain_ByteArray = null;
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
            nRet = srcBuf.readUInt8(ref this.bID);
            if ((nRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return nRet;
            }
            nRet = srcBuf.readUInt8(ref this.bStarType);
            if ((nRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return nRet;
            }
            // uStrLen is reused for all three strings, and iStrLen for all three length checks
            // below.
            uint uStrLen = 0;
            nRet = srcBuf.readUInt32(ref uStrLen);
            if ((nRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return nRet;
            }
            // A prefix of 40 with only 30 bytes left returns TDR_ERR_SHORT_BUF_FOR_READ before
            // anything is allocated.
            if ((uStrLen > srcBuf.getLeftSize())) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            // Allocation is exact: a prefix of 10 makes a 10-byte array, while 33 exceeds
            // LENGTH_szDateDesc and returns TDR_ERR_STR_LEN_TOO_BIG.
            if ((uStrLen > this.szDateDesc_ByteArray.GetLength(0))) {
                if ((uStrLen <= LENGTH_szDateDesc)) {
                    this.szDateDesc_ByteArray = new byte[uStrLen];
                }
                else {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            // A zero prefix skips the growth step above and is rejected here, since even an empty
            // string needs its terminator.
            if ((1 > uStrLen)) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            nRet = srcBuf.readCString(ref this.szDateDesc_ByteArray, ((int)(uStrLen)));
            if ((nRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return nRet;
            }
            // Both checks must pass: the last byte is zero and cstrlen plus one equals the prefix.
            // For a prefix of 4 and bytes 'a','b','c',0, cstrlen gives 3 and 3 + 1 = 4 passes;
            // bytes 'a',0,'c',0 give 1 + 1 = 2 and fail.
            if ((this.szDateDesc_ByteArray[(uStrLen - 1)] != 0)) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int iStrLen = (tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szDateDesc_ByteArray) + 1);
            if ((uStrLen != iStrLen)) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The name string follows directly after the date bytes and uses the same steps, with
            // LENGTH_szName as its cap.
            nRet = srcBuf.readUInt32(ref uStrLen);
            if ((nRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return nRet;
            }
            if ((uStrLen > srcBuf.getLeftSize())) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if ((uStrLen > this.szName_ByteArray.GetLength(0))) {
                if ((uStrLen <= LENGTH_szName)) {
                    this.szName_ByteArray = new byte[uStrLen];
                }
                else {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if ((1 > uStrLen)) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            nRet = srcBuf.readCString(ref this.szName_ByteArray, ((int)(uStrLen)));
            if ((nRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return nRet;
            }
            if ((this.szName_ByteArray[(uStrLen - 1)] != 0)) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            iStrLen = (tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szName_ByteArray) + 1);
            if ((uStrLen != iStrLen)) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The explanation has the largest cap, 512, so a prefix from 33 to 512 passes here
            // though it would fail for the name.
            nRet = srcBuf.readUInt32(ref uStrLen);
            if ((nRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return nRet;
            }
            if ((uStrLen > srcBuf.getLeftSize())) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if ((uStrLen > this.szExplain_ByteArray.GetLength(0))) {
                if ((uStrLen <= LENGTH_szExplain)) {
                    this.szExplain_ByteArray = new byte[uStrLen];
                }
                else {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if ((1 > uStrLen)) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            nRet = srcBuf.readCString(ref this.szExplain_ByteArray, ((int)(uStrLen)));
            if ((nRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return nRet;
            }
            if ((this.szExplain_ByteArray[(uStrLen - 1)] != 0)) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            iStrLen = (tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szExplain_ByteArray) + 1);
            if ((uStrLen != iStrLen)) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The three ResStarLableDesc records come after all three strings; each converts its
            // own text when its unpack succeeds.
            for (int i = 0; (i < 3); i = (i + 1)) {
                nRet = this.astDesc[i].unpack(ref srcBuf, cutVer);
                if ((nRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                    return nRet;
                }
            }
            // Reached only when every read succeeded, so the three public strings change together.
            this.TransferData();
            return nRet;
        }
    }
}

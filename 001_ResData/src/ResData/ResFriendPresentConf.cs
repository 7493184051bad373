/*
 * Decodes a friend-present configuration row from a TDR read buffer: an ID, a start-time and an
 * end-time string, then a nested present list that parses itself. unpack clamps cutVer, reads
 * those fields in that fixed order and returns the first error any step reports. The two strings
 * are validated as length-prefixed, NUL-terminated byte runs capped at 64 bytes each. Only after
 * the present list has also been read does TransferData turn the raw bytes into UTF-8 strings and
 * release them.
 */
namespace ResData {
    public class ResFriendPresentConf {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public static readonly uint LENGTH_szStartTime = 64;
        public static readonly uint LENGTH_szEndTime = 64;
        public uint dwID;
        private byte[] szStartTime_ByteArray;
        private byte[] szEndTime_ByteArray;
        public ResFriendPresentDataList stPresentList;
        public string szStartTime;
        public string szEndTime;

        /// <summary>
        /// Preallocates the nested present list, which unpack calls into directly, and one-byte
        /// arrays that already fit an empty string's lone NUL.
        /// </summary>
        public ResFriendPresentConf() {
            szStartTime_ByteArray = new byte[1];
            szEndTime_ByteArray = new byte[1];
            stPresentList = new ResFriendPresentDataList();
            szStartTime = string.Empty;
            szEndTime = string.Empty;
        }

        /// <summary>
        /// Decodes both time strings as UTF-8 and sets their arrays to null. unpack's length checks
        /// use those arrays, so it expects a freshly constructed instance.
        /// </summary>
        void TransferData() {
            szStartTime = Assets.Plugins.Common.StringOperator.ToUtf8String(szStartTime_ByteArray);
            szStartTime_ByteArray = null;
            szEndTime = Assets.Plugins.Common.StringOperator.ToUtf8String(szEndTime_ByteArray);
            szEndTime_ByteArray = null;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType construct() {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0 or above CURRVERSION becomes CURRVERSION; the clamped value is what
            // the present list receives below.
            if ((0 == cutVer) || (CURRVERSION < cutVer)) {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            ret = srcBuf.readUInt32(ref dwID);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            // Start time is a 32-bit count including the NUL, then the bytes. Count 0 fails as too
            // small, a count beyond the bytes left fails as a short buffer, and a count over 64
            // fails as too big.
            uint szStartTime_iCount = 0;
            ret = srcBuf.readUInt32(ref szStartTime_iCount);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            if (szStartTime_iCount > srcBuf.getLeftSize()) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            // cstring with a fixed length
            if (szStartTime_iCount > szStartTime_ByteArray.GetLength(0)) {
                if (szStartTime_iCount <= LENGTH_szStartTime) {
                    szStartTime_ByteArray = new byte[szStartTime_iCount];
                } else {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1 > szStartTime_iCount) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            } else {
                ret = srcBuf.readCString(ref szStartTime_ByteArray, (int)szStartTime_iCount);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                    return ret;
                }
                if (szStartTime_ByteArray[szStartTime_iCount - 1] != 0) {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                // cstrlen plus one must equal the count: "abc" sent with count 4 passes, while
                // count 4 with a NUL at index 1 fails as TDR_ERR_STR_LEN_CONFLICT.
                int szStartTime_iCount1 = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szStartTime_ByteArray);
                szStartTime_iCount1 += 1;
                if (szStartTime_iCount != szStartTime_iCount1) {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
            }
            // End time is checked exactly like the start time, with the same 64-byte cap.
            uint szEndTime_iCount = 0;
            ret = srcBuf.readUInt32(ref szEndTime_iCount);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            if (szEndTime_iCount > srcBuf.getLeftSize()) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            // cstring with a fixed length
            if (szEndTime_iCount > szEndTime_ByteArray.GetLength(0)) {
                if (szEndTime_iCount <= LENGTH_szEndTime) {
                    szEndTime_ByteArray = new byte[szEndTime_iCount];
                } else {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1 > szEndTime_iCount) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            } else {
                ret = srcBuf.readCString(ref szEndTime_ByteArray, (int)szEndTime_iCount);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                    return ret;
                }
                if (szEndTime_ByteArray[szEndTime_iCount - 1] != 0) {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                int szEndTime_iCount1 = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szEndTime_ByteArray);
                szEndTime_iCount1 += 1;
                if (szEndTime_iCount != szEndTime_iCount1) {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
            }
            // The present list reads itself from the current buffer position with the same cutVer;
            // if it fails, the row is aborted before the strings are converted.
            ret = stPresentList.unpack(ref srcBuf, cutVer);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            // Reached only when every step succeeded, so a failed unpack leaves szStartTime and
            // szEndTime at their previous values.
            TransferData();
            return ret;
        }
    }
}

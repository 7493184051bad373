/*
 * Holds one row of three unsigned 32-bit values read from a TDR read buffer. unpack reads them in
 * declaration order and stops at the first read error. construct and TransferData do nothing here,
 * so the fields are final as soon as unpack returns success.
 */
namespace ResData {
    public class GoldPurchaseFormulaCfg {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public uint dwPurchaseTimes;
        public uint dwPurchasePrice;
        public uint dwGoldNum;

        public GoldPurchaseFormulaCfg() {
        }

        void TransferData() {
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType construct() {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0 or above CURRVERSION is clamped to CURRVERSION; with both versions at
            // 1, an input of 0 or 5 ends as 1.
            if ((0 == cutVer) || (CURRVERSION < cutVer)) {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            ret = srcBuf.readUInt32(ref dwPurchaseTimes);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            ret = srcBuf.readUInt32(ref dwPurchasePrice);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            ret = srcBuf.readUInt32(ref dwGoldNum);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            TransferData();
            return ret;
        }
    }
}

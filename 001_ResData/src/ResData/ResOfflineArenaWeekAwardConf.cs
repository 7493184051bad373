/*
 * Reads one weekly award row from a TDR buffer: dwRankUpLimit, dwRankLowLimit, dwLowScoreLimit and
 * dwAwardDropID, four 32-bit unsigned values in that order. unpack clamps cutVer to the supported
 * range, rejects it if below BASEVERSION, then reads each field and returns on the first
 * non-success code. The class keeps no other state and TransferData does nothing, so the fields
 * are final once unpack returns TDR_NO_ERROR.
 */
namespace ResData {
    public class ResOfflineArenaWeekAwardConf {
        
        public uint dwRankUpLimit;
        
        public uint dwRankLowLimit;
        
        public uint dwLowScoreLimit;
        
        public uint dwAwardDropID;
        
        public ResOfflineArenaWeekAwardConf() {
        }
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        private void TransferData() {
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
            // The read order is the wire order; reading the rank limits in the other sequence
            // would swap them silently, since both are plain uint values.
            nRet = srcBuf.readUInt32(ref this.dwRankUpLimit);
            if ((nRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return nRet;
            }
            nRet = srcBuf.readUInt32(ref this.dwRankLowLimit);
            if ((nRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return nRet;
            }
            nRet = srcBuf.readUInt32(ref this.dwLowScoreLimit);
            if ((nRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return nRet;
            }
            nRet = srcBuf.readUInt32(ref this.dwAwardDropID);
            if ((nRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return nRet;
            }
            this.TransferData();
            return nRet;
        }
    }
}

/*
 * Reads one level-range row from a TDR buffer: dwLowLimit, dwUpLimit and dwAddLevel, each a 32-bit
 * unsigned value. unpack reads them in that fixed order and returns the first non-success code. No
 * check ties the lower limit to the upper one, so whatever the data holds is stored.
 */
namespace ResData {
    public class ResOfflineArenaLevelConf {
        
        public uint dwLowLimit;
        
        public uint dwUpLimit;
        
        public uint dwAddLevel;
        
        public ResOfflineArenaLevelConf() {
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
            // A cutVer of 0 maps to CURRVERSION, as does any value above it; e.g. 3 becomes 1.
            if (((cutVer == 0) 
                        || (CURRVERSION < cutVer))) {
                cutVer = CURRVERSION;
            }
            if ((BASEVERSION > cutVer)) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // Fields after a failed read keep their earlier values, since the method returns
            // before assigning them.
            nRet = srcBuf.readUInt32(ref this.dwLowLimit);
            if ((nRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return nRet;
            }
            nRet = srcBuf.readUInt32(ref this.dwUpLimit);
            if ((nRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return nRet;
            }
            nRet = srcBuf.readUInt32(ref this.dwAddLevel);
            if ((nRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return nRet;
            }
            this.TransferData();
            return nRet;
        }
    }
}

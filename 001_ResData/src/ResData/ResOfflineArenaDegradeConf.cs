/*
 * Reads a pair of 32-bit values, dwLevel and then dwDegradeLevel, from a TDR buffer. unpack first
 * maps cutVer to a usable version, then reads both fields and stops at the first non-success code,
 * which it returns unchanged.
 */
namespace ResData {
    public class ResOfflineArenaDegradeConf {
        
        public uint dwLevel;
        
        public uint dwDegradeLevel;
        
        public ResOfflineArenaDegradeConf() {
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
            // Rejects only a version below BASEVERSION. After the clamp above, cutVer is always 1
            // while both constants are 1, so this returns an error only if the constants change.
            if ((BASEVERSION > cutVer)) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            nRet = srcBuf.readUInt32(ref this.dwLevel);
            if ((nRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return nRet;
            }
            nRet = srcBuf.readUInt32(ref this.dwDegradeLevel);
            if ((nRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return nRet;
            }
            this.TransferData();
            return nRet;
        }
    }
}

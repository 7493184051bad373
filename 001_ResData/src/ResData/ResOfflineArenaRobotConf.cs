/*
 * Reads one robot row from a TDR buffer: a 32-bit dwLevel followed by eighteen RobotRate records,
 * each unpacked in place with the same buffer and version. The first non-success code ends the
 * read and is returned, so a failure part way leaves the first records updated and the rest
 * untouched.
 */
namespace ResData {
    public class ResOfflineArenaRobotConf {
        
        public uint dwLevel;
        
        public RobotRate[] astRobotRateList;
        
        public ResOfflineArenaRobotConf() {
            // Eighteen entries are allocated up front; the loop in unpack uses the same literal
            // 18, so both must change together.
            this.astRobotRateList = new RobotRate[18];
            for (int i = 0; (i < 18); i = (i + 1)) {
                this.astRobotRateList[i] = new RobotRate();
            }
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
            nRet = srcBuf.readUInt32(ref this.dwLevel);
            if ((nRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return nRet;
            }
            for (int i = 0; (i < 18); i = (i + 1)) {
                nRet = this.astRobotRateList[i].unpack(ref srcBuf, cutVer);
                if ((nRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                    return nRet;
                }
            }
            // Reached only after all eighteen records unpack without error.
            this.TransferData();
            return nRet;
        }
    }
}

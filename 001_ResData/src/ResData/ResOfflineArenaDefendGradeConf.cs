/*
 * Reads a record of three 32-bit unsigned values from a TDR buffer, in the order dwID, dwUpLevel,
 * dwLowLevel. unpack clamps the requested version, reads each field in turn and returns the first
 * failing code, leaving later fields unchanged on failure.
 */
namespace ResData {
    public class ResOfflineArenaDefendGradeConf {
        
        public uint dwID;
        
        public uint dwUpLevel;
        
        public uint dwLowLevel;
        
        public ResOfflineArenaDefendGradeConf() {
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
            // Fields are read in declaration order; reordering these calls would shift every later
            // value by one 32-bit slot.
            nRet = srcBuf.readUInt32(ref this.dwID);
            if ((nRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return nRet;
            }
            nRet = srcBuf.readUInt32(ref this.dwUpLevel);
            if ((nRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return nRet;
            }
            nRet = srcBuf.readUInt32(ref this.dwLowLevel);
            if ((nRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return nRet;
            }
            // TransferData is empty here, so a successful unpack ends with just the three fields
            // set.
            this.TransferData();
            return nRet;
        }
    }
}

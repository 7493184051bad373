/*
 * Holds one 32-bit ID read from a TDR read buffer. Its unpack checks the version, reads dwID and
 * returns the first error code it meets, and ResOfflineArenaEnemyConf unpacks five of these in a
 * row.
 */
namespace ResData {
    public class OfflineArenaSceneIDConf {
        
        public uint dwID;
        
        public OfflineArenaSceneIDConf() {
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
            // A cutVer of 0 or above CURRVERSION becomes CURRVERSION. With both constants at 1,
            // every input ends as 1, e.g. 0 becomes 1 and 7 becomes 1.
            if (((cutVer == 0) 
                        || (CURRVERSION < cutVer))) {
                cutVer = CURRVERSION;
            }
            if ((BASEVERSION > cutVer)) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            nRet = srcBuf.readUInt32(ref this.dwID);
            if ((nRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return nRet;
            }
            this.TransferData();
            return nRet;
        }
    }
}

/*
 * Reads one award entry from a TDR buffer: dwID, then dwAwardNum, then exactly three ResAward
 * records, each unpacked in place with the same buffer and version. Any non-success code stops the
 * read and is returned at once, so fields already read keep their new values and later ones keep
 * their old ones.
 */
namespace ResData {
    public class ResOfflineArenaAwardConf {
        
        public uint dwID;
        
        public uint dwAwardNum;
        
        public ResAward[] astAwardList;
        
        public ResOfflineArenaAwardConf() {
            // All three slots are filled here because unpack calls unpack on each element and has
            // no null check.
            this.astAwardList = new ResAward[3];
            for (int i = 0; (i < 3); i = (i + 1)) {
                this.astAwardList[i] = new ResAward();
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
            nRet = srcBuf.readUInt32(ref this.dwID);
            if ((nRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return nRet;
            }
            nRet = srcBuf.readUInt32(ref this.dwAwardNum);
            if ((nRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return nRet;
            }
            // The count is fixed at 3 and does not depend on dwAwardNum; changing it must match
            // the array size set in the constructor.
            for (int i = 0; (i < 3); i = (i + 1)) {
                nRet = this.astAwardList[i].unpack(ref srcBuf, cutVer);
                if ((nRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                    return nRet;
                }
            }
            this.TransferData();
            return nRet;
        }
    }
}

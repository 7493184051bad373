/*
 * Reads one defend rank award row from a TDR buffer: dwUperRank, dwLowerRank, dwID, dwMailID and
 * dwAwardNum, then exactly four ResAward records. The nested records are unpacked with the same
 * buffer and clamped cutVer, so they consume bytes right after dwAwardNum. On any non-success code
 * the method returns at once without running TransferData, leaving earlier fields new and later
 * ones old.
 */
namespace ResData {
    public class ResOfflineArneaDefendRankAwardCfg {
        
        public uint dwUperRank;
        
        public uint dwLowerRank;
        
        public uint dwID;
        
        public uint dwMailID;
        
        public uint dwAwardNum;
        
        public ResAward[] astAward;
        
        public ResOfflineArneaDefendRankAwardCfg() {
            // The array size is fixed at 4 and every slot gets an instance, since unpack calls
            // into each element.
            this.astAward = new ResAward[4];
            for (int i = 0; (i < 4); i = (i + 1)) {
                this.astAward[i] = new ResAward();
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
            nRet = srcBuf.readUInt32(ref this.dwUperRank);
            if ((nRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return nRet;
            }
            nRet = srcBuf.readUInt32(ref this.dwLowerRank);
            if ((nRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return nRet;
            }
            nRet = srcBuf.readUInt32(ref this.dwID);
            if ((nRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return nRet;
            }
            nRet = srcBuf.readUInt32(ref this.dwMailID);
            if ((nRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return nRet;
            }
            // dwAwardNum is only stored; it does not bound the loop below.
            nRet = srcBuf.readUInt32(ref this.dwAwardNum);
            if ((nRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return nRet;
            }
            // Always unpacks four records. With this count hard-coded here and in the constructor,
            // a row with fewer awards still has four records read for it.
            for (int i = 0; (i < 4); i = (i + 1)) {
                nRet = this.astAward[i].unpack(ref srcBuf, cutVer);
                if ((nRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                    return nRet;
                }
            }
            this.TransferData();
            return nRet;
        }
    }
}

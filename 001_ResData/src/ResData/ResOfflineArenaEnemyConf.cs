/*
 * Reads one enemy row from a TDR buffer: five 32-bit values, then three OfflineArenaScoreAward
 * records, then five OfflineArenaSceneIDConf records, in that order. The nested records are
 * unpacked in place with the same buffer and the clamped cutVer, so they move through the same
 * data stream. Any non-success code ends the read and is returned. Nothing is rolled back, so a
 * failed call can leave some fields from the new data and the rest from before.
 */
namespace ResData {
    public class ResOfflineArenaEnemyConf {
        
        public uint dwPlayerLevel;
        
        public uint dwEnemyLevelBase;
        
        public uint dwEnemyLevelBaseParam;
        
        public uint dwEnemyLevelAfterFix;
        
        public uint dwFightDropID;
        
        public OfflineArenaScoreAward[] astAwardIdList;
        
        public OfflineArenaSceneIDConf[] astFightSceneID;
        
        public ResOfflineArenaEnemyConf() {
            // Both arrays are created at their full fixed sizes, 3 and 5, because unpack calls
            // unpack on every element without a null check.
            this.astAwardIdList = new OfflineArenaScoreAward[3];
            for (int i = 0; (i < 3); i = (i + 1)) {
                this.astAwardIdList[i] = new OfflineArenaScoreAward();
            }
            this.astFightSceneID = new OfflineArenaSceneIDConf[5];
            for (int i = 0; (i < 5); i = (i + 1)) {
                this.astFightSceneID[i] = new OfflineArenaSceneIDConf();
            }
        }
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        private void TransferData() {
        }
        /// <summary>
        /// Does no initialization and always returns TDR_NO_ERROR; all values come from unpack.
        /// </summary>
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
            nRet = srcBuf.readUInt32(ref this.dwPlayerLevel);
            if ((nRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return nRet;
            }
            nRet = srcBuf.readUInt32(ref this.dwEnemyLevelBase);
            if ((nRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return nRet;
            }
            nRet = srcBuf.readUInt32(ref this.dwEnemyLevelBaseParam);
            if ((nRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return nRet;
            }
            nRet = srcBuf.readUInt32(ref this.dwEnemyLevelAfterFix);
            if ((nRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return nRet;
            }
            nRet = srcBuf.readUInt32(ref this.dwFightDropID);
            if ((nRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return nRet;
            }
            // The three award records come right after dwFightDropID and before the scene IDs;
            // swapping the two loops would misread both lists.
            for (int i = 0; (i < 3); i = (i + 1)) {
                nRet = this.astAwardIdList[i].unpack(ref srcBuf, cutVer);
                if ((nRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                    return nRet;
                }
            }
            // Five scene ID records, each a single 32-bit dwID, so this loop consumes twenty bytes
            // on success.
            for (int i = 0; (i < 5); i = (i + 1)) {
                nRet = this.astFightSceneID[i].unpack(ref srcBuf, cutVer);
                if ((nRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                    return nRet;
                }
            }
            this.TransferData();
            return nRet;
        }
    }
}

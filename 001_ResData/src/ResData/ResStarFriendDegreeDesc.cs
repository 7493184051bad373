/*
 * Reads one friend degree row from a TDR buffer: an 8-bit bID, a 16-bit wFriendDegree, then three
 * ResStarDesc strings, each unpacked in place. Each ResStarDesc converts its own bytes to text
 * when it succeeds, so this class's TransferData has nothing to do. The first non-success code
 * ends the read and is returned as is.
 */
namespace ResData {
    public class ResStarFriendDegreeDesc {
        
        public byte bID;
        
        public ushort wFriendDegree;
        
        public ResStarDesc[] astDesc;
        
        public ResStarFriendDegreeDesc() {
            // All three ResStarDesc instances are created here because unpack calls into each one;
            // each starts with an empty szValue.
            this.astDesc = new ResStarDesc[3];
            for (int i = 0; (i < 3); i = (i + 1)) {
                this.astDesc[i] = new ResStarDesc();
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
            nRet = srcBuf.readUInt8(ref this.bID);
            if ((nRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return nRet;
            }
            nRet = srcBuf.readUInt16(ref this.wFriendDegree);
            if ((nRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return nRet;
            }
            // A failing description, such as one whose length and terminator disagree, stops the
            // loop and leaves later entries at their earlier text.
            for (int i = 0; (i < 3); i = (i + 1)) {
                nRet = this.astDesc[i].unpack(ref srcBuf, cutVer);
                if ((nRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                    return nRet;
                }
            }
            this.TransferData();
            return nRet;
        }
    }
}

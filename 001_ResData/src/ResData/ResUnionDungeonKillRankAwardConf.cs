/*
 * Holds one kill rank award row: two rank values, a mail ID, an award count and up to four
 * ResAward entries, filled from a TDR read buffer. unpack reads the four UInt32 values in order
 * and caps the count at 4. It grows the list when it is too short, and each ResAward reads itself
 * from the same buffer with the same clamped version.
 */
namespace ResData
{
    public class ResUnionDungeonKillRankAwardConf
    {
        public uint    dwRankUp;    //名次
        public uint    dwRankLow;    //名次
        public uint    dwAwardMailID;    //邮件ID
        public uint    dwAwardCount;    //物品数量
        public ResAward[] astAwardList;    //物品信息

        
        
        public ResUnionDungeonKillRankAwardConf() {
            astAwardList = new ResAward[1];
            astAwardList[0] = new ResAward();
        }
        public static readonly uint    BASEVERSION = 1;
        public static readonly uint    CURRVERSION = 1;
        private void TransferData() {
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType construct() {
            tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return error;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
            tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0 or above CURRVERSION becomes CURRVERSION, and that value is what each
            // ResAward receives below.
            if (cutVer == 0 || ((uint)CURRVERSION) < cutVer) {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            error = srcBuf.readUInt32(ref dwRankUp);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = srcBuf.readUInt32(ref dwRankLow);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = srcBuf.readUInt32(ref dwAwardMailID);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = srcBuf.readUInt32(ref dwAwardCount);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            // A count of 5 or more returns TDR_ERR_REFER_SURPASS_COUNT with the list untouched.
            if (4 < dwAwardCount)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // For a count of 3, the one-slot list is replaced by three new ResAward objects; for 0
            // or 1 the original slot is kept, so Length can exceed dwAwardCount.
            if (astAwardList.Length < dwAwardCount)
            {
                astAwardList = new ResAward[dwAwardCount];
                for (int i=0; i<dwAwardCount; ++i) {
                    astAwardList[i] = new ResAward();
                }
            }
            for(int i=0; i<dwAwardCount; ++i)
            {
                error = astAwardList[i].unpack( ref srcBuf, cutVer);
                if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return error;
                }
            }

            TransferData();
            return error;
        }
    }
}

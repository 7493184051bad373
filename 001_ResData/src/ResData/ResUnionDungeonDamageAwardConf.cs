/*
 * Holds one damage award row: an ID, an award count, up to four mail IDs and up to four ResAward
 * entries, filled from a TDR read buffer. The count decides how many mail IDs are read and then
 * how many ResAward records, with all mail IDs first and all awards after. Counts above 4 are
 * refused, and arrays grow only when they are smaller than the count.
 */
namespace ResData
{
    public class ResUnionDungeonDamageAwardConf
    {
        public uint    dwID;    //全局唯一ID，方便索引
        public uint    dwAwardCount;    //物品数量
        public uint[]    AwardMailID;    //邮件ID
        public ResAward[] astAwardList;    //物品信息

        
        
        /// <summary>
        /// Both arrays start with one element, and the award slot holds a ready ResAward, so a
        /// count of 1 is read without any allocation.
        /// </summary>
        public ResUnionDungeonDamageAwardConf() {
            AwardMailID = new uint[1];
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
            if (cutVer == 0 || ((uint)CURRVERSION) < cutVer) {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            error = srcBuf.readUInt32(ref dwID);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = srcBuf.readUInt32(ref dwAwardCount);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            // Counts above 4 fail with TDR_ERR_REFER_SURPASS_COUNT before anything is allocated or
            // read for the lists.
            if (4 < dwAwardCount)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // Arrays are only enlarged, never shrunk, so after a count of 0 both stay at length 1;
            // readers must bound their loops by dwAwardCount, not by Length.
            if (AwardMailID.Length < dwAwardCount)
            {
                AwardMailID = new uint[dwAwardCount];
            }
            for(int i=0; i<dwAwardCount; ++i)
            {
                error = srcBuf.readUInt32(ref AwardMailID[i]);
                if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return error;
                }
            }
            if (4 < dwAwardCount)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            if (astAwardList.Length < dwAwardCount)
            {
                astAwardList = new ResAward[dwAwardCount];
                for (int i=0; i<dwAwardCount; ++i) {
                    astAwardList[i] = new ResAward();
                }
            }
            // Each ResAward reads itself from the same buffer using the clamped cutVer, so the
            // buffer position advances through the entries in order.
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

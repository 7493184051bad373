/*
 * Holds one kill award row: an ID, an award count and up to four ResAward entries, filled from a
 * TDR read buffer. unpack reads the ID and count and rejects counts above 4. It then makes sure
 * the list has enough filled slots and lets each ResAward read its own part of the buffer.
 */
namespace ResData
{
    public class ResUnionDungeonKillAwardConf
    {
        public uint    dwID;    //全局唯一ID，方便索引
        public uint    dwAwardCount;    //物品数量
        public ResAward[] astAwardList;    //物品信息

        
        
        /// <summary>
        /// The list starts with one constructed ResAward, so a count of 0 or 1 needs no new array.
        /// </summary>
        public ResUnionDungeonKillAwardConf() {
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
            if (4 < dwAwardCount)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // The list is replaced only when it is shorter than the count, so entries past
            // dwAwardCount can remain; loops should stop at dwAwardCount.
            if (astAwardList.Length < dwAwardCount)
            {
                astAwardList = new ResAward[dwAwardCount];
                for (int i=0; i<dwAwardCount; ++i) {
                    astAwardList[i] = new ResAward();
                }
            }
            for(int i=0; i<dwAwardCount; ++i)
            {
                // A failing entry returns at once, leaving earlier entries filled and the rest
                // untouched.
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

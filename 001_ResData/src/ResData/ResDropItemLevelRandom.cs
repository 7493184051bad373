/*
 * Decodes a level-random drop row after cutVer is normalized: a 32-bit ID, a 32-bit total, then
 * sixteen 32-bit values read in index order into LevelProp.
 */
using tsf4g_tdr_csharp;
namespace ResData
{
    // 根据玩家等级随机ItemLevel
    //  MetaLib: ResDropItemLevelRandom
    //  TagSetVersion: 0
    public class ResDropItemLevelRandom
    {
        public static readonly uint BASEVERSION = 1;    // 基础版本号，兼容输入参数确定的版本小于此数时会出错。
        public static readonly uint CURRVERSION = 1;    // 当前版本号，兼容输入参数确定的版本大于此数时会使用当前版本。
        public ResDropItemLevelRandom()
        {
            // Allocated with sixteen entries because unpack writes LevelProp[0] through
            // LevelProp[15] in place.
            LevelProp = new uint[16];
        }
        public uint dwID;    // 掉落道具ID
        public uint dwTotalProb;    // 总概率
        public uint[] LevelProp;    // 概率值
        private void TransferData()
        {
        }
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0 or above CURRVERSION becomes CURRVERSION, so with both constants at 1
            // the check below passes.
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = srcBuf.readUInt32(ref dwID);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref dwTotalProb);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            // The loop count is fixed at 16, matching the array size; a read error at index 5
            // leaves entries 0 to 4 updated and returns at once.
            for (int i = 0; i < 16; i++)
            {
                iRet = srcBuf.readUInt32(ref LevelProp[i]);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
            }
            TransferData();
            return iRet;
        }
    };
} // ResData

/*
 * Decodes one random-drop item entry. It holds an ID, a nested ResAward unpacked by its own
 * method, a one-byte odds flag, and nine further 32-bit integers covering odds, level and
 * hero-quality bounds, the broadcast flag and the weight-change settings. Fields are read strictly
 * in declaration order, and the first failed read returns its error.
 */
using tsf4g_tdr_csharp;
namespace ResData
{
    // 随机掉落项配置
    //  MetaLib: ResDropItem
    //  TagSetVersion: 0
    public class ResDropItemData
    {
        public static readonly uint BASEVERSION = 1;    // 基础版本号，兼容输入参数确定的版本小于此数时会出错。
        public static readonly uint CURRVERSION = 1;    // 当前版本号，兼容输入参数确定的版本大于此数时会使用当前版本。
        public ResDropItemData()
        {
            // stAward is created here because unpack calls stAward.unpack and never allocates it.
            stAward = new ResAward();
        }
        public int iID;    // 随机组ID
        public ResAward stAward;    // 掉落道具
        public byte bOddsFlag;    // 道具掉落几率修正值类型
        public int iOdds;    // 道具掉落几率
        public int iMinLevel;    // 等级下限
        public int iMaxLevel;    // 等级上限
        public int iMinHeroQuality;    // 英雄最低品质
        public int iMaxHeroQuality;    // 英雄最高品质
        public int iBroadcastFlag;    // 广播标志
        public int iWeightChangeType;    // 权重改变类型
        public int iWeightChangeParam;    // 权重改变参数
        public int iWeightChangeValue;    // 权重改变值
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
            // A cutVer of 0 or above CURRVERSION is replaced by CURRVERSION; with both constants
            // at 1, every input becomes 1 and passes the BASEVERSION check.
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = srcBuf.readInt32(ref iID);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            // The nested award receives the normalized cutVer and consumes its bytes between iID
            // and bOddsFlag. An error from it is returned unchanged, and nothing after it is read.
            iRet = stAward.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            // bOddsFlag is the only single-byte field and is read with readUInt8, so every later
            // integer starts one byte after the award data.
            iRet = srcBuf.readUInt8(ref bOddsFlag);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = srcBuf.readInt32(ref iOdds);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            // The level and hero-quality bounds are stored exactly as read, minimum first and then
            // maximum.
            iRet = srcBuf.readInt32(ref iMinLevel);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = srcBuf.readInt32(ref iMaxLevel);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = srcBuf.readInt32(ref iMinHeroQuality);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = srcBuf.readInt32(ref iMaxHeroQuality);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = srcBuf.readInt32(ref iBroadcastFlag);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = srcBuf.readInt32(ref iWeightChangeType);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = srcBuf.readInt32(ref iWeightChangeParam);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = srcBuf.readInt32(ref iWeightChangeValue);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            // TransferData is empty; reaching it means every field, including stAward, was read.
            TransferData();
            return iRet;
        }
    };
} // ResData

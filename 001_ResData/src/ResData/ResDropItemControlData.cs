/*
 * Decodes one random-drop control entry as five consecutive 32-bit integers, read in the order
 * iID, iItemType, iMaxCount, iTimeLimit, iOdds after cutVer is normalized.
 */
using tsf4g_tdr_csharp;
namespace ResData
{
    // 随机掉落项控制策略配置
    //  MetaLib: ResDropItemControl
    //  TagSetVersion: 0
    public class ResDropItemControlData
    {
        public static readonly uint BASEVERSION = 1;    // 基础版本号，兼容输入参数确定的版本小于此数时会出错。
        public static readonly uint CURRVERSION = 1;    // 当前版本号，兼容输入参数确定的版本大于此数时会使用当前版本。
        public ResDropItemControlData()
        {
        }

        public int iID;    // 控制ID
        public int iItemType;    // 掉落道具类型
        public int iMaxCount;    // 本次随机掉落最大出现数量
        public int iTimeLimit;    // 掉落时间限制(秒)
        public int iOdds;    // 控制掉落几率
        private void TransferData()
        {
        }
        /// <summary>
        /// Only reports success; it sets nothing.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0 or above CURRVERSION becomes CURRVERSION; with both constants at 1,
            // the BASEVERSION check passes for every input.
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // Each read stops at the first error. Fields read before it keep their new values, so
            // a record that fails partway mixes new and old data.
            iRet = srcBuf.readInt32(ref iID);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = srcBuf.readInt32(ref iItemType);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = srcBuf.readInt32(ref iMaxCount);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = srcBuf.readInt32(ref iTimeLimit);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = srcBuf.readInt32(ref iOdds);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            // TransferData is empty here, so reaching it only means all five reads succeeded.
            TransferData();
            return iRet;
        }
    };
} // ResData

/*
 * Describes a cost record and a configuration record that holds two such cost records, both filled
 * from a TDR read buffer. ResMicrocosmBreakThroughConf.unpack reads its two byte fields, then
 * hands the same buffer and its already clamped cut version to each cost entry's unpack in turn,
 * so the entries are read back to back from where the parent stopped. The first failing read, in
 * the parent or in either entry, ends the whole call with that error.
 */
using tsf4g_tdr_csharp;

namespace ResData
{
    public class ResMicrocosmBreakThroughCost
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public uint dwNormalPropNum;   /* 普通的Token数量   */
        public uint dwPropID;   /* 道具ID,比如小碎片ID */
        public uint dwPropNum;  /* 道具数量 */
        public uint dwMoney;    /* 金钱数量 */
        public uint dwLevelLimit;    /* 等级限制 */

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

            // 0 or any value above CURRVERSION becomes CURRVERSION, so with both constants at 1
            // this record is always read at version 1.
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // Five uint32 reads, 20 bytes per cost record, in this order.
            iRet = srcBuf.readUInt32(ref dwNormalPropNum);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwPropID);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwPropNum);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwMoney);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32(ref dwLevelLimit);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            TransferData();

            return iRet;
        }
    }

    public class ResMicrocosmBreakThroughConf
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public byte bQuality;   /* 本次配置针对的品阶 */
        public byte bMaxTimes;  /* 位置的个数,为0代表不使用位置,也就没有限制 */
        public ResMicrocosmBreakThroughCost[] astCostInfo;/* 位置对应的消耗
                                                             索引0-代表1号位置消耗 以此类推,如果数组元素个数超过
                                                            位置的最大个数,那么就算错误*/

        public ResMicrocosmBreakThroughConf()
        {
            // Exactly two entries are created here and unpack always reads two, whatever value is
            // read into bMaxTimes; each entry must be non-null or unpack throws
            // NullReferenceException.
            astCostInfo = new ResMicrocosmBreakThroughCost[2];
            for (int i = 0; i < 2; i++)
            {
                astCostInfo[i] = new ResMicrocosmBreakThroughCost();
            }
        }
        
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

            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // The record starts with two single bytes, then two 20-byte cost records, 42 bytes in
            // all.
            iRet = srcBuf.readUInt8(ref bQuality);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt8(ref bMaxTimes);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            for (int i = 0; i < 2; i++)
            {
                // Passing the clamped cutVer means each entry gets the parent's version, for
                // example 1 even if the caller asked for 0.
                iRet = astCostInfo[i].unpack(ref srcBuf, cutVer);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
            }
            
            TransferData();

            return iRet;
        }
    }
}

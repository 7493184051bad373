/*
 * Describes a degrade configuration with fifteen cost records, all filled from a TDR read buffer.
 * The parent's unpack reads two bytes, then calls each cost record's unpack in index order on the
 * same buffer with the clamped cut version, stopping at the first error. The constructor creates
 * all fifteen cost objects, and unpack fills them in place.
 */
using tsf4g_tdr_csharp;

namespace ResData
{
    public class ResMicrocosmDegradeCost
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public uint dwPropID;   /* 道具ID */
        public uint dwPropNum;  /* 道具数量 */
        public uint dwMoney;    /* 金钱数量 */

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

            // A cutVer of 0 or above 1 is clamped to CURRVERSION, which is 1.
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // Three uint32 reads, 12 bytes per cost record.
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

            TransferData();

            return iRet;
        }
    }

    public class ResMicrocosmDegradeConf
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        /* 降阶配置信息,该配置在降阶和融合中会激活 */
        public byte bQuality;   /* 需要降阶的品阶 */
        public byte bMaxTimes;  /* 消耗项的最大个数 */
        public ResMicrocosmDegradeCost[] astCostInfo;/* 每次降阶对应的道具消耗,
                                                        索引0代表第一次降阶,以此类推,用完则按照最后一个的规则 */

        public ResMicrocosmDegradeConf()
        {
            // Fifteen entries must exist before unpack, which indexes 0 to 14 without checking the
            // array length or the value of bMaxTimes.
            astCostInfo = new ResMicrocosmDegradeCost[15];
            for (int i = 0; i < 15; i++)
            {
                astCostInfo[i] = new ResMicrocosmDegradeCost();
            }
        }

        private void TransferData()
        {
        }

        /// <summary>
        /// Does not touch astCostInfo or any other field; it only returns TDR_NO_ERROR.
        /// </summary>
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

            // Layout: 2 bytes, then fifteen 12-byte cost records, 182 bytes in all.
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

            for (int i = 0; i < 15; i++)
            {
                // If entry 5 fails, say, entries 0 to 4 hold new values, entry 5 may be partly
                // filled, and entries 6 to 14 keep whatever they held before.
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

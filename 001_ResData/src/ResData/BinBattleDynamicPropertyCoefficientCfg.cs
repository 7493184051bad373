/*
 * Holds one row of coefficient values for a given ID and level and fills it from a TDR read
 * buffer. unpack first settles the cut version, then reads fifteen 32-bit unsigned values into the
 * public fields in the order they are declared, returning the first error a read reports. Nothing
 * else sets the fields: construct and TransferData leave them as they are.
 */
using tsf4g_tdr_csharp;

namespace ResData
{
    public class BinBattleDynamicPropertyCoefficientCfg
    {
        /// <summary>
        /// With both version constants at 1 there is a single layout, because every cutVer passed
        /// to unpack ends up as 1.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public uint dwId;   /* 系数ID */
        public uint dwLevel;     /* 角色等级 */
        public uint dwLevelCoefficient;      /* 等级系数 */
        public uint dwPhysicalAttack;    /* 物攻   */
        public uint dwMindAttack;   /* 法攻  */
        public uint dwPhysicalDefence; /* 物防   */
        public uint dwMindDefence;  /* 法防  */
        public uint dwHp;/* Hp */
        public uint dwSpeed;   /* 速度 */
        public uint dwPhysicalStrikeLevel;    /* 物理爆击等级 */
        public uint dwPhysicalStrikeEffect;    /* 物理爆击效果 */
        public uint dwMindIntensity;   /* 法术强度  */
        public uint dwEffectHit; /* 效果命中   */
        public uint dwEffectResistance;  /* 效果抵抗  */
        public uint dwBaseCriticalRate;/* 基础暴击率 */
        
        private void TransferData()
        {
        }

        /// <summary>
        /// Sets nothing; the fields keep their default zero from allocation until unpack writes
        /// them.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // Clamping: 0 means use the current version, and a request above CURRVERSION, say 3,
            // is lowered to 1.
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            // Because the clamp above leaves cutVer at 1 or more, this return of
            // TDR_ERR_CUTVER_TOO_SMALL does not occur while BASEVERSION is 1.
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // Fifteen uint32 reads, 60 bytes in all, in a fixed order that has to match how the
            // record was written; swapping two reads would silently put one value into the other
            // field.
            iRet = srcBuf.readUInt32(ref dwId);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            // The two level fields sit between the ID and the twelve property values, which then
            // follow in the same order as in BinBattleDynamicPropertyCfg.
            iRet = srcBuf.readUInt32(ref dwLevel);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwLevelCoefficient);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32(ref dwPhysicalAttack);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwMindAttack);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwPhysicalDefence);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32(ref dwMindDefence);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwHp);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwSpeed);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwPhysicalStrikeLevel);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwPhysicalStrikeEffect);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwMindIntensity);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwEffectHit);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwEffectResistance);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwBaseCriticalRate);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                // An early return here leaves dwBaseCriticalRate unchanged while all fourteen
                // earlier fields hold freshly read values.
                return iRet;
            }
            
            // Reached only when all fifteen reads succeed; its body is empty.
            TransferData();

            return iRet;
        }
    }
}

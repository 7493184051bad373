/*
 * Holds one record of battle property values keyed by a uint ID and fills it from a TDR read
 * buffer. The caller creates the object, then calls unpack with a buffer positioned at the record.
 * unpack clamps the requested cut version, reads fourteen 32-bit unsigned values in declaration
 * order, and stops at the first read that does not return TDR_NO_ERROR. construct and TransferData
 * change nothing, so a successful unpack is the only thing that sets the fields.
 */
using tsf4g_tdr_csharp;

namespace ResData
{
    public class BinBattleDynamicPropertyCfg
    {
        /// <summary>
        /// BASEVERSION and CURRVERSION bound the cut versions unpack accepts; with both at 1, every
        /// record is read with the same fourteen-field layout.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public uint dwId;             /* 角色ID */
        public uint dwRefValue;       /* 动态属性的基础值 */
        public uint dwPhysicalAttack; /* 物攻 */
        public uint dwMindAttack;     /* 法攻 */
        public uint dwPhysicalDefence;/* 物防 */
        public uint dwMindDefence;    /* 法防 */
        public uint dwHp;             /* Hp */
        public uint dwSpeed;          /* 速度 */
        public uint dwPhysicalStrikeLevel; /* 物理爆击等级 */
        public uint dwPhysicalStrikeEffect;/* 物理爆击效果 */
        public uint dwMindIntensity;     /* 法术强度 */
        public uint dwEffectHit;          /* 效果命中 */
        public uint dwEffectResistance;   /* 效果抵抗    */
        public uint dwBaseCriticalRate;   /* 基础暴击率 */
        
        private void TransferData()
        {
        }

        /// <summary>
        /// Leaves every field as it is and always reports TDR_NO_ERROR.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // A cutVer of 0, or one above CURRVERSION, is replaced by CURRVERSION; for example 0
            // and 7 both become 1.
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            // After the clamp above, cutVer is at least 1 here, so with BASEVERSION at 1 this
            // early return is not reached.
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // Each read must follow the field order of the stored record, fourteen uint32 values
            // or 56 bytes in all; on a failed read the fields already read keep their new values
            // and the rest keep their old ones.
            iRet = srcBuf.readUInt32(ref dwId);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwRefValue);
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
                return iRet;
            }
            
            // Runs only after all fourteen reads succeed; its body is empty.
            TransferData();

            return iRet;
        }
    }
}

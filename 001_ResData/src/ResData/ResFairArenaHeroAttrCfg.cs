/*
 * Decodes one hero attribute entry from a TdrReadBuf. The entry holds an ID, a one-byte rank, a
 * long block of signed Int32 stats, a skill count, a fixed block of four nested
 * FairArenaHeroSkillCfg records, and a few trailing level and rate fields. unpack reads them in
 * declaration order, passes the same normalized cutVer to each skill record's own unpack, and
 * returns the first error from any read. Fields read before a failure keep their new values, so a
 * failed call can leave the object partly updated.
 */
using System;
using tsf4g_tdr_csharp;

namespace ResData
{
    [Serializable]
    public class ResFairArenaHeroAttrCfg
    {
        public static readonly UInt32 BASEVERSION = 1;
		public static readonly UInt32 CURRVERSION = 1;
        public UInt16 wID;
        public Byte bRebirthRank;
        public Int32 iBaseAD;
        public Int32 iBaseAP;
        public Int32 iBaseADDefence;
        public Int32 iBaseAPDefence;
        public Int32 iBaseHP;
        public Int32 iBaseSpeed;
        public Int32 iBaseADCritsLevel;
        public Int32 iBaseAntiADCritsLevel;
        public Int32 iBaseAPCritsLevel;
        public Int32 iBaseAntiAPCritsLevel;
        public Int32 iBaseADCritsDamage;
        public Int32 iBaseAPCritsDamage;
        public Int32 iBaseADDamagePower;
        public Int32 iBaseAPDamagePower;
        public Int32 iBaseADAntiDamage;
        public Int32 iBaseAPAntiDamage;
        public Int32 iBaseEffectHit;
        public Int32 iBaseAntiEffect;
        public Int32 iBaseADPenetration;
        public Int32 iBaseADPenetrationRate;
        public Int32 iBaseAPPenetration;
        public Int32 iBaseAPPenetrationRate;
        public Int32 iBaseVampireRate;
        public Int32 iBaseTreatStrengthRate;
        public UInt16 wSkillNum;
        /// <summary>
        /// This is a fixed block of four skill records; the constructor and the loop in unpack both
        /// use the literal 4 as its size.
        /// </summary>
        public FairArenaHeroSkillCfg[] astSkillInfo;
        public UInt32 dwLevel;
        public UInt16 wCultivationLevel;
        public UInt16 wAwakeLevel;
        public Int32 iReflectDamageRate;
        public Int32 iBaseCriticalRate;
        public ResFairArenaHeroAttrCfg()
        {
			// Each slot gets its own instance up front, because unpack calls unpack on every slot
			// and a null entry would throw.
			astSkillInfo = new FairArenaHeroSkillCfg[4];
			for (int i = 0; i < 4; ++i)
			{
				astSkillInfo[i]=new FairArenaHeroSkillCfg();
			}
		}

        private void TransferData()
        {
		}

        /// <summary>
        /// Returns TDR_NO_ERROR without resetting the stats or the skill slots.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
        }

        public TdrError.ErrorType unpack(ref  TdrReadBuf srcBuf, UInt32 cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // Zero, or any cutVer above CURRVERSION, becomes CURRVERSION; with both versions at 1,
            // an input of 0 becomes 1 and the check below passes.
            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // wID is a UInt16, so the first read here is narrower than the UInt32 IDs in the other
            // records.
            iRet = srcBuf.readUInt16(ref wID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                 return iRet;
            }

            // bRebirthRank is read with readUInt8 and is the only single-byte field in this
            // record.
            iRet = srcBuf.readUInt8(ref bRebirthRank);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                 return iRet;
            }

            // The stats from here through iBaseTreatStrengthRate are signed Int32 reads, so
            // negative values from the buffer are kept.
            iRet = srcBuf.readInt32(ref iBaseAD);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                 return iRet;
            }

            iRet = srcBuf.readInt32(ref iBaseAP);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                 return iRet;
            }

            iRet = srcBuf.readInt32(ref iBaseADDefence);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                 return iRet;
            }

            iRet = srcBuf.readInt32(ref iBaseAPDefence);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                 return iRet;
            }

            iRet = srcBuf.readInt32(ref iBaseHP);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                 return iRet;
            }

            iRet = srcBuf.readInt32(ref iBaseSpeed);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                 return iRet;
            }

            iRet = srcBuf.readInt32(ref iBaseADCritsLevel);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                 return iRet;
            }

            iRet = srcBuf.readInt32(ref iBaseAntiADCritsLevel);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                 return iRet;
            }

            iRet = srcBuf.readInt32(ref iBaseAPCritsLevel);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                 return iRet;
            }

            iRet = srcBuf.readInt32(ref iBaseAntiAPCritsLevel);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                 return iRet;
            }

            iRet = srcBuf.readInt32(ref iBaseADCritsDamage);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                 return iRet;
            }

            iRet = srcBuf.readInt32(ref iBaseAPCritsDamage);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                 return iRet;
            }

            iRet = srcBuf.readInt32(ref iBaseADDamagePower);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                 return iRet;
            }

            iRet = srcBuf.readInt32(ref iBaseAPDamagePower);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                 return iRet;
            }

            iRet = srcBuf.readInt32(ref iBaseADAntiDamage);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                 return iRet;
            }

            iRet = srcBuf.readInt32(ref iBaseAPAntiDamage);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                 return iRet;
            }

            iRet = srcBuf.readInt32(ref iBaseEffectHit);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                 return iRet;
            }

            iRet = srcBuf.readInt32(ref iBaseAntiEffect);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                 return iRet;
            }

            iRet = srcBuf.readInt32(ref iBaseADPenetration);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                 return iRet;
            }

            iRet = srcBuf.readInt32(ref iBaseADPenetrationRate);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                 return iRet;
            }

            iRet = srcBuf.readInt32(ref iBaseAPPenetration);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                 return iRet;
            }

            iRet = srcBuf.readInt32(ref iBaseAPPenetrationRate);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                 return iRet;
            }

            iRet = srcBuf.readInt32(ref iBaseVampireRate);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                 return iRet;
            }

            iRet = srcBuf.readInt32(ref iBaseTreatStrengthRate);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                 return iRet;
            }

            // wSkillNum is stored as read, and the four skill records follow it in the buffer.
            iRet = srcBuf.readUInt16(ref wSkillNum);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // Four skill records are read back to back, each through FairArenaHeroSkillCfg.unpack.
            for (int i=0; i<4;i++)
            {
                // The child receives the already normalized cutVer, so its own clamp leaves it at
                // 1.
                iRet = astSkillInfo[i].unpack(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    // On failure the loop stops at that slot; earlier slots hold new data and
                    // later ones keep what they had.
                    break;
                }
            }

            // The loop's error is returned here, after the break, so no trailing field is read
            // once a skill record fails.
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // The trailing fields mix UInt32, UInt16 and Int32 widths, and their read order must
            // match the buffer layout exactly.
            iRet = srcBuf.readUInt32(ref dwLevel);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                 return iRet;
            }

            iRet = srcBuf.readUInt16(ref wCultivationLevel);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                 return iRet;
            }

            iRet = srcBuf.readUInt16(ref wAwakeLevel);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                 return iRet;
            }

            iRet = srcBuf.readInt32(ref iReflectDamageRate);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                 return iRet;
            }

            iRet = srcBuf.readInt32(ref iBaseCriticalRate);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                 return iRet;
            }

		    // TransferData does nothing for this type, so a successful return just means every
		    // field and all four skill records were read.
		    TransferData();

            return iRet;

        }
    }
}

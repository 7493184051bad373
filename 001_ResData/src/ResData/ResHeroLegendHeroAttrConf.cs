/*
 * Decodes one hero attribute record from a TdrReadBuf. unpack reads a hero id and rank, a long run
 * of signed 32-bit base stats, a skill count, four nested FairArenaHeroSkillCfg entries and
 * several trailing level and rate fields, all in a fixed order. Every read returns its error code
 * at once if it is nonzero. There are no string fields, so TransferData has nothing to convert.
 */
using tsf4g_tdr_csharp;

namespace ResData 
{
	/// <summary>
	/// Per-hero base attribute record with a fixed array of four skill entries.
	/// </summary>
	public class ResHeroLegendHeroAttrConf
	{
		public ResHeroLegendHeroAttrConf()
		{
			// The size 4 must match the unpack loop, which reads exactly four skill entries.
			astSkillInfo = new FairArenaHeroSkillCfg[4];
			for (int i = 0; i < 4; i++)
			{
				astSkillInfo[i] = new FairArenaHeroSkillCfg();
			}
		}

		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;

		public uint dwID;
		/// <summary>
		/// wHeroID is 16-bit and bRebirthRank 8-bit, so the widths read must match these types to
		/// keep later fields aligned.
		/// </summary>
		public ushort wHeroID;
		public byte bRebirthRank;
		public int iBaseAD;
		public int iBaseAP;
		public int iBaseADDefence;
		public int iBaseAPDefence;
		public int iBaseHP;
		public int iBaseSpeed;
		public int iBaseADCritsLevel;
		public int iBaseAntiADCritsLevel;
		public int iBaseAPCritsLevel;
		public int iBaseAntiAPCritsLevel;
		public int iBaseADCritsDamage;
		public int iBaseAPCritsDamage;
		public int iBaseADDamagePower;
		public int iBaseAPDamagePower;
		public int iBaseADAntiDamage;
		public int iBaseAPAntiDamage;
		public int iBaseEffectHit;
		public int iBaseAntiEffect;
		public int iBaseADPenetration;
		public int iBaseADPenetrationRate;
		public int iBaseAPPenetration;
		public int iBaseAPPenetrationRate;
		public int iBaseVampireRate;
		public int iBaseTreatStrengthRate;
		/// <summary>
		/// The stored skill count is read but does not bound the skill loop; all four entries are
		/// always read from the stream.
		/// </summary>
		public ushort wSkillNum;
		public FairArenaHeroSkillCfg[] astSkillInfo;
		public uint dwLevel;
		public ushort wCultivationLevel;
		public ushort wAwakeLevel;
		public int iReflectDamageRate;
		public int iStudyPoint;
		public int iBaseCriticalRate;
		private void TransferData()
		{
		}

		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			return ret;
		}

		/// <summary>
		/// Clamps cutVer to CURRVERSION when it is 0 or too large, then reads every field in
		/// declaration order, except that wSkillNum precedes the skill array and dwLevel follows
		/// it.
		/// </summary>
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			ret = srcBuf.readUInt32(ref dwID);
			if (ret != 0)
			{
				return ret;
			}
			ret = srcBuf.readUInt16(ref wHeroID);
			if (ret != 0)
			{
				return ret;
			}
			ret = srcBuf.readUInt8(ref bRebirthRank);
			if (ret != 0)
			{
				return ret;
			}
			// From here through iBaseTreatStrengthRate each stat is a signed 32-bit read, so
			// negative values come through as-is.
			ret = srcBuf.readInt32(ref iBaseAD);
			if (ret != 0)
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref iBaseAP);
			if (ret != 0)
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref iBaseADDefence);
			if (ret != 0)
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref iBaseAPDefence);
			if (ret != 0)
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref iBaseHP);
			if (ret != 0)
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref iBaseSpeed);
			if (ret != 0)
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref iBaseADCritsLevel);
			if (ret != 0)
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref iBaseAntiADCritsLevel);
			if (ret != 0)
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref iBaseAPCritsLevel);
			if (ret != 0)
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref iBaseAntiAPCritsLevel);
			if (ret != 0)
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref iBaseADCritsDamage);
			if (ret != 0)
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref iBaseAPCritsDamage);
			if (ret != 0)
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref iBaseADDamagePower);
			if (ret != 0)
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref iBaseAPDamagePower);
			if (ret != 0)
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref iBaseADAntiDamage);
			if (ret != 0)
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref iBaseAPAntiDamage);
			if (ret != 0)
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref iBaseEffectHit);
			if (ret != 0)
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref iBaseAntiEffect);
			if (ret != 0)
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref iBaseADPenetration);
			if (ret != 0)
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref iBaseADPenetrationRate);
			if (ret != 0)
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref iBaseAPPenetration);
			if (ret != 0)
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref iBaseAPPenetrationRate);
			if (ret != 0)
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref iBaseVampireRate);
			if (ret != 0)
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref iBaseTreatStrengthRate);
			if (ret != 0)
			{
				return ret;
			}
			ret = srcBuf.readUInt16(ref wSkillNum);
			if (ret != 0)
			{
				return ret;
			}
			// Each skill entry receives the clamped cutVer and consumes its own bytes from the
			// shared buffer before the next entry starts.
			for (int i = 0; i < 4; i++)
			{
				ret = astSkillInfo[i].unpack(ref srcBuf, cutVer);
				if (ret != 0)
				{
					return ret;
				}
			}
			// dwLevel is 32-bit while the cultivation and awake levels that follow are 16-bit.
			ret = srcBuf.readUInt32(ref dwLevel);
			if (ret != 0)
			{
				return ret;
			}
			ret = srcBuf.readUInt16(ref wCultivationLevel);
			if (ret != 0)
			{
				return ret;
			}
			ret = srcBuf.readUInt16(ref wAwakeLevel);
			if (ret != 0)
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref iReflectDamageRate);
			if (ret != 0)
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref iStudyPoint);
			if (ret != 0)
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref iBaseCriticalRate);
			if (ret != 0)
			{
				return ret;
			}
			// No strings to convert; a successful unpack returns TDR_NO_ERROR here.
			TransferData();
			return ret;
		}

	}
}

/*
 * Decodes one monster property record from a TDR read buffer. The record is fourteen unsigned
 * 32-bit fields read back to back in declaration order, with no strings or nested records, so a
 * complete record takes 56 bytes. Version handling matches the monster data record, and construct
 * and TransferData have nothing to set up or convert.
 */
using tsf4g_tdr_csharp;
namespace ResData
{
	/// <summary>
	/// 怪物属性表
	/// </summary>
	public class TaldanexResBattleMonsterPropertyData
	{
		/// <summary>
		/// excel表格的主键字段
		/// </summary>
		public uint dwId;
		/// <summary>
		/// Every stat is an unsigned 32-bit raw value; unpack applies no range checks or scaling.
		/// </summary>
		public uint dwLevel;
		public uint dwPhysicalAttack;
		public uint dwMindAttack;
		public uint dwPhysicalDefence;
		public uint dwMindDefence;
		public uint dwHp;
		public uint dwSpeed;
		public uint dwPhysicalStrikeLevel;
		public uint dwPhysicalStrikeEffect;
		public uint dwMindIntensity;
		public uint dwEffectHit;
		public uint dwEffectResistance;
		public uint dwBaseCriticalRate;

		public TaldanexResBattleMonsterPropertyData()
		{
		}

		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		
		private void TransferData()
		{
		}
		
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			return ret;
		}

		/// <summary>
		/// Stops at the first failing read and returns its error. Fields read before it keep their
		/// new values, and later ones keep whatever they held.
		/// </summary>
		public TdrError.ErrorType unpack( ref TdrReadBuf srcBuf, uint cutVer )
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			// A cut version of 0 or above CURRVERSION is treated as the current version, so each
			// call decodes version 1.
			if ((0 == cutVer) || (CURRVERSION < cutVer))
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			// Field order here is the byte order of the record, so moving a read shifts every
			// later value.
			ret = srcBuf.readUInt32( ref dwId );
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = srcBuf.readUInt32( ref dwLevel );
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = srcBuf.readUInt32( ref dwPhysicalAttack );
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = srcBuf.readUInt32( ref dwMindAttack );
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = srcBuf.readUInt32( ref dwPhysicalDefence );
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = srcBuf.readUInt32( ref dwMindDefence );
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = srcBuf.readUInt32( ref dwHp );
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = srcBuf.readUInt32( ref dwSpeed );
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = srcBuf.readUInt32( ref dwPhysicalStrikeLevel );
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = srcBuf.readUInt32( ref dwPhysicalStrikeEffect );
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = srcBuf.readUInt32( ref dwMindIntensity );
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = srcBuf.readUInt32( ref dwEffectHit );
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = srcBuf.readUInt32( ref dwEffectResistance );
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = srcBuf.readUInt32( ref dwBaseCriticalRate );
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			// No fields need conversion, so this call leaves the object unchanged and ret is
			// returned as TDR_NO_ERROR.
			TransferData();
			return ret;
		}

	}
}

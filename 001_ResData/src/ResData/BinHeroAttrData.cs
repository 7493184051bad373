#region Header 
// auto generated file, don't modify it! 
#endregion
// IWYU pragma: begin_exports
using System;

using tsf4g_tdr_csharp;

using Assets.Plugins.Common;
// IWYU pragma: end_exports

namespace ResData
{
    /// <summary>
    /// Holds one hero's attribute record as read from a TDR read buffer. unpack fills wID, then
    /// bRebirthRank, then the 52 Int32 fields in exactly the order they are declared here. Adding,
    /// removing or reordering a field without changing unpack and the data source to match would
    /// shift every later value. One full record takes 2 + 1 + 52 × 4 = 211 bytes of the buffer.
    /// </summary>
    public class BinHeroAttrData
    {
        //通用英雄属性
        public UInt16				wID;
        /// <summary>
        /// Read with readUInt8, so the value is one byte in the range 0–255.
        /// </summary>
        public byte					bRebirthRank;
        /// <summary>
        /// The 26 Base fields run from here through iBaseCriticalRate. Each is read as a signed
        /// 32-bit value, one after the other.
        /// </summary>
        public int					iBaseAD;
        public int					iBaseAP;
        public int					iBaseADDefence;
        public int					iBaseAPDefence;
        public int					iBaseHP;
        public int					iBaseSpeed;
        public int					iBaseADCritsLevel;
        public int					iBaseAntiADCritsLevel;
        public int					iBaseAPCritsLevel;
        public int					iBaseAntiAPCritsLevel;
        public int					iBaseADCritsDamage;
        public int					iBaseAPCritsDamage;
        public int					iBaseADDamagePower;
        public int					iBaseAPDamagePower;
        public int					iBaseADAntiDamage;
        public int					iBaseAPAntiDamage;
        public int					iBaseEffectHit;
        public int					iBaseAntiEffect;
        public int					iBaseADPenetration;
        public int					iBaseADPenetrationRate;
        public int					iBaseAPPenetration;
        public int					iBaseAPPenetrationRate;
        public int					iBaseVampireRate;
        public int					iBaseTreatStrengthRate;
        public int					iBaseReflectDamageRate;
        public int					iBaseCriticalRate;
        /// <summary>
        /// The 26 Grow-block fields are read straight after iBaseCriticalRate, in this declaration
        /// order.
        /// </summary>
        public int					iGrowAD;
        public int					iGrowAP;
        public int					iGrowADDefence;
        public int					iGrowAPDefence;
        public int					iGrowHP;
        public int					iGrowSpeed;
        public int					iGrowADCritsLevel;
        public int					iGrowAntiADCritsLevel;
        public int					iGrowAPCritsLevel;
        public int					iGrowAntiAPCritsLevel;
        public int					iGrowADCritsDamage;
        public int					iGrowAPCritsDamage;
        public int					iGrowADDamagePower;
        public int					iGrowAPDamagePower;
        public int					iGrowADAntiDamage;
        public int					iGrowAPAntiDamage;
        public int					iGrowEffectHit;
        public int					iGrowAntiEffect;
        public int					iGrowADPenetration;
        public int					iGrowADPenetrationRate;
        public int					iGrowAPPenetration;
        public int					iGrowAPPenetrationRate;
        public int					iGrowVampireRate;
        public int					iGrowTreatStrengthRate;
        /// <summary>
        /// Unlike its neighbours, this field has no Grow prefix, but it is still read as the 51st
        /// Int32, between iGrowTreatStrengthRate and iGrowBaseCriticalRate. Its position, not its
        /// name, decides which bytes it receives.
        /// </summary>
        public int					iReflectDamageRate;
        public int					iGrowBaseCriticalRate;

        /// <summary>
        /// Together these bound the cutVer values that unpack accepts. Because both are 1, every
        /// cutVer ends up as 1 once unpack has clamped it.
        /// </summary>
        public static readonly uint BASEVERSION = ((uint)(1));
        public static readonly uint CURRVERSION = ((uint)(1));

        /// <summary>
        /// Runs as the last step of a successful unpack. It has nothing to convert because this
        /// record has no string fields.
        /// </summary>
        private void TransferData()
        {
        }

        /// <summary>
        /// Leaves every field as it is and always reports TDR_NO_ERROR.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            var rc = TdrError.ErrorType.TDR_NO_ERROR;

            return rc;
        }

        /// <summary>
        /// Clamps cutVer, then reads each field in order, stopping at the first read that does not
        /// return TDR_NO_ERROR. For example, cutVer 0 or 7 becomes CURRVERSION (1), and cutVer 1 is
        /// kept.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // Stays TDR_NO_ERROR unless a read changes it. A record whose reads all succeed
            // therefore returns this value.
            var rc = TdrError.ErrorType.TDR_NO_ERROR;

            //check base version
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            //unpack all entry
            rc = srcBuf.readUInt16(ref wID);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR) return rc;

            // Exactly one byte follows wID, so the Int32 values that follow are not aligned to
            // 4-byte boundaries in the stream.
            rc = srcBuf.readUInt8(ref bRebirthRank);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR) return rc;

            // Each Int32 read moves the buffer forward by 4 bytes before the next field is read.
            rc = srcBuf.readInt32(ref iBaseAD);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR) return rc;

            rc = srcBuf.readInt32(ref iBaseAP);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR) return rc;

            rc = srcBuf.readInt32(ref iBaseADDefence);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR) return rc;

            rc = srcBuf.readInt32(ref iBaseAPDefence);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR) return rc;

            rc = srcBuf.readInt32(ref iBaseHP);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR) return rc;

            rc = srcBuf.readInt32(ref iBaseSpeed);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR) return rc;

            rc = srcBuf.readInt32(ref iBaseADCritsLevel);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR) return rc;

            rc = srcBuf.readInt32(ref iBaseAntiADCritsLevel);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR) return rc;

            rc = srcBuf.readInt32(ref iBaseAPCritsLevel);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR) return rc;

            rc = srcBuf.readInt32(ref iBaseAntiAPCritsLevel);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR) return rc;

            rc = srcBuf.readInt32(ref iBaseADCritsDamage);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR) return rc;

            rc = srcBuf.readInt32(ref iBaseAPCritsDamage);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR) return rc;

            rc = srcBuf.readInt32(ref iBaseADDamagePower);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR) return rc;

            rc = srcBuf.readInt32(ref iBaseAPDamagePower);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR) return rc;

            rc = srcBuf.readInt32(ref iBaseADAntiDamage);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR) return rc;

            rc = srcBuf.readInt32(ref iBaseAPAntiDamage);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR) return rc;

            rc = srcBuf.readInt32(ref iBaseEffectHit);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR) return rc;

            rc = srcBuf.readInt32(ref iBaseAntiEffect);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR) return rc;

            rc = srcBuf.readInt32(ref iBaseADPenetration);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR) return rc;

            rc = srcBuf.readInt32(ref iBaseADPenetrationRate);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR) return rc;

            rc = srcBuf.readInt32(ref iBaseAPPenetration);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR) return rc;

            rc = srcBuf.readInt32(ref iBaseAPPenetrationRate);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR) return rc;

            rc = srcBuf.readInt32(ref iBaseVampireRate);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR) return rc;

            rc = srcBuf.readInt32(ref iBaseTreatStrengthRate);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR) return rc;

            rc = srcBuf.readInt32(ref iBaseReflectDamageRate);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR) return rc;

            // This is the last of the Base fields. The next read belongs to the Grow block.
            rc = srcBuf.readInt32(ref iBaseCriticalRate);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR) return rc;

            // The Grow block starts here, 2 + 1 + 26 × 4 = 107 bytes into the record.
            rc = srcBuf.readInt32(ref iGrowAD);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR) return rc;

            rc = srcBuf.readInt32(ref iGrowAP);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR) return rc;

            rc = srcBuf.readInt32(ref iGrowADDefence);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR) return rc;

            rc = srcBuf.readInt32(ref iGrowAPDefence);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR) return rc;

            rc = srcBuf.readInt32(ref iGrowHP);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR) return rc;

            rc = srcBuf.readInt32(ref iGrowSpeed);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR) return rc;

            rc = srcBuf.readInt32(ref iGrowADCritsLevel);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR) return rc;

            rc = srcBuf.readInt32(ref iGrowAntiADCritsLevel);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR) return rc;

            rc = srcBuf.readInt32(ref iGrowAPCritsLevel);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR) return rc;

            rc = srcBuf.readInt32(ref iGrowAntiAPCritsLevel);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR) return rc;

            rc = srcBuf.readInt32(ref iGrowADCritsDamage);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR) return rc;

            rc = srcBuf.readInt32(ref iGrowAPCritsDamage);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR) return rc;

            rc = srcBuf.readInt32(ref iGrowADDamagePower);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR) return rc;

            rc = srcBuf.readInt32(ref iGrowAPDamagePower);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR) return rc;

            rc = srcBuf.readInt32(ref iGrowADAntiDamage);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR) return rc;

            rc = srcBuf.readInt32(ref iGrowAPAntiDamage);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR) return rc;

            rc = srcBuf.readInt32(ref iGrowEffectHit);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR) return rc;

            rc = srcBuf.readInt32(ref iGrowAntiEffect);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR) return rc;

            rc = srcBuf.readInt32(ref iGrowADPenetration);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR) return rc;

            rc = srcBuf.readInt32(ref iGrowADPenetrationRate);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR) return rc;

            rc = srcBuf.readInt32(ref iGrowAPPenetration);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR) return rc;

            rc = srcBuf.readInt32(ref iGrowAPPenetrationRate);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR) return rc;

            rc = srcBuf.readInt32(ref iGrowVampireRate);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR) return rc;

            rc = srcBuf.readInt32(ref iGrowTreatStrengthRate);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR) return rc;

            rc = srcBuf.readInt32(ref iReflectDamageRate);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR) return rc;

            // This is the final read. After it succeeds, the whole 211-byte record has been
            // consumed.
            rc = srcBuf.readInt32(ref iGrowBaseCriticalRate);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR) return rc;

            // Reached only when every read succeeded, so a failed unpack never gets this far.
            TransferData();

            // At this point rc holds the result of the last read, which is TDR_NO_ERROR.
            return rc;
        }
    }
}

/*
 * Decodes one record, a uint ID and then a ushort level, from a TDR read buffer. It first
 * normalises the requested cut version, then reads both fields in that fixed order and returns the
 * first error code it meets.
 */
using tsf4g_csharp_interface;
using tsf4g_tdr_csharp;

namespace ResData
{
    public class ResBattleMonsterSkill
    {
        /// <summary>
        /// Filled first by unpack as a 4-byte unsigned value.
        /// </summary>
        public uint dwSkillID; /* 技能ID */
        /// <summary>
        /// Filled second by unpack as a 2-byte unsigned value.
        /// </summary>
        public ushort wSkillLevel; /* 技能等级 */

        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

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
            // A cutVer of 0 or above CURRVERSION is clamped to CURRVERSION. For example, 0 becomes
            // 1 and 7 becomes 1.
            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            // If the level read fails, dwSkillID may already hold the new value; nothing is rolled
            // back.
            iRet = srcBuf.readUInt32(ref this.dwSkillID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt16(ref this.wSkillLevel);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            TransferData();

            return iRet;
        }
    }
}

/*
 * Holds one skill entry decoded from a TdrReadBuf. unpack normalizes the cut version, reads the ID
 * and then the level as UInt32 values, and returns the first error it meets.
 */
using System;
using tsf4g_tdr_csharp;

namespace ResData
{
    [Serializable]
    public class FairArenaHeroSkillCfg
    {
        public static readonly UInt32 BASEVERSION = 1;
		public static readonly UInt32 CURRVERSION = 1;
        public UInt32 dwSkillID;
        public UInt32 dwSkillLevel;
        public FairArenaHeroSkillCfg()
        {
		}

        private void TransferData()
        {
		}

        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
        }

        public TdrError.ErrorType unpack(ref  TdrReadBuf srcBuf, UInt32 cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0, or one above CURRVERSION, becomes CURRVERSION; with both versions at
            // 1, inputs 0 and 7 both end as 1.
            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readUInt32(ref dwSkillID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                 return iRet;
            }

            // If this read fails, dwSkillID already holds the new value while dwSkillLevel keeps
            // its old one.
            iRet = srcBuf.readUInt32(ref dwSkillLevel);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                 return iRet;
            }

		    TransferData();

            return iRet;

        }
    }
}

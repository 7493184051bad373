/*
 * Provides two records for a player's starting setup, each filled from a TDR read buffer by its
 * own unpack. Both clamp the cut version to 1, read fixed-width unsigned integers in declaration
 * order and return at the first failed read. ResPlayerInitHeroConf allocates its four-entry
 * SkillLevel array in the constructor, and unpack writes each level into it in place.
 */
using tsf4g_tdr_csharp;

namespace ResData
{
    public class ResPlayerInitPropConf
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        /// <summary>
        /// The only field of its record, read as one uint32, 4 bytes.
        /// </summary>
        public uint dwID;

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

            iRet = srcBuf.readUInt32(ref dwID);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            
            TransferData();

            return iRet;
        }
    }

    public class ResPlayerInitHeroConf
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public uint dwIndexID;
        public uint dwHeroID;
        public uint dwNum;
        public uint dwLevel;
        public uint dwRebirthRank;
        public ushort[] SkillLevel;
        public ushort wCultivationLevel;
        public ushort wAwakeLevel;
        public ushort wHallPos;

        public ResPlayerInitHeroConf()
        {
            // Four slots to match the loop in unpack, which indexes 0 to 3; a shorter array here
            // would make unpack throw.
            SkillLevel = new ushort[4];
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

            // Layout: five uint32 values, four uint16 skill levels, then three uint16 values, 20 +
            // 8 + 6 = 34 bytes.
            iRet = srcBuf.readUInt32(ref dwIndexID);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwHeroID);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwNum);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwLevel);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwRebirthRank);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            // The skill levels sit between dwRebirthRank and wCultivationLevel, so SkillLevel[2],
            // for example, is the eighth value read.
            for (int i = 0; i < 4; ++i)
            {
                iRet = srcBuf.readUInt16(ref SkillLevel[i]);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
            }

            // From here on each value is 16 bits, 0 to 65535, unlike the 32-bit fields at the
            // start.
            iRet = srcBuf.readUInt16(ref wCultivationLevel);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt16(ref wAwakeLevel);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt16(ref wHallPos);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            // Runs only after all twelve reads succeed; it leaves every field as read.
            TransferData();

            return iRet;
        }
    }
}

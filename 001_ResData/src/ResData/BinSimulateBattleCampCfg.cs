/*
 * Holds a camp setup for a simulated battle and fills it from a TDR read buffer: an ID, twelve
 * hero IDs, twelve skill IDs and a final uint, read in that order. The constructor allocates both
 * twelve-entry arrays, and unpack writes into them in place, so they must exist and have at least
 * twelve elements before unpack is called.
 */
using tsf4g_tdr_csharp;

namespace ResData
{
    public class BinSimulateBattleCampCfg
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public uint dwID;
        public uint[] HeroID;
        public uint[] MicrocosmSkillID;
        public uint dwBattle;

        public BinSimulateBattleCampCfg()
        {
            // Both arrays are sized 12 to match the fixed loop counts in unpack; a shorter array
            // assigned to these public fields would make unpack throw IndexOutOfRangeException.
            HeroID = new uint[12];
            MicrocosmSkillID = new uint[12];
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

            iRet = srcBuf.readUInt32(ref dwID);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            // The layout is 26 uint32 values, 104 bytes: HeroID[i] is the (i+2)-th value read, and
            // MicrocosmSkillID starts only after all twelve hero entries.
            for (int i = 0; i < 12; i++)
            {
                iRet = srcBuf.readUInt32(ref HeroID[i]);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
            }

            for (int i = 0; i < 12; i++)
            {
                iRet = srcBuf.readUInt32(ref MicrocosmSkillID[i]);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
            }
            
            iRet = srcBuf.readUInt32(ref dwBattle);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            
            TransferData();

            return iRet;
        }
    }
}

/*
 * Holds one fixed-layout record of five 32-bit unsigned values followed by three section IDs,
 * filled in by unpack from a TdrReadBuf. unpack reads the fields strictly in declaration order,
 * one readUInt32 per value, and stops at the first read that reports an error, returning that
 * code. Fields read before the failure keep their new values. The constructor must run first,
 * because unpack writes into the three-slot SectionID array rather than allocating it.
 */
using tsf4g_tdr_csharp;
namespace ResData
{
    public class MaterialDungeonHidenSectionConf
    {
        public uint dwVolumeID;
        public uint dwRate;
        public uint dwMinHeart;
        public uint dwLifeTime;
        public uint dwMaxTimes;
        public uint[] SectionID;
        /// <summary>
        /// Sizes SectionID to 3 to match the loop bound in unpack; the two must change together or
        /// the loop indexes past the array.
        /// </summary>
        public MaterialDungeonHidenSectionConf()
        {
            SectionID = new uint[3];
        }
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        void TransferData()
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
            // A cutVer of 0, or one above CURRVERSION, is treated as CURRVERSION, so a caller may
            // pass 0 to mean the newest layout.
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = srcBuf.readUInt32(ref this.dwVolumeID);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwRate);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwMinHeart);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwLifeTime);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwMaxTimes);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            for (int i = 0; i < 3; i++)
            {
                iRet = srcBuf.readUInt32(ref this.SectionID[i]);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
            }
            TransferData();
            return iRet;
        }
    }
}

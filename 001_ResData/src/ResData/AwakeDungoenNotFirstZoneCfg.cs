/*
 * Reads a record of two unsigned 32-bit identifiers, the dungeon one followed by the zone one,
 * from a TdrReadBuf. The fields are filled only by calling unpack, which returns the error of the
 * first read that fails.
 */
using System;
using tsf4g_tdr_csharp;



namespace ResData

{
    public class AwakeDungoenNotFirstZoneCfg
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public UInt32 dwDungeonID;
        public UInt32 dwZoneID;
        public AwakeDungoenNotFirstZoneCfg ()
        {
        }
        void TransferData()
        {
        }
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            
            return iRet;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // A cutVer of 0 or above CURRVERSION becomes CURRVERSION; with both version constants
            // at 1, inputs 0, 1 and 7 all end as 1.
            if ((0 == cutVer) || (CURRVERSION < cutVer) ) cutVer = CURRVERSION;

            if (BASEVERSION > cutVer) return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            iRet = srcBuf.readUInt32(ref dwDungeonID);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR) { return iRet; }
            
            iRet = srcBuf.readUInt32(ref dwZoneID);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR) { return iRet; }
            
            TransferData ();
            return iRet;
        }
    }
}

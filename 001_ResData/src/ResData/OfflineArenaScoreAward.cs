/*
 * Reads one award record from a TDR read buffer. unpack clamps the requested cut version, then
 * reads three unsigned 32-bit values in declared order and stops at the first read error.
 */
using System;
using tsf4g_tdr_csharp;
using Assets.Plugins.Common;

namespace ResData
{
    public class OfflineArenaScoreAward
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public UInt32 dwAwardID;
        public UInt32 dwScore;
        public UInt32 dwForce;



        public OfflineArenaScoreAward()
        {
        }
        void TransferData()
        {
        }

        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            // A cut version of 0, or one above CURRVERSION, is treated as CURRVERSION; with both
            // constants at 1, the inputs 0, 1 and 7 all end up as 1.
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // The field order here is the byte layout, 12 bytes in all. An error midway leaves the
            // earlier fields overwritten and the later ones unchanged.
            ret = srcBuf.readUInt32(ref dwAwardID);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            ret = srcBuf.readUInt32(ref dwScore);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            ret = srcBuf.readUInt32(ref dwForce);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;

            TransferData();

            return ret;
        }
    }
}

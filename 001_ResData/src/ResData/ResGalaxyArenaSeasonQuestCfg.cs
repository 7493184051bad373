/*
 * Reads one season quest entry, which has no strings or arrays, from a TDR read buffer. unpack
 * clamps the cut version, reads six scalar fields in declared order, and returns the first read
 * error.
 */
using System;
using tsf4g_tdr_csharp;
using Assets.Plugins.Common;

namespace ResData
{
    public class ResGalaxyArenaSeasonQuestCfg
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public UInt32 dwID;
        public byte bSeasonId;
        public UInt32 dwGradeId;
        public byte bWinCnt;
        public UInt32 dwSeasonAwardId;
        public UInt32 dwMailId;



        public ResGalaxyArenaSeasonQuestCfg()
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

            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // The widths alternate as 4, 1, 4, 1, 4 and 4 bytes, so each record takes 18 bytes as
            // read here.
            ret = srcBuf.readUInt32(ref dwID);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            // bSeasonId and bWinCnt are single bytes, so their values range from 0 to 255.
            ret = srcBuf.readUInt8(ref bSeasonId);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            ret = srcBuf.readUInt32(ref dwGradeId);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            ret = srcBuf.readUInt8(ref bWinCnt);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            ret = srcBuf.readUInt32(ref dwSeasonAwardId);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            ret = srcBuf.readUInt32(ref dwMailId);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;

            // This type needs no conversions, so TransferData does nothing and the fields are
            // final once the last read succeeds.
            TransferData();

            return ret;
        }
    }
}

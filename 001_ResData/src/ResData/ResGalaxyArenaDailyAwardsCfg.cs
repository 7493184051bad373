/*
 * Reads one daily award entry from a TDR read buffer. After clamping the cut version, unpack reads
 * a 32-bit ID and two 16-bit values in that order, 8 bytes in all, and returns the first read
 * error it meets.
 */
using System;
using tsf4g_tdr_csharp;
using Assets.Plugins.Common;

namespace ResData
{
    public class ResGalaxyArenaDailyAwardsCfg
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public UInt32 dwID;
        public UInt16 wWinType;
        public UInt16 wCount;



        public ResGalaxyArenaDailyAwardsCfg()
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

            ret = srcBuf.readUInt32(ref dwID);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            // wWinType and wCount take 2 bytes each, so widening either field to 32 bits would
            // shift every byte that follows in the stream.
            ret = srcBuf.readUInt16(ref wWinType);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            ret = srcBuf.readUInt16(ref wCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;

            TransferData();

            return ret;
        }
    }
}

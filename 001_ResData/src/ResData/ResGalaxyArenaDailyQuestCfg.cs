/*
 * Decodes one daily quest entry. unpack reads five 32-bit IDs, a one-byte award count, and then
 * that many nested ResAward records, each unpacked with the same clamped cut version. Any
 * non-success code from a read or a nested unpack is returned at once.
 */
using System;
using tsf4g_tdr_csharp;
using Assets.Plugins.Common;

namespace ResData
{
    public class ResGalaxyArenaDailyQuestCfg
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public UInt32 dwID;
        public UInt32 dwGradeId;
        public UInt32 dwAwardID;
        public UInt32 dwMailID;
        public UInt32 dwDropID;
        public byte bAwardCount;
        public ResAward[] astAwardList;



        public ResGalaxyArenaDailyQuestCfg()
        {
            // Index 0 is filled here so that a record with one award can be unpacked without
            // reallocating.
            astAwardList = new ResAward[(1)];
            astAwardList[0] = new ResAward();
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
            ret = srcBuf.readUInt32(ref dwGradeId);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            ret = srcBuf.readUInt32(ref dwAwardID);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            ret = srcBuf.readUInt32(ref dwMailID);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            ret = srcBuf.readUInt32(ref dwDropID);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            ret = srcBuf.readUInt8(ref bAwardCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;

            // Counts above 3 are rejected before any award is read. A count of 0 skips the award
            // loop entirely.
            if (3 < bAwardCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // The array is rebuilt, with a new ResAward in every slot, only when it is too short.
            // Otherwise the existing ResAward objects are overwritten in place, and slots beyond
            // bAwardCount keep whatever they held.
            if (astAwardList.Length < bAwardCount)
            {
                astAwardList = new ResAward[bAwardCount];
                for (Int32 i = 0; i < bAwardCount; ++i)
                {
                    astAwardList[i] = new ResAward();
                }
            }
            for (Int32 i = 0; i < bAwardCount; i++)
            {
                // Each nested unpack consumes bytes from the same buffer, so each award starts
                // where the previous one ended.
                ret = astAwardList[i].unpack(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                    return ret;
            }

            TransferData();

            return ret;
        }
    }
}

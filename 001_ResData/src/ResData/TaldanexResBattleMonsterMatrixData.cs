/*
 * Decodes one monster formation entry with a fixed layout. unpack reads scalar IDs, exactly eight
 * and then two nested ResBattleMonsterMatrixInfo records, and fixed-length arrays of two, three
 * and three 32-bit values, with no count prefixes. The constructor allocates every array and
 * nested object at the sizes the unpack loops index, so the two must change together. Any
 * non-success code stops decoding and is returned.
 */
using System;
using tsf4g_tdr_csharp;
using Assets.Plugins.Common;

namespace ResData
{
    public class TaldanexResBattleMonsterMatrixData
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public UInt32 dwId;
        /// <summary>
        /// iSceneRes is the only signed scalar and is read with readInt32.
        /// </summary>
        public Int32 iSceneRes;
        public UInt16 wLogicContentId;
        public UInt16 wBossIndex;
        public UInt32 dwGuideID;
        public ResBattleMonsterMatrixInfo[] astMatrixInfo;
        public ResBattleMonsterMatrixInfo[] astNPCInfo;
        public UInt32 dwTalkId;
        public UInt32[] CutSceneId;
        public UInt32 dwWinConditionId;
        public byte bWaitDeadComplete;
        public UInt16 wCheckAllAttackType;
        public UInt32 dwMustFetterId;
        public byte bCriticalType;
        public UInt32[] GuardForceSkillIdList;
        public UInt32[] GuardForceSkillLevelList;
        public byte bBossShowAge;



        public TaldanexResBattleMonsterMatrixData()
        {
            // All eight slots are filled now because unpack calls unpack on every slot without
            // checking for null.
            astMatrixInfo = new ResBattleMonsterMatrixInfo[8];
            for (int i = 0; i < 8; ++i)
            {
                astMatrixInfo[i] = new ResBattleMonsterMatrixInfo();
            }
            astNPCInfo = new ResBattleMonsterMatrixInfo[2];
            for (int i = 0; i < 2; ++i)
            {
                astNPCInfo[i] = new ResBattleMonsterMatrixInfo();
            }
            // The sizes 2, 3 and 3 match the loop bounds in unpack. A smaller array would throw
            // IndexOutOfRangeException there.
            CutSceneId = new UInt32[2];
            GuardForceSkillIdList = new UInt32[3];
            GuardForceSkillLevelList = new UInt32[3];
        }
        /// <summary>
        /// Nothing to convert, because this type has no string fields.
        /// </summary>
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

            // The first five scalars take 4, 4, 2, 2 and 4 bytes, 16 bytes before the first nested
            // record.
            ret = srcBuf.readUInt32(ref dwId);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            ret = srcBuf.readInt32(ref iSceneRes);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            ret = srcBuf.readUInt16(ref wLogicContentId);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            ret = srcBuf.readUInt16(ref wBossIndex);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            ret = srcBuf.readUInt32(ref dwGuideID);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            // All eight matrix records are always read, and each nested unpack receives the cutVer
            // that has already been clamped.
            for (Int32 i = 0; i < 8; i++)
            {
                ret = astMatrixInfo[i].unpack(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                    return ret;
            }
            // The two NPC records follow directly after the eighth matrix record in the buffer.
            for (Int32 i = 0; i < 2; i++)
            {
                ret = astNPCInfo[i].unpack(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                    return ret;
            }
            ret = srcBuf.readUInt32(ref dwTalkId);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            // Two cutscene IDs are always present, so a record cannot carry fewer.
            for (Int32 i = 0; i < 2; i++)
            {
                ret = srcBuf.readUInt32(ref CutSceneId[i]);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                    return ret;
            }
            ret = srcBuf.readUInt32(ref dwWinConditionId);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            // bWaitDeadComplete and bCriticalType are single bytes placed between wider fields, so
            // their read order must match the layout exactly.
            ret = srcBuf.readUInt8(ref bWaitDeadComplete);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            ret = srcBuf.readUInt16(ref wCheckAllAttackType);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            ret = srcBuf.readUInt32(ref dwMustFetterId);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            ret = srcBuf.readUInt8(ref bCriticalType);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            // All three skill IDs come before all three levels in the stream, rather than
            // alternating.
            for (Int32 i = 0; i < 3; i++)
            {
                ret = srcBuf.readUInt32(ref GuardForceSkillIdList[i]);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                    return ret;
            }
            for (Int32 i = 0; i < 3; i++)
            {
                ret = srcBuf.readUInt32(ref GuardForceSkillLevelList[i]);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                    return ret;
            }
            // bBossShowAge is the last byte of the record.
            ret = srcBuf.readUInt8(ref bBossShowAge);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;

            TransferData();

            return ret;
        }
    }
}

/*
 * Decodes activity dungeon configuration records from a TDR read buffer.
 * ResActivityDungeonConf.unpack reads its fields in declaration order. Right after bVolumeCount it
 * calls ActivityDungeonVolumeInfo.unpack once per volume, so the volume entries sit inline between
 * bVolumeCount and iDayPlayTimes. Every unpack first normalises cutVer. It then stops at the first
 * read that does not return TDR_NO_ERROR and hands that code back, leaving the fields not yet
 * reached as they were. TransferData runs only after a fully successful read.
 */
using ResDefine;

namespace ResData
{
    /// <summary>
    /// /活动类副本
    /// </summary>
    public class ActivityDungeonVolumeInfo
    {
        /// <summary>
        /// unpack reads this field first and then the two byte flags, so one volume is a 32-bit
        /// value followed by two 8-bit values in the buffer.
        /// </summary>
        public uint dwVolumeID; //副本场景ID
        public byte bWithScene; //是否检查场景完成情况
        public byte bNeedIgnoreCostTimes; //是否需要扣免疫扫荡

        //默认构造函数
        public ActivityDungeonVolumeInfo()
        {
        }

        //meta中定义的常量
        public readonly static uint BASEVERSION = 1;
        public readonly static uint CURRVERSION = 1;


        /// <summary>
        /// Called at the end of a successful unpack; this record has no string fields to convert,
        /// so the body is empty.
        /// </summary>
        private void TransferData()
        {
        }
        //construct
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            // Reports success without touching any field, since the constructor has already set
            // the defaults.
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }
        //unpackage ActivityDungeonVolumeInfo
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            // check cutVer
            if (cutVer == 0 || CURRVERSION < cutVer) { cutVer = CURRVERSION; }
            // After the clamp, a cutVer of 0 or anything above CURRVERSION becomes 1 (0 → 1, 7 →
            // 1). A result below BASEVERSION is rejected before any byte is read.
            if (BASEVERSION > cutVer) { return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL; }

            // Each read returns its error code at once, so a short buffer leaves this field and
            // the ones after it holding their previous values.
            ret = srcBuf.readUInt32(ref dwVolumeID);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) { return ret; }

            ret = srcBuf.readUInt8(ref bWithScene);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) { return ret; }

            ret = srcBuf.readUInt8(ref bNeedIgnoreCostTimes);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) { return ret; }

            // Reached only when all three reads have succeeded.
            TransferData();
            return ret;
        }

    };

    /// <summary>
    /// /活动类副本
    /// </summary>
    public class ResActivityDungeonConf
    {
        public uint dwID; //副本ID
        public byte bOpen; //是否开启
        public byte bDungeonType; //副本类型
        public byte bVolumeCount; //小节个数
        /// <summary>
        /// Reused across unpack calls and replaced only when bVolumeCount exceeds its length.
        /// Length can therefore be larger than bVolumeCount, and only the first bVolumeCount
        /// entries come from the latest read.
        /// </summary>
        public ActivityDungeonVolumeInfo[] astVolumeList;
        public int iDayPlayTimes; //每天的次数限制
        public byte bOpenOnMon; //周一开启
        public byte bOpenOnTue; //周二开启
        public byte bOpenOnWen; //周三开启
        public byte bOpenOnThu; //周四开启
        public byte bOpenOnFri; //周五开启
        public byte bOpenOnSta; //周六开启
        public byte bOpenOnSun; //周日开启
        public uint dwDayBeginTime1; //开始时间1
        public uint dwDayEndTime1; //结束时间1
        public uint dwDayBeginTime2; //开始时间2
        public uint dwDayEndTime2; //结束时间2
        public byte bCostType; //消耗类型
        public uint dwCostID; //消耗ID
        public uint dwCostNum; //消耗数量
        public byte bMultiStageVolumCount; //多阶段小节个数

        //默认构造函数
        public ResActivityDungeonConf()
        {

            // Starts with one ready entry, so unpack can compare Length and call into existing
            // elements without creating them first.
            astVolumeList = new ActivityDungeonVolumeInfo[1];
            astVolumeList[0] = new ActivityDungeonVolumeInfo();
        }

        //meta中定义的常量
        public readonly static uint BASEVERSION = 1;
        public readonly static uint CURRVERSION = 1;


        private void TransferData()
        {
        }
        //construct
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }
        //unpackage ResActivityDungeonConf
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            // check cutVer
            if (cutVer == 0 || CURRVERSION < cutVer) { cutVer = CURRVERSION; }
            if (BASEVERSION > cutVer) { return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL; }

            // The order in the buffer is dwID, bOpen, bDungeonType, bVolumeCount, the volume
            // entries, then the schedule and cost fields, matching the field declarations.
            ret = srcBuf.readUInt32(ref dwID);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) { return ret; }

            ret = srcBuf.readUInt8(ref bOpen);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) { return ret; }

            ret = srcBuf.readUInt8(ref bDungeonType);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) { return ret; }

            ret = srcBuf.readUInt8(ref bVolumeCount);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) { return ret; }
            // Counts above 15 are rejected before any allocation, so a bad count byte cannot make
            // the array larger than 15 entries; no volume has been read yet at this point.
            if (15 < bVolumeCount) { return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT; }
            // The array only grows. For example, a length of 1 and a count of 3 gives a new array
            // of three fresh entries; a later count of 2 keeps that array of three and refreshes
            // entries 0 and 1.
            if (astVolumeList.Length < bVolumeCount)
            {
                astVolumeList = new ActivityDungeonVolumeInfo[bVolumeCount];
                for (int i = 0; i< bVolumeCount ; ++i)
                {
                    astVolumeList[i] = new ActivityDungeonVolumeInfo();
                }
            }
            // Each volume does its own cutVer check and reads its three fields from the shared
            // buffer position, so the volumes must come before iDayPlayTimes. A failure in volume
            // i returns with the entries after i unread.
            for (int i = 0; i < bVolumeCount; ++i)
            {
                ret = astVolumeList[i].unpack(ref srcBuf, cutVer);
                if ( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR ) { return ret; }
            }

            ret = srcBuf.readInt32(ref iDayPlayTimes);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) { return ret; }

            // Seven single-byte flags follow, one per weekday from Monday to Sunday, read in that
            // fixed order.
            ret = srcBuf.readUInt8(ref bOpenOnMon);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) { return ret; }

            ret = srcBuf.readUInt8(ref bOpenOnTue);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) { return ret; }

            ret = srcBuf.readUInt8(ref bOpenOnWen);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) { return ret; }

            ret = srcBuf.readUInt8(ref bOpenOnThu);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) { return ret; }

            ret = srcBuf.readUInt8(ref bOpenOnFri);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) { return ret; }

            ret = srcBuf.readUInt8(ref bOpenOnSta);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) { return ret; }

            ret = srcBuf.readUInt8(ref bOpenOnSun);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) { return ret; }

            // Two begin/end pairs are read as 32-bit values in the order begin1, end1, begin2,
            // end2; nothing here checks a begin against its end.
            ret = srcBuf.readUInt32(ref dwDayBeginTime1);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) { return ret; }

            ret = srcBuf.readUInt32(ref dwDayEndTime1);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) { return ret; }

            ret = srcBuf.readUInt32(ref dwDayBeginTime2);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) { return ret; }

            ret = srcBuf.readUInt32(ref dwDayEndTime2);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) { return ret; }

            ret = srcBuf.readUInt8(ref bCostType);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) { return ret; }

            ret = srcBuf.readUInt32(ref dwCostID);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) { return ret; }

            ret = srcBuf.readUInt32(ref dwCostNum);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) { return ret; }

            // Last field of the record; it is read as a plain byte and is not used to size any
            // array in this method.
            ret = srcBuf.readUInt8(ref bMultiStageVolumCount);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) { return ret; }

            // Runs only after every field above has been read without error.
            TransferData();
            return ret;
        }

    };

}

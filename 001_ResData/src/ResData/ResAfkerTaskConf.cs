/*
 * Holds one row of the afker task configuration and fills it from a TdrReadBuf. unpack reads the
 * fields in a fixed order, checks every read, and returns the first error code it meets. Three
 * strings arrive as a 32-bit length prefix followed by zero-terminated bytes, and they are
 * validated before they land in private byte buffers. A count byte, capped at five, decides how
 * many 32-bit hero IDs follow. Only when every read succeeds does unpack call TransferData, which
 * turns the byte buffers into the public string fields and drops the buffers.
 */
using System;

namespace ResData
{
    public class ResAfkerTaskConf
    {
        /// <summary>
        /// Gives each byte buffer and HeroID one slot as a starting capacity, which unpack grows on
        /// demand. The string fields start empty, so they hold a value even if unpack fails or
        /// never runs.
        /// </summary>
        public ResAfkerTaskConf()
        {
            this.szIconID_ByteArray = new byte[1];
            this.szTaskName_ByteArray = new byte[1];
            this.szTaskDescription_ByteArray = new byte[1];
            this.HeroID = new uint[1];
            this.szIconID = string.Empty;
            this.szTaskName = string.Empty;
            this.szTaskDescription = string.Empty;
        }

        /// <summary>
        /// unpack accepts cut versions between BASEVERSION and CURRVERSION; both are 1 here.
        /// </summary>
        public static readonly uint BASEVERSION = 1U;
        public static readonly uint CURRVERSION = 1U;
        // 任务繘ID
        public uint dwTaskID;
        /// <summary>
        /// This is the largest byte count for the icon string, including the terminating zero, so
        /// at most 255 content bytes. UTF-8 characters can take several bytes each. A larger length
        /// prefix makes unpack return TDR_ERR_STR_LEN_TOO_BIG.
        /// </summary>
        public static readonly uint LENGTH_szIconID = 256U;
        /// <summary>
        /// Raw bytes for szIconID. unpack fills this buffer and TransferData converts it and sets
        /// it to null.
        /// </summary>
        private byte[] szIconID_ByteArray;
        /// <summary>
        /// Allows 31 content bytes plus the terminator.
        /// </summary>
        public static readonly uint LENGTH_szTaskName = 32U;
        private byte[] szTaskName_ByteArray;
        // 任务类型
        public byte bTaskType;
        // 任务星级
        public byte bTaskStar;
        // 任务耗时（秒）
        public uint dwCostTime;
        // 限制在多少人物等级之上才能接
        public ushort wTaskBeginLevel;
        // 限制在多少人物等级之下才能接, 为0表示没有限制
        public ushort wTaskEndLevel;
        public static readonly uint LENGTH_szTaskDescription = 256U;
        private byte[] szTaskDescription_ByteArray;
        // noUI表示该任务由页面一触发，无UI界面显示，表示为0；
        public byte bTaskForm;
        public uint dwTaskConditionType;
        /// <summary>
        /// Only bRecommendHeroNum controls how many HeroID entries are read; bSelfHeroNum and
        /// bFriendHeroNum are stored as plain values.
        /// </summary>
        public byte bSelfHeroNum;
        public byte bFriendHeroNum;
        public byte bRecommendHeroNum;
        /// <summary>
        /// HeroID can be longer than bRecommendHeroNum, because it starts with one slot and is only
        /// ever grown. With a count of 0 it keeps a single entry that unpack never wrote, so index
        /// it by the count rather than by Length.
        /// </summary>
        public uint[] HeroID;
        public uint dwShowAwardID;
        public uint dwBaseAwardID;
        public uint dwExtraAwardID;
        public uint dwPerfectAwardID;
        public uint dwBaseProbability;
        public uint dwOccurWeight;
        public uint dwShowArchiveAwardID;
        public uint dwBaseCost;
        public byte bCostType;
        public string szIconID;
        public string szTaskName;
        public string szTaskDescription;

        /// <summary>
        /// Converts each byte buffer into its string field through StringOperator.ToUtf8String. It
        /// then nulls the buffer, so after this point the text lives only in the string fields.
        /// </summary>
        private void TransferData()
        {
            this.szIconID = Assets.Plugins.Common.StringOperator.ToUtf8String(this.szIconID_ByteArray);
            this.szIconID_ByteArray = null;
            this.szTaskName = Assets.Plugins.Common.StringOperator.ToUtf8String(this.szTaskName_ByteArray);
            this.szTaskName_ByteArray = null;
            this.szTaskDescription = Assets.Plugins.Common.StringOperator.ToUtf8String(this.szTaskDescription_ByteArray);
            this.szTaskDescription_ByteArray = null;}



        /// <summary>
        /// Does no setup and always reports TDR_NO_ERROR; the constructor has already prepared the
        /// defaults.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }

        /// <summary>
        /// Reads the fields in the order of the statements below, and that order is the binary
        /// layout, so moving or adding a read breaks existing data. Any failure returns at once and
        /// leaves the fields read so far overwritten and the rest unchanged.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // Treats 0 as "use the current version" and caps anything newer. For example, cutVer 0
            // or 7 becomes 1.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            // With both constants at 1, every input has become 1 by now, so this branch only
            // matters if BASEVERSION is raised.
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readUInt32(ref this.dwTaskID);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // The length prefix counts every byte, including the terminator. For example, "abc" is
            // stored as 4 followed by the bytes a, b, c, 0.
            UInt32 szIconID_ByteArraySize = 0;
            iRet = srcBuf.readUInt32(ref szIconID_ByteArraySize);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // Rejects a prefix larger than the bytes remaining before any allocation, so a corrupt
            // length never allocates a large array.
            if (szIconID_ByteArraySize > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

            // The buffer is only reallocated when the new size exceeds its current length, and
            // only up to LENGTH_szIconID.
            if (szIconID_ByteArraySize > this.szIconID_ByteArray.GetLength(0))
            {
                if (szIconID_ByteArraySize <= LENGTH_szIconID)
                {
	                this.szIconID_ByteArray = new byte[szIconID_ByteArraySize];
                }
                else
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }

            // A size of 0 skips the growth step above and ends here, because even an empty string
            // needs its terminator byte.
            if (1 > szIconID_ByteArraySize)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            iRet = srcBuf.readCString(ref this.szIconID_ByteArray, (int)szIconID_ByteArraySize);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // The final byte of the declared span must be the zero terminator.
            if (0 != this.szIconID_ByteArray[szIconID_ByteArraySize - 1])
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            // cstrlen stops at the first zero, so this catches a zero embedded early. For example,
            // the bytes a, b, 0, 0 declared as 4 give cstrlen 2, so the real length is 3, which
            // does not equal 4.
            uint realLenForCStr = (uint)(tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szIconID_ByteArray) + 1);
            if (szIconID_ByteArraySize != realLenForCStr)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            // The task name uses the same length-prefix checks as the icon string, with its limit
            // of 32 bytes.
            UInt32 szTaskName_ByteArraySize = 0;
            iRet = srcBuf.readUInt32(ref szTaskName_ByteArraySize);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (szTaskName_ByteArraySize > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

            if (szTaskName_ByteArraySize > this.szTaskName_ByteArray.GetLength(0))
            {
                if (szTaskName_ByteArraySize <= LENGTH_szTaskName)
                {
	                this.szTaskName_ByteArray = new byte[szTaskName_ByteArraySize];
                }
                else
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }

            if (1 > szTaskName_ByteArraySize)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            iRet = srcBuf.readCString(ref this.szTaskName_ByteArray, (int)szTaskName_ByteArraySize);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (0 != this.szTaskName_ByteArray[szTaskName_ByteArraySize - 1])
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            uint realLenForCStr1 = (uint)(tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szTaskName_ByteArray) + 1);
            if (szTaskName_ByteArraySize != realLenForCStr1)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            iRet = srcBuf.readUInt8(ref this.bTaskType);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt8(ref this.bTaskStar);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref this.dwCostTime);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt16(ref this.wTaskBeginLevel);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt16(ref this.wTaskEndLevel);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // The description follows the same length-prefix rules, with a limit of 256 bytes.
            UInt32 szTaskDescription_ByteArraySize = 0;
            iRet = srcBuf.readUInt32(ref szTaskDescription_ByteArraySize);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (szTaskDescription_ByteArraySize > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

            if (szTaskDescription_ByteArraySize > this.szTaskDescription_ByteArray.GetLength(0))
            {
                if (szTaskDescription_ByteArraySize <= LENGTH_szTaskDescription)
                {
	                this.szTaskDescription_ByteArray = new byte[szTaskDescription_ByteArraySize];
                }
                else
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }

            if (1 > szTaskDescription_ByteArraySize)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            iRet = srcBuf.readCString(ref this.szTaskDescription_ByteArray, (int)szTaskDescription_ByteArraySize);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (0 != this.szTaskDescription_ByteArray[szTaskDescription_ByteArraySize - 1])
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            uint realLenForCStr2 = (uint)(tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szTaskDescription_ByteArray) + 1);
            if (szTaskDescription_ByteArraySize != realLenForCStr2)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            iRet = srcBuf.readUInt8(ref this.bTaskForm);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref this.dwTaskConditionType);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt8(ref this.bSelfHeroNum);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt8(ref this.bFriendHeroNum);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt8(ref this.bRecommendHeroNum);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // Caps the hero count at 5 before anything is allocated or read.
            if (5 < bRecommendHeroNum)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            // Grows HeroID only when it is too short. A shorter count reuses the existing array
            // and leaves its tail entries untouched.
            if (this.HeroID.Length < bRecommendHeroNum)
            {
                this.HeroID = new uint[(int)this.bRecommendHeroNum];
            }

            // Reads exactly bRecommendHeroNum 32-bit IDs into the first slots.
            for (int i4 = 0; i4 < bRecommendHeroNum; i4++)
            {
                iRet = srcBuf.readUInt32(ref this.HeroID[i4]);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }


            iRet = srcBuf.readUInt32(ref this.dwShowAwardID);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref this.dwBaseAwardID);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref this.dwExtraAwardID);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref this.dwPerfectAwardID);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref this.dwBaseProbability);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref this.dwOccurWeight);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref this.dwShowArchiveAwardID);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref this.dwBaseCost);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt8(ref this.bCostType);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // The strings are converted only after every field has been read. On any earlier
            // return, the string fields keep their previous values.
            this.TransferData();
            return iRet;
        }
    }
} // namespace ResData

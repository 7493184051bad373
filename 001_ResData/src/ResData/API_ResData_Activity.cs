/*
 * Decodes activity configuration records, and lists of award items, from a TDR read buffer. Each
 * unpack first settles the cut version, then reads fields in one fixed wire order. It returns the
 * first error code it meets and leaves the object partly filled. Each string arrives as a 32-bit
 * byte count followed by that many bytes ending in a zero, and is kept as raw bytes until every
 * field has been read; only then does TransferData turn the bytes into the public string fields.
 * The nested ResActivityCycle and ResAward records decode through their own unpack with the same
 * cut version.
 */
using System;

namespace ResData
{
    // 活动数据
    public class ResActivity
    {
        /// <summary>
        /// Version range this record decodes. unpack clamps a requested cut version into it before
        /// reading anything, and passes the clamped value on to the nested stCycle.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        /// <summary>
        /// Upper bounds on each string's declared byte count, terminator included. szActName allows
        /// at most 64 bytes, so at most 63 bytes of text. A larger count makes unpack fail with
        /// TDR_ERR_STR_LEN_TOO_BIG.
        /// </summary>
        public static readonly uint LENGTH_szWorldIDList = 128;
        public static readonly uint LENGTH_szActTitleLink = 128;
        public static readonly uint LENGTH_szActDetailInfo = 1024;
        public static readonly uint LENGTH_szActName = 64;
        public static readonly uint LENGTH_szActDesc = 512;
        public static readonly uint LENGTH_szStartTime = 32;
        public static readonly uint LENGTH_szEndTime = 32;
        public static readonly uint LENGTH_szServerOpenMinDay = 32;
        public static readonly uint LENGTH_szServerOpenMaxDay = 32;
        public static readonly uint LENGTH_szShowChannels = 128;
        public UInt32 dwActID;                                   // 活动ID，对应类型(产品同学会需要关注的类型)。
        public UInt16 wActType;                                   // 活动大类
        public UInt16 wActSubType;                                // 活动小类
        /// <summary>
        /// Raw zero-terminated bytes as read from the buffer. The private arrays hold a string only
        /// between its read inside unpack and the TransferData call at the end, which decodes them
        /// into the matching public string fields.
        /// </summary>
        private byte[] szWorldIDList_ByteArray;
            // 开启活动大区。支持多大区#隔开 单大区xx#大区xx#大区xx。若设置为0，表示全部大区开启。
        public UInt16 wActTabType;                                // 页签功能类型
        private byte[] szActTitleLink_ByteArray;
        private byte[] szActDetailInfo_ByteArray;
        public UInt32 dwActGroupID;                              // 活动归属类型
        public byte bActGroupType;                                // 功能性活动类型
        public Int32 iActGroupParam1;                            // 归属组活动附加参数1
        public Int32 iActGroupParam2;                            // 归属组活动附加参数2
        public Int32 iParam1;                                    // 附加参数
        public Int32 iParam2;                                    // 附加参数
        public Int32 iParam3;                                    // 附加参数
        public Int32 iParam4;                                    // 附加参数
        public Int32 iParam5;                                    // 附加参数
        public Int32 iParam6;                                    // 附加参数
        private byte[] szActName_ByteArray;
        private byte[] szActDesc_ByteArray;
        public byte bIsShow;                                      // 是否显示
        public UInt32 dwShowRank;                                // 排序用参数。值越大排在越前
        public byte bSubScript;                                   // 0-无 1-new 2- recommend 3-新版 4-推荐
        public byte bPlatID;                                      // 支持平台
        public byte bAppPlatID;                                   // 支持应用平台。为支持多种app的客户端使用，数据范围可参见common_define_server.xml里的.AppPlatID定义。
        public byte bActivityCtrlType;                            // 活动计划时间类型。
            // 0 按照StartTime-EndTime申明的时间段开启
            // 1 持续周期的时间 需要配置Cycle
            // 2 相对开服时间截止 需要配置 SvrOpenValidBeginTime 开服后多少秒可见 Interval截止开启时间，0无截止
            // 3 相对客户端登陆截止 新用户登陆后 RegisterValidBeginTime 登陆后多少秒可见 Interval 登陆后到截止时间，0无截止
        private byte[] szStartTime_ByteArray;
        private byte[] szEndTime_ByteArray;
        /// <summary>
        /// Nested record read from the middle of the wire data, right after szEndTime. It is
        /// created once in the constructor and filled in place by its own unpack.
        /// </summary>
        public ResActivityCycle stCycle;
        public UInt32 dwSvrOpenValidBeginTime;           // 活动类型为2，开服后的起始生效时间
        public UInt32 dwSvrOpenValidInterval;            // 活动类型为2，开服后的开启时长，0为无需截止
        public UInt32 dwRegisterValidBeginTime;          // 活动类型为3，玩家登陆后的起始生效时间
        public UInt32 dwRegisterValidInterval;           // 活动类型为3，玩家登陆后的开启时长，0为无需截止
        public UInt32 dwForenoticeBeforeStart;           // 活动开始前提前显示时间(单位秒)
        private byte[] szServerOpenMinDay_ByteArray;
        private byte[] szServerOpenMaxDay_ByteArray;
        public UInt16 wPlayerLevelLimit;                          // 玩家等级限制
        public UInt16 wVIPLevelLimit;                             // VIP等级限制
        public byte bNewbieProtectDay;                            // 注册天数限制
        public byte bProgressType;                                // 活动进度类型
        private byte[] szShowChannels_ByteArray;
        public byte bShowPos;                                     // 显示位置0-主界面左侧 1-主界面底部活动现场
        public UInt32 dwDelayDeleteAfterEnd;             // 活动结束后延期可见时间,0为没有该时间段
        public byte bIsSortProgress;                              // 是否在活动主界面里的活动排序按进度值排序

        /// <summary>
        /// Public decoded text, set only by TransferData at the end of a fully successful unpack.
        /// If unpack fails partway, these keep their previous values (empty strings after
        /// construction) while numeric fields read before the failure are already overwritten.
        /// </summary>
        public string szWorldIDList;
        public string szActTitleLink;
        public string szActDetailInfo;
        public string szActName;
        public string szActDesc;
        public string szStartTime;
        public string szEndTime;
        public string szServerOpenMinDay;
        public string szServerOpenMaxDay;
        public string szShowChannels;
        /// <summary>
        /// Each raw array starts one byte long, which already fits the smallest legal string (count
        /// 1, just the terminator), so unpack only allocates when a larger count arrives. The
        /// public strings start empty rather than null.
        /// </summary>
        public ResActivity()
        {
            this.szWorldIDList_ByteArray = new byte[1];
            this.szActTitleLink_ByteArray = new byte[1];
            this.szActDetailInfo_ByteArray = new byte[1];
            this.szActName_ByteArray = new byte[1];
            this.szActDesc_ByteArray = new byte[1];
            this.szStartTime_ByteArray = new byte[1];
            this.szEndTime_ByteArray = new byte[1];
            this.stCycle = new ResActivityCycle();
            this.szServerOpenMinDay_ByteArray = new byte[1];
            this.szServerOpenMaxDay_ByteArray = new byte[1];
            this.szShowChannels_ByteArray = new byte[1];
            szWorldIDList = string.Empty;
            szActTitleLink = string.Empty;
            szActDetailInfo = string.Empty;
            szActName = string.Empty;
            szActDesc = string.Empty;
            szStartTime = string.Empty;
            szEndTime = string.Empty;
            szServerOpenMinDay = string.Empty;
            szServerOpenMaxDay = string.Empty;
            szShowChannels = string.Empty;
        }
        /// <summary>
        /// Converts every raw byte array to a string with StringOperator.ToUtf8String, then nulls
        /// the array so only the decoded string stays referenced. Its only caller is the end of
        /// unpack, once every field has been read.
        /// </summary>
        private void TransferData()
        {
            this.szWorldIDList = Assets.Plugins.Common.StringOperator.ToUtf8String(this.szWorldIDList_ByteArray);
            this.szWorldIDList_ByteArray = null;
            this.szActTitleLink = Assets.Plugins.Common.StringOperator.ToUtf8String(this.szActTitleLink_ByteArray);
            this.szActTitleLink_ByteArray = null;
            this.szActDetailInfo = Assets.Plugins.Common.StringOperator.ToUtf8String(this.szActDetailInfo_ByteArray);
            this.szActDetailInfo_ByteArray = null;
            this.szActName = Assets.Plugins.Common.StringOperator.ToUtf8String(this.szActName_ByteArray);
            this.szActName_ByteArray = null;
            this.szActDesc = Assets.Plugins.Common.StringOperator.ToUtf8String(this.szActDesc_ByteArray);
            this.szActDesc_ByteArray = null;
            this.szStartTime = Assets.Plugins.Common.StringOperator.ToUtf8String(this.szStartTime_ByteArray);
            this.szStartTime_ByteArray = null;
            this.szEndTime = Assets.Plugins.Common.StringOperator.ToUtf8String(this.szEndTime_ByteArray);
            this.szEndTime_ByteArray = null;
            this.szServerOpenMinDay =
                Assets.Plugins.Common.StringOperator.ToUtf8String(this.szServerOpenMinDay_ByteArray);
            this.szServerOpenMinDay_ByteArray = null;
            this.szServerOpenMaxDay =
                Assets.Plugins.Common.StringOperator.ToUtf8String(this.szServerOpenMaxDay_ByteArray);
            this.szServerOpenMaxDay_ByteArray = null;
            this.szShowChannels = Assets.Plugins.Common.StringOperator.ToUtf8String(this.szShowChannels_ByteArray);
            this.szShowChannels_ByteArray = null;
        }
        /// <summary>
        /// Has no work to do and always reports TDR_NO_ERROR; defaults come from the constructor
        /// instead.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }
        /// <summary>
        /// Reads one activity record from srcBuf in the fixed field order below. Every read's
        /// result is checked, and the first failure is returned at once without decoding strings. A
        /// cutVer of 0 means the newest version.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // With BASEVERSION and CURRVERSION both 1, a cutVer of 0 becomes 1, a cutVer of 5
            // becomes 1, and a cutVer of 1 stays 1.
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            // A cut version below the oldest supported layout is refused before any byte is
            // consumed.
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // Wire order follows the field declaration order: three numeric fields, then the first
            // counted string.
            ret = srcBuf.readUInt32(ref this.dwActID);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt16(ref this.wActType);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt16(ref this.wActSubType);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // Each counted string starts with its byte count as an unsigned 32-bit value. The
            // count includes the trailing zero byte, so "1#2" is sent as count 4.
            uint uisizeszWorldIDList = 0;
            ret = srcBuf.readUInt32(ref uisizeszWorldIDList);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // The count is checked against the bytes still unread before anything is allocated. A
            // count larger than the remaining data fails with a short-buffer error even if it is
            // also over the field maximum, because this check comes first.
            if (uisizeszWorldIDList > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            // Allocation happens only when the count exceeds the current array. For this field, a
            // count of 100 gets a new 100-byte array, while a count of 129 returns
            // TDR_ERR_STR_LEN_TOO_BIG because LENGTH_szWorldIDList is 128.
            if (uisizeszWorldIDList > this.szWorldIDList_ByteArray.GetLength(0))
            {
                if (uisizeszWorldIDList <= LENGTH_szWorldIDList)
                {
                    this.szWorldIDList_ByteArray = new byte[uisizeszWorldIDList];
                }
                else
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            // A count of 0 passes the two checks above and is rejected here, since even an empty
            // string needs its terminator byte.
            if (1 > uisizeszWorldIDList)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            // Reads exactly the declared number of bytes into the array, which may be longer than
            // the count when it was kept from construction.
            ret = srcBuf.readCString(ref this.szWorldIDList_ByteArray, (int) uisizeszWorldIDList);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // The last declared byte must be the zero terminator; otherwise the count and the data
            // disagree.
            if (this.szWorldIDList_ByteArray[uisizeszWorldIDList - 1] != 0)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // cstrlen's result plus one must equal the declared count. With count 6 and bytes
            // "a#b#c" plus a zero, cstrlen gives 5, and 5 + 1 = 6 passes; an extra zero earlier in
            // the bytes would give a smaller value and fail.
            int iszWorldIDList = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szWorldIDList_ByteArray) + 1;
            if (uisizeszWorldIDList != iszWorldIDList)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // Numeric field that sits between the first and second strings on the wire.
            ret = srcBuf.readUInt16(ref this.wActTabType);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // Same counted-string steps as szWorldIDList: size check, remaining-bytes check,
            // growth up to LENGTH_szActTitleLink (128), minimum of 1, read, terminator check and
            // length cross-check.
            uint uisizeszActTitleLink = 0;
            ret = srcBuf.readUInt32(ref uisizeszActTitleLink);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            if (uisizeszActTitleLink > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (uisizeszActTitleLink > this.szActTitleLink_ByteArray.GetLength(0))
            {
                if (uisizeszActTitleLink <= LENGTH_szActTitleLink)
                {
                    this.szActTitleLink_ByteArray = new byte[uisizeszActTitleLink];
                }
                else
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1 > uisizeszActTitleLink)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            ret = srcBuf.readCString(ref this.szActTitleLink_ByteArray, (int) uisizeszActTitleLink);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            if (this.szActTitleLink_ByteArray[uisizeszActTitleLink - 1] != 0)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int iszActTitleLink = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szActTitleLink_ByteArray) + 1;
            if (uisizeszActTitleLink != iszActTitleLink)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // Same counted-string steps again; this field allows up to 1024 bytes, terminator
            // included.
            uint uisizeszActDetailInfo = 0;
            ret = srcBuf.readUInt32(ref uisizeszActDetailInfo);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            if (uisizeszActDetailInfo > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (uisizeszActDetailInfo > this.szActDetailInfo_ByteArray.GetLength(0))
            {
                if (uisizeszActDetailInfo <= LENGTH_szActDetailInfo)
                {
                    this.szActDetailInfo_ByteArray = new byte[uisizeszActDetailInfo];
                }
                else
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1 > uisizeszActDetailInfo)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            ret = srcBuf.readCString(ref this.szActDetailInfo_ByteArray, (int) uisizeszActDetailInfo);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            if (this.szActDetailInfo_ByteArray[uisizeszActDetailInfo - 1] != 0)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int iszActDetailInfo = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szActDetailInfo_ByteArray) + 1;
            if (uisizeszActDetailInfo != iszActDetailInfo)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // Group fields and six generic parameters, read back to back as fixed-width values
            // with no length prefix.
            ret = srcBuf.readUInt32(ref this.dwActGroupID);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt8(ref this.bActGroupType);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readInt32(ref this.iActGroupParam1);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readInt32(ref this.iActGroupParam2);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readInt32(ref this.iParam1);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readInt32(ref this.iParam2);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readInt32(ref this.iParam3);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readInt32(ref this.iParam4);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readInt32(ref this.iParam5);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readInt32(ref this.iParam6);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // Counted string capped at LENGTH_szActName (64 bytes including the terminator),
            // checked the same way as the earlier strings.
            uint uisizeszActName = 0;
            ret = srcBuf.readUInt32(ref uisizeszActName);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            if (uisizeszActName > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (uisizeszActName > this.szActName_ByteArray.GetLength(0))
            {
                if (uisizeszActName <= LENGTH_szActName)
                {
                    this.szActName_ByteArray = new byte[uisizeszActName];
                }
                else
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1 > uisizeszActName)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            ret = srcBuf.readCString(ref this.szActName_ByteArray, (int) uisizeszActName);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            if (this.szActName_ByteArray[uisizeszActName - 1] != 0)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int iszActName = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szActName_ByteArray) + 1;
            if (uisizeszActName != iszActName)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // Counted string capped at LENGTH_szActDesc (512 bytes), read with the same checks.
            uint uisizeszActDesc = 0;
            ret = srcBuf.readUInt32(ref uisizeszActDesc);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            if (uisizeszActDesc > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (uisizeszActDesc > this.szActDesc_ByteArray.GetLength(0))
            {
                if (uisizeszActDesc <= LENGTH_szActDesc)
                {
                    this.szActDesc_ByteArray = new byte[uisizeszActDesc];
                }
                else
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1 > uisizeszActDesc)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            ret = srcBuf.readCString(ref this.szActDesc_ByteArray, (int) uisizeszActDesc);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            if (this.szActDesc_ByteArray[uisizeszActDesc - 1] != 0)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int iszActDesc = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szActDesc_ByteArray) + 1;
            if (uisizeszActDesc != iszActDesc)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // Six single-byte or 32-bit display and platform fields follow with no length prefix.
            // bActivityCtrlType is read here, before the time strings and cycle it selects among.
            ret = srcBuf.readUInt8(ref this.bIsShow);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref this.dwShowRank);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt8(ref this.bSubScript);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt8(ref this.bPlatID);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt8(ref this.bAppPlatID);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt8(ref this.bActivityCtrlType);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // Start and end times travel as counted strings of at most 32 bytes each, not as
            // numbers. They are stored as text and not parsed during unpack.
            uint uisizeszStartTime = 0;
            ret = srcBuf.readUInt32(ref uisizeszStartTime);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            if (uisizeszStartTime > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (uisizeszStartTime > this.szStartTime_ByteArray.GetLength(0))
            {
                if (uisizeszStartTime <= LENGTH_szStartTime)
                {
                    this.szStartTime_ByteArray = new byte[uisizeszStartTime];
                }
                else
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1 > uisizeszStartTime)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            ret = srcBuf.readCString(ref this.szStartTime_ByteArray, (int) uisizeszStartTime);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            if (this.szStartTime_ByteArray[uisizeszStartTime - 1] != 0)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int iszStartTime = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szStartTime_ByteArray) + 1;
            if (uisizeszStartTime != iszStartTime)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // End-time string, checked exactly like the start-time string before it.
            uint uisizeszEndTime = 0;
            ret = srcBuf.readUInt32(ref uisizeszEndTime);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            if (uisizeszEndTime > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (uisizeszEndTime > this.szEndTime_ByteArray.GetLength(0))
            {
                if (uisizeszEndTime <= LENGTH_szEndTime)
                {
                    this.szEndTime_ByteArray = new byte[uisizeszEndTime];
                }
                else
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1 > uisizeszEndTime)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            ret = srcBuf.readCString(ref this.szEndTime_ByteArray, (int) uisizeszEndTime);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            if (this.szEndTime_ByteArray[uisizeszEndTime - 1] != 0)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int iszEndTime = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szEndTime_ByteArray) + 1;
            if (uisizeszEndTime != iszEndTime)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The nested cycle record is decoded in place from the current buffer position with
            // the already clamped cutVer; any error it reports ends this unpack too.
            ret = this.stCycle.unpack(ref srcBuf, cutVer);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // Five 32-bit timing values follow the cycle. They are read as raw numbers here and
            // are not checked against bActivityCtrlType.
            ret = srcBuf.readUInt32(ref this.dwSvrOpenValidBeginTime);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref this.dwSvrOpenValidInterval);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref this.dwRegisterValidBeginTime);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref this.dwRegisterValidInterval);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref this.dwForenoticeBeforeStart);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // The server-open day bounds are counted strings of at most 32 bytes, not integers,
            // and go through the same checks as the other strings.
            uint uisizeszServerOpenMinDay = 0;
            ret = srcBuf.readUInt32(ref uisizeszServerOpenMinDay);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            if (uisizeszServerOpenMinDay > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (uisizeszServerOpenMinDay > this.szServerOpenMinDay_ByteArray.GetLength(0))
            {
                if (uisizeszServerOpenMinDay <= LENGTH_szServerOpenMinDay)
                {
                    this.szServerOpenMinDay_ByteArray = new byte[uisizeszServerOpenMinDay];
                }
                else
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1 > uisizeszServerOpenMinDay)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            ret = srcBuf.readCString(ref this.szServerOpenMinDay_ByteArray, (int) uisizeszServerOpenMinDay);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            if (this.szServerOpenMinDay_ByteArray[uisizeszServerOpenMinDay - 1] != 0)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int iszServerOpenMinDay =
                tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szServerOpenMinDay_ByteArray) + 1;
            if (uisizeszServerOpenMinDay != iszServerOpenMinDay)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // Upper server-open day bound, read with the same counted-string checks as the lower
            // bound.
            uint uisizeszServerOpenMaxDay = 0;
            ret = srcBuf.readUInt32(ref uisizeszServerOpenMaxDay);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            if (uisizeszServerOpenMaxDay > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (uisizeszServerOpenMaxDay > this.szServerOpenMaxDay_ByteArray.GetLength(0))
            {
                if (uisizeszServerOpenMaxDay <= LENGTH_szServerOpenMaxDay)
                {
                    this.szServerOpenMaxDay_ByteArray = new byte[uisizeszServerOpenMaxDay];
                }
                else
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1 > uisizeszServerOpenMaxDay)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            ret = srcBuf.readCString(ref this.szServerOpenMaxDay_ByteArray, (int) uisizeszServerOpenMaxDay);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            if (this.szServerOpenMaxDay_ByteArray[uisizeszServerOpenMaxDay - 1] != 0)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int iszServerOpenMaxDay =
                tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szServerOpenMaxDay_ByteArray) + 1;
            if (uisizeszServerOpenMaxDay != iszServerOpenMaxDay)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // Two 16-bit level limits and two single-byte fields, read with no range checks.
            ret = srcBuf.readUInt16(ref this.wPlayerLevelLimit);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt16(ref this.wVIPLevelLimit);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt8(ref this.bNewbieProtectDay);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt8(ref this.bProgressType);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // Last counted string, capped at LENGTH_szShowChannels (128 bytes).
            uint uisizeszShowChannels = 0;
            ret = srcBuf.readUInt32(ref uisizeszShowChannels);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            if (uisizeszShowChannels > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (uisizeszShowChannels > this.szShowChannels_ByteArray.GetLength(0))
            {
                if (uisizeszShowChannels <= LENGTH_szShowChannels)
                {
                    this.szShowChannels_ByteArray = new byte[uisizeszShowChannels];
                }
                else
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1 > uisizeszShowChannels)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            ret = srcBuf.readCString(ref this.szShowChannels_ByteArray, (int) uisizeszShowChannels);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            if (this.szShowChannels_ByteArray[uisizeszShowChannels - 1] != 0)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int iszShowChannels = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szShowChannels_ByteArray) + 1;
            if (uisizeszShowChannels != iszShowChannels)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // Three trailing fixed-width fields close the record.
            ret = srcBuf.readUInt8(ref this.bShowPos);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref this.dwDelayDeleteAfterEnd);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // Once this read succeeds, every field of the record has been consumed from srcBuf.
            ret = srcBuf.readUInt8(ref this.bIsSortProgress);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // Strings are decoded only on this fully successful path, after the last read. ret is
            // TDR_NO_ERROR at this point.
            this.TransferData();
            return ret;
        }
    }
    // 领取的物品列表
    public class ResActItemList
    {
        /// <summary>
        /// Same single-version scheme as ResActivity: any requested cut version ends up as 1.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        /// <summary>
        /// Number of valid entries in astList; unpack refuses counts above 5. Code using the list
        /// should loop to wCount, not to astList.Length, since the array can hold extra default
        /// entries.
        /// </summary>
        public UInt16 wCount;
        /// <summary>
        /// Holds at least one element, and is replaced only when a larger count arrives.
        /// </summary>
        public ResAward[] astList;               // 物品列表
        /// <summary>
        /// Starts with one default ResAward, so a count of 0 or 1 needs no allocation.
        /// </summary>
        public ResActItemList()
        {
            this.astList = new ResAward[1];
            this.astList[0] = new ResAward();
        }
        /// <summary>
        /// The list has no raw string data to convert, so this does nothing. It is still called at
        /// the end of unpack.
        /// </summary>
        private void TransferData()
        { }
        /// <summary>
        /// Has no work to do and always reports TDR_NO_ERROR.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }
        /// <summary>
        /// Reads a 16-bit count, then that many ResAward records in order. It stops at the first
        /// failing record, so earlier entries are already overwritten when an error is returned.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(
            ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,
            uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // Clamps cutVer the same way as ResActivity.unpack; the result is passed unchanged to
            // each ResAward.
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // Unlike the strings, the count is not checked against the bytes left in the buffer. A
            // short buffer shows up as an error from a ResAward read instead.
            ret = srcBuf.readUInt16(ref this.wCount);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // At most 5 entries are allowed. A count of 6 returns TDR_ERR_REFER_SURPASS_COUNT
            // before any award is read.
            if (5 < this.wCount)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // The array is grown to exactly wCount fresh entries only when it is too short. A
            // count of 3 on the initial one-element array yields a new three-element array, while
            // a count of 2 after a previous count of 4 reuses the old array and leaves its last
            // two entries untouched.
            if (this.astList.Length < wCount)
            {
                this.astList = new ResAward[wCount];
                for (int iastList = 0; iastList < wCount; ++iastList)
                {
                    this.astList[iastList] = new ResAward();
                }
            }
            // Each award decodes in place from the current buffer position, so the entries are
            // read strictly in order.
            for (int iastList = 0; iastList < wCount; ++iastList)
            {
                ret = this.astList[iastList].unpack(ref srcBuf, cutVer);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            // Reached only when every award unpacked successfully, and ret is TDR_NO_ERROR here.
            this.TransferData();
            return ret;
        }
    }
}

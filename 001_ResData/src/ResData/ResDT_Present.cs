/*
 * Reads game configuration records from a TDR read buffer. Each class's unpack takes its fields
 * off the buffer in a fixed order and returns the first error code it meets. Each string arrives
 * as a 32-bit length followed by that many bytes, and is checked against the bytes left in the
 * buffer, a per-field maximum and its terminating zero. Parent records unpack their nested records
 * in fixed-count loops over instances their constructors already created, passing the same cutVer
 * down. Only after every field of a record has been read does TransferData turn the raw string
 * bytes into strings and release the byte arrays, so a failed unpack never assigns the public
 * string fields.
 */
using System;
using tsf4g_tdr_csharp;

namespace ResData
{
    /// <summary>
    /// One boss entry. unpack reads its two 16-bit group fields, then two 32-bit ids, then the
    /// name, boss description and dungeon description strings, in that stream order.
    /// </summary>
    public class ResWeekBossBossCfg
    {
        /// <summary>
        /// BASEVERSION and CURRVERSION bound the cutVer that unpack will accept; both are 1 here.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public UInt16 wGroupID;
        public UInt16 wGroupIndex;
        public UInt32 dwBossID;
        public UInt32 dwSectionID;
        /// <summary>
        /// Largest length prefix accepted for the name, counting the terminating zero byte, so the
        /// name can hold at most 31 bytes of text.
        /// </summary>
        public static readonly uint LENGTH_szBossName = 32;
        /// <summary>
        /// Holds the raw bytes read from the buffer until TransferData converts them. It starts as
        /// one byte and is replaced by a larger array only when a longer string arrives.
        /// </summary>
        private byte[] szBossName_ByteArray;
        public static readonly uint LENGTH_szBossDesc = 512;
        private byte[] szBossDesc_ByteArray;
        public static readonly uint LENGTH_szDungeonDesc = 512;
        private byte[] szDungeonDesc_ByteArray;
        /// <summary>
        /// Public string forms of the three texts. Only the constructor and TransferData assign
        /// them, so they stay String.Empty until an unpack completes.
        /// </summary>
        public String szBossName;
        public String szBossDesc;
        public String szDungeonDesc;
        /// <summary>
        /// The one-byte arrays give unpack an existing length to compare each incoming string
        /// length against. The strings start empty so callers never see null before the first
        /// unpack.
        /// </summary>
        public ResWeekBossBossCfg()
        {
            szBossName_ByteArray = new byte[1];
            szBossDesc_ByteArray = new byte[1];
            szDungeonDesc_ByteArray = new byte[1];
            szBossName = System.String.Empty;
            szBossDesc = System.String.Empty;
            szDungeonDesc = System.String.Empty;
        }
        /// <summary>
        /// Decodes each byte array with StringOperator.ToUtf8String, then sets that array to null.
        /// After a successful unpack, only the string forms remain.
        /// </summary>
        private void TransferData()
        {
            szBossName = Assets.Plugins.Common.StringOperator.ToUtf8String(szBossName_ByteArray);
            szBossName_ByteArray = null;
            szBossDesc = Assets.Plugins.Common.StringOperator.ToUtf8String(szBossDesc_ByteArray);
            szBossDesc_ByteArray = null;
            szDungeonDesc = Assets.Plugins.Common.StringOperator.ToUtf8String(szDungeonDesc_ByteArray);
            szDungeonDesc_ByteArray = null;
        }
        /// <summary>
        /// Returns TDR_NO_ERROR without touching any field; default values come from the
        /// constructor alone.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        /// <summary>
        /// Reads from srcBuf in the order below and returns at the first failing read or check.
        /// Numeric fields read before a failure keep their new values, but the strings are only
        /// converted at the very end.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // cutVer 0 means use the current version, and values above CURRVERSION are lowered to
            // it. With both constants at 1, inputs 0, 1 and 7 all become 1 before the base check.
            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // Each read advances srcBuf, so the order of these reads is the wire layout. Swapping
            // two of them would misread every later field.
            iRet = srcBuf.readUInt16(ref wGroupID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt16(ref wGroupIndex);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref dwBossID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref dwSectionID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // Each string is a 32-bit length that counts its text bytes plus one terminating zero,
            // followed by exactly that many bytes.
            UInt32 szBossName_LengthInfo = 0;
            iRet = srcBuf.readUInt32(ref szBossName_LengthInfo);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // The length is compared with the bytes left before anything is allocated or read. A
            // prefix claiming more than the buffer holds fails with TDR_ERR_SHORT_BUF_FOR_READ.
            if (szBossName_LengthInfo > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            // The array grows only when the incoming length exceeds its current size. For example,
            // a 12-byte name replaces the one-byte array with a 12-byte one, while a length of 33
            // fails with TDR_ERR_STR_LEN_TOO_BIG because LENGTH_szBossName is 32.
            if (szBossName_LengthInfo > szBossName_ByteArray.GetLength(0))
            {
                if (szBossName_LengthInfo <= LENGTH_szBossName)
                {
                    szBossName_ByteArray = new byte[szBossName_LengthInfo];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            // A zero length allocates nothing in the step above and is rejected here, because
            // every string must carry at least its terminating zero.
            if (1 > szBossName_LengthInfo)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            // Fills the array with exactly LengthInfo bytes from the buffer; the array is at least
            // that long after the step above.
            iRet = srcBuf.readCString(ref szBossName_ByteArray, (int)szBossName_LengthInfo);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // The declared last byte must be the terminator. A length that cuts the string before
            // its zero fails here with TDR_ERR_STR_LEN_CONFLICT.
            if (0 != szBossName_ByteArray[szBossName_LengthInfo - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // cstrlen counts bytes up to the first zero, and that count plus one must equal the
            // declared length. "Ogre" plus zero with length 5 gives 4 + 1 = 5 and passes. "Og",
            // zero, "e", zero with length 5 gives 2 + 1 = 3 and fails, so embedded zeros are
            // rejected.
            int szBossName_iStrueLen = TdrTypeUtil.cstrlen(szBossName_ByteArray) + 1;
            if (szBossName_LengthInfo != szBossName_iStrueLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The boss description goes through the same checks, but the array may grow up to
            // LENGTH_szBossDesc, 512 bytes including the terminator.
            UInt32 szBossDesc_LengthInfo = 0;
            iRet = srcBuf.readUInt32(ref szBossDesc_LengthInfo);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (szBossDesc_LengthInfo > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (szBossDesc_LengthInfo > szBossDesc_ByteArray.GetLength(0))
            {
                if (szBossDesc_LengthInfo <= LENGTH_szBossDesc)
                {
                    szBossDesc_ByteArray = new byte[szBossDesc_LengthInfo];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1 > szBossDesc_LengthInfo)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref szBossDesc_ByteArray, (int)szBossDesc_LengthInfo);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (0 != szBossDesc_ByteArray[szBossDesc_LengthInfo - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int szBossDesc_iStrueLen = TdrTypeUtil.cstrlen(szBossDesc_ByteArray) + 1;
            if (szBossDesc_LengthInfo != szBossDesc_iStrueLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The dungeon description is the last string in the record, with the same checks and a
            // 512-byte limit.
            UInt32 szDungeonDesc_LengthInfo = 0;
            iRet = srcBuf.readUInt32(ref szDungeonDesc_LengthInfo);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (szDungeonDesc_LengthInfo > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (szDungeonDesc_LengthInfo > szDungeonDesc_ByteArray.GetLength(0))
            {
                if (szDungeonDesc_LengthInfo <= LENGTH_szDungeonDesc)
                {
                    szDungeonDesc_ByteArray = new byte[szDungeonDesc_LengthInfo];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1 > szDungeonDesc_LengthInfo)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref szDungeonDesc_ByteArray, (int)szDungeonDesc_LengthInfo);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (0 != szDungeonDesc_ByteArray[szDungeonDesc_LengthInfo - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int szDungeonDesc_iStrueLen = TdrTypeUtil.cstrlen(szDungeonDesc_ByteArray) + 1;
            if (szDungeonDesc_LengthInfo != szDungeonDesc_iStrueLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // Reached only after all three strings pass every check, so the conversion never sees
            // a half-read record.
            TransferData();
            return iRet;
        }
    }
    /// <summary>
    /// One surprise-monster option. unpack reads two 32-bit values, a nested ResAward, three
    /// FightItem records, then dwThiefID and dwDynamicMonsterType.
    /// </summary>
    public class ResSingleSupriseMonsterCfg
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public UInt32 dwProbility;
        public UInt32 dwSupriseAwardType;
        /// <summary>
        /// Created by the constructor and filled in place by unpack from the bytes that follow
        /// dwSupriseAwardType.
        /// </summary>
        public ResAward stAward;
        /// <summary>
        /// Fixed at three entries. unpack indexes 0 to 2 and calls unpack on each without a null
        /// check, so the array must keep three non-null items.
        /// </summary>
        public FightItem[] astSurpriseFightItem;
        public UInt32 dwThiefID;
        public UInt32 dwDynamicMonsterType;
        /// <summary>
        /// Pre-creates the award and the three fight items so unpack can fill them without
        /// allocating.
        /// </summary>
        public ResSingleSupriseMonsterCfg()
        {
            stAward = new ResAward();
            this.astSurpriseFightItem = new FightItem[3];
            for (int i = 0; i < 3; i++)
            {
                this.astSurpriseFightItem[i] = new FightItem();
            }
        }
        /// <summary>
        /// There is nothing to convert because this record has no string fields; unpack still calls
        /// it after its last read.
        /// </summary>
        private void TransferData()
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
            // Same clamp as the other records. The resulting cutVer, not the caller's value, is
            // what the nested award and fight items receive.
            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = srcBuf.readUInt32(ref this.dwProbility);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwSupriseAwardType);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // The award is read from the buffer position right after the award type, so its own
            // layout decides where the fight items begin.
            iRet = this.stAward.unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // Reads exactly three fight items in array order. A failure in any of them returns
            // that item's code immediately, with earlier items already filled.
            for (int i = 0; i < 3; i++)
            {
                iRet = this.astSurpriseFightItem[i].unpack(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            // These two values follow the last fight item in the stream.
            iRet = srcBuf.readUInt32(ref this.dwThiefID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwDynamicMonsterType);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            TransferData();
            return iRet;
        }
    }
    /// <summary>
    /// One section's surprise-monster set: a section id, five ResSingleSupriseMonsterCfg entries,
    /// then dwNoTriggerProb.
    /// </summary>
    public class ResSupriseMonsterCfg
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public UInt32 dwSectionID;
        /// <summary>
        /// Fixed at five entries, created by the constructor and filled in place by unpack.
        /// </summary>
        public ResSingleSupriseMonsterCfg[] astSupriceMonsterCfg;
        public UInt32 dwNoTriggerProb;
        /// <summary>
        /// Builds all five entries up front, and each of them builds its own award and fight items.
        /// </summary>
        public ResSupriseMonsterCfg()
        {
            this.astSupriceMonsterCfg = new ResSingleSupriseMonsterCfg[5];
            for (int i = 0; i < 5; i++)
            {
                this.astSupriceMonsterCfg[i] = new ResSingleSupriseMonsterCfg();
            }
        }
        private void TransferData()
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
            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = srcBuf.readUInt32(ref this.dwSectionID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // Each entry consumes its own bytes in turn, so dwNoTriggerProb is read only after all
            // five have been unpacked. The first failing entry stops the loop and its code is
            // returned.
            for (int i = 0; i < 5; i++)
            {
                iRet = this.astSupriceMonsterCfg[i].unpack(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            // The record's last field; a short buffer here fails after all five entries are
            // already filled.
            iRet = srcBuf.readUInt32(ref this.dwNoTriggerProb);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            TransferData();
            return iRet;
        }
    }
    /// <summary>
    /// One quiz answer option made of two strings, text then icon, each limited to 32 bytes
    /// including the terminator.
    /// </summary>
    public class ResShakaQuizChoiceCfg
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public static readonly uint LENGTH_szChoiceText = 32;
        /// <summary>
        /// Raw bytes for the choice text, kept only until TransferData converts them.
        /// </summary>
        private byte[] szChoiceText_ByteArray;
        public static readonly uint LENGTH_szChoiceIcon = 32;
        private byte[] szChoiceIcon_ByteArray;
        public String szChoiceText;
        public String szChoiceIcon;
        /// <summary>
        /// Starts both byte arrays at one byte and both strings empty, matching the other
        /// string-bearing records.
        /// </summary>
        public ResShakaQuizChoiceCfg()
        {
            szChoiceText_ByteArray = new byte[1];
            szChoiceIcon_ByteArray = new byte[1];
            szChoiceText = System.String.Empty;
            szChoiceIcon = System.String.Empty;
        }
        private void TransferData()
        {
            szChoiceText = Assets.Plugins.Common.StringOperator.ToUtf8String(szChoiceText_ByteArray);
            szChoiceText_ByteArray = null;
            szChoiceIcon = Assets.Plugins.Common.StringOperator.ToUtf8String(szChoiceIcon_ByteArray);
            szChoiceIcon_ByteArray = null;
        }
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        /// <summary>
        /// This record has no numeric fields, so the stream for it starts directly with the text's
        /// length prefix.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            UInt32 szChoiceText_LengthInfo = 0;
            iRet = srcBuf.readUInt32(ref szChoiceText_LengthInfo);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (szChoiceText_LengthInfo > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            // A length of 32 is accepted, giving 31 text bytes plus the zero. A length of 40 fails
            // with TDR_ERR_STR_LEN_TOO_BIG.
            if (szChoiceText_LengthInfo > szChoiceText_ByteArray.GetLength(0))
            {
                if (szChoiceText_LengthInfo <= LENGTH_szChoiceText)
                {
                    szChoiceText_ByteArray = new byte[szChoiceText_LengthInfo];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1 > szChoiceText_LengthInfo)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref szChoiceText_ByteArray, (int)szChoiceText_LengthInfo);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (0 != szChoiceText_ByteArray[szChoiceText_LengthInfo - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int szChoiceText_iStrueLen = TdrTypeUtil.cstrlen(szChoiceText_ByteArray) + 1;
            if (szChoiceText_LengthInfo != szChoiceText_iStrueLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The icon string follows the text string immediately, with the same checks and limit.
            UInt32 szChoiceIcon_LengthInfo = 0;
            iRet = srcBuf.readUInt32(ref szChoiceIcon_LengthInfo);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (szChoiceIcon_LengthInfo > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (szChoiceIcon_LengthInfo > szChoiceIcon_ByteArray.GetLength(0))
            {
                if (szChoiceIcon_LengthInfo <= LENGTH_szChoiceIcon)
                {
                    szChoiceIcon_ByteArray = new byte[szChoiceIcon_LengthInfo];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1 > szChoiceIcon_LengthInfo)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref szChoiceIcon_ByteArray, (int)szChoiceIcon_LengthInfo);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (0 != szChoiceIcon_ByteArray[szChoiceIcon_LengthInfo - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int szChoiceIcon_iStrueLen = TdrTypeUtil.cstrlen(szChoiceIcon_ByteArray) + 1;
            if (szChoiceIcon_LengthInfo != szChoiceIcon_iStrueLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // Converts both strings together only after the icon has passed; a failing icon leaves
            // the text unconverted too.
            TransferData();
            return iRet;
        }
    }
    /// <summary>
    /// One quiz question: a 32-bit id, a one-byte question type, question text up to 512 bytes, an
    /// icon up to 32 bytes, then exactly four ResShakaQuizChoiceCfg choices.
    /// </summary>
    public class ResShakaQuizCfg
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public UInt32 dwID;
        public byte bQuestionType;
        public static readonly uint LENGTH_szQuestionText = 512;
        private byte[] szQuestionText_ByteArray;
        public static readonly uint LENGTH_szQuestionIcon = 32;
        private byte[] szQuestionIcon_ByteArray;
        /// <summary>
        /// Fixed at four choices, created by the constructor. unpack reads them after the
        /// question's own strings.
        /// </summary>
        public ResShakaQuizChoiceCfg[] astChoiceInfo;
        public String szQuestionText;
        public String szQuestionIcon;
        /// <summary>
        /// Creates the four choices before anything is read, so unpack can call into each of them
        /// directly.
        /// </summary>
        public ResShakaQuizCfg()
        {
            szQuestionText_ByteArray = new byte[1];
            szQuestionIcon_ByteArray = new byte[1];
            this.astChoiceInfo = new ResShakaQuizChoiceCfg[4];
            for (int i = 0; i < 4; i++)
            {
                this.astChoiceInfo[i] = new ResShakaQuizChoiceCfg();
            }
            szQuestionText = System.String.Empty;
            szQuestionIcon = System.String.Empty;
        }
        private void TransferData()
        {
            szQuestionText = Assets.Plugins.Common.StringOperator.ToUtf8String(szQuestionText_ByteArray);
            szQuestionText_ByteArray = null;
            szQuestionIcon = Assets.Plugins.Common.StringOperator.ToUtf8String(szQuestionIcon_ByteArray);
            szQuestionIcon_ByteArray = null;
        }
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = srcBuf.readUInt32(ref this.dwID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // A single byte, so the question text's length prefix starts one byte after it.
            iRet = srcBuf.readUInt8(ref this.bQuestionType);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // The question text uses the shared string checks, and its array may grow up to 512
            // bytes.
            UInt32 szQuestionText_LengthInfo = 0;
            iRet = srcBuf.readUInt32(ref szQuestionText_LengthInfo);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (szQuestionText_LengthInfo > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (szQuestionText_LengthInfo > szQuestionText_ByteArray.GetLength(0))
            {
                if (szQuestionText_LengthInfo <= LENGTH_szQuestionText)
                {
                    szQuestionText_ByteArray = new byte[szQuestionText_LengthInfo];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1 > szQuestionText_LengthInfo)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref szQuestionText_ByteArray, (int)szQuestionText_LengthInfo);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (0 != szQuestionText_ByteArray[szQuestionText_LengthInfo - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int szQuestionText_iStrueLen = TdrTypeUtil.cstrlen(szQuestionText_ByteArray) + 1;
            if (szQuestionText_LengthInfo != szQuestionText_iStrueLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The icon string is limited to LENGTH_szQuestionIcon, 32 bytes including the
            // terminator.
            UInt32 szQuestionIcon_LengthInfo = 0;
            iRet = srcBuf.readUInt32(ref szQuestionIcon_LengthInfo);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (szQuestionIcon_LengthInfo > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (szQuestionIcon_LengthInfo > szQuestionIcon_ByteArray.GetLength(0))
            {
                if (szQuestionIcon_LengthInfo <= LENGTH_szQuestionIcon)
                {
                    szQuestionIcon_ByteArray = new byte[szQuestionIcon_LengthInfo];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1 > szQuestionIcon_LengthInfo)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref szQuestionIcon_ByteArray, (int)szQuestionIcon_LengthInfo);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (0 != szQuestionIcon_ByteArray[szQuestionIcon_LengthInfo - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int szQuestionIcon_iStrueLen = TdrTypeUtil.cstrlen(szQuestionIcon_ByteArray) + 1;
            if (szQuestionIcon_LengthInfo != szQuestionIcon_iStrueLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // Each choice's own unpack converts that choice's strings when it succeeds. If a later
            // choice fails, earlier choices already hold strings while this record's question
            // strings stay unconverted.
            for (int i = 0; i < 4; i++)
            {
                iRet = this.astChoiceInfo[i].unpack(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            // Converts the question text and icon only after all four choices have been read.
            TransferData();
            return iRet;
        }
    }
    /// <summary>
    /// A standalone quiz question with the same header as ResShakaQuizCfg but no choices. Instead
    /// it reads an answer string, up to 32 bytes, after the icon.
    /// </summary>
    public class ResWorldQuizCfg
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public UInt32 dwID;
        public byte bQuestionType;
        public static readonly uint LENGTH_szQuestionText = 512;
        private byte[] szQuestionText_ByteArray;
        public static readonly uint LENGTH_szQuestionIcon = 32;
        private byte[] szQuestionIcon_ByteArray;
        public static readonly uint LENGTH_szQuestionAnswer = 32;
        /// <summary>
        /// Raw bytes for the answer, released by TransferData once converted.
        /// </summary>
        private byte[] szQuestionAnswer_ByteArray;
        public String szQuestionText;
        public String szQuestionIcon;
        public String szQuestionAnswer;
        /// <summary>
        /// Starts all three byte arrays at one byte and all three strings empty.
        /// </summary>
        public ResWorldQuizCfg()
        {
            szQuestionText_ByteArray = new byte[1];
            szQuestionIcon_ByteArray = new byte[1];
            szQuestionAnswer_ByteArray = new byte[1];
            szQuestionText = System.String.Empty;
            szQuestionIcon = System.String.Empty;
            szQuestionAnswer = System.String.Empty;
        }
        private void TransferData()
        {
            szQuestionText = Assets.Plugins.Common.StringOperator.ToUtf8String(szQuestionText_ByteArray);
            szQuestionText_ByteArray = null;
            szQuestionIcon = Assets.Plugins.Common.StringOperator.ToUtf8String(szQuestionIcon_ByteArray);
            szQuestionIcon_ByteArray = null;
            szQuestionAnswer = Assets.Plugins.Common.StringOperator.ToUtf8String(szQuestionAnswer_ByteArray);
            szQuestionAnswer_ByteArray = null;
        }
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // The id and the one-byte type come before any string, in the same layout as
            // ResShakaQuizCfg.
            iRet = srcBuf.readUInt32(ref this.dwID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt8(ref this.bQuestionType);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // Question text, limited to 512 bytes including the terminator.
            UInt32 szQuestionText_LengthInfo = 0;
            iRet = srcBuf.readUInt32(ref szQuestionText_LengthInfo);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (szQuestionText_LengthInfo > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (szQuestionText_LengthInfo > szQuestionText_ByteArray.GetLength(0))
            {
                if (szQuestionText_LengthInfo <= LENGTH_szQuestionText)
                {
                    szQuestionText_ByteArray = new byte[szQuestionText_LengthInfo];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1 > szQuestionText_LengthInfo)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref szQuestionText_ByteArray, (int)szQuestionText_LengthInfo);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (0 != szQuestionText_ByteArray[szQuestionText_LengthInfo - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int szQuestionText_iStrueLen = TdrTypeUtil.cstrlen(szQuestionText_ByteArray) + 1;
            if (szQuestionText_LengthInfo != szQuestionText_iStrueLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // Icon string, limited to 32 bytes including the terminator.
            UInt32 szQuestionIcon_LengthInfo = 0;
            iRet = srcBuf.readUInt32(ref szQuestionIcon_LengthInfo);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (szQuestionIcon_LengthInfo > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (szQuestionIcon_LengthInfo > szQuestionIcon_ByteArray.GetLength(0))
            {
                if (szQuestionIcon_LengthInfo <= LENGTH_szQuestionIcon)
                {
                    szQuestionIcon_ByteArray = new byte[szQuestionIcon_LengthInfo];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1 > szQuestionIcon_LengthInfo)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref szQuestionIcon_ByteArray, (int)szQuestionIcon_LengthInfo);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (0 != szQuestionIcon_ByteArray[szQuestionIcon_LengthInfo - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int szQuestionIcon_iStrueLen = TdrTypeUtil.cstrlen(szQuestionIcon_ByteArray) + 1;
            if (szQuestionIcon_LengthInfo != szQuestionIcon_iStrueLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The answer is the last field. A length prefix larger than the bytes left fails here
            // before anything is allocated.
            UInt32 szQuestionAnswer_LengthInfo = 0;
            iRet = srcBuf.readUInt32(ref szQuestionAnswer_LengthInfo);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (szQuestionAnswer_LengthInfo > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            // The same grow-or-reject step, with a 32-byte ceiling from LENGTH_szQuestionAnswer.
            if (szQuestionAnswer_LengthInfo > szQuestionAnswer_ByteArray.GetLength(0))
            {
                if (szQuestionAnswer_LengthInfo <= LENGTH_szQuestionAnswer)
                {
                    szQuestionAnswer_ByteArray = new byte[szQuestionAnswer_LengthInfo];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1 > szQuestionAnswer_LengthInfo)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref szQuestionAnswer_ByteArray, (int)szQuestionAnswer_LengthInfo);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (0 != szQuestionAnswer_ByteArray[szQuestionAnswer_LengthInfo - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int szQuestionAnswer_iStrueLen = TdrTypeUtil.cstrlen(szQuestionAnswer_ByteArray) + 1;
            if (szQuestionAnswer_LengthInfo != szQuestionAnswer_iStrueLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // All three strings are converted together, only after the answer passes its checks.
            TransferData();
            return iRet;
        }
    }
    /// <summary>
    /// One quiz constant: a 32-bit id, a 32-bit value and one string of at most 32 bytes including
    /// the terminator.
    /// </summary>
    public class ResQuizConstantCfg
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public UInt32 dwID;
        public UInt32 dwValue;
        public static readonly uint LENGTH_szString = 32;
        private byte[] szString_ByteArray;
        public String szString;
        /// <summary>
        /// A one-byte starting array and an empty string, so a record that has not been unpacked
        /// exposes String.Empty.
        /// </summary>
        public ResQuizConstantCfg()
        {
            szString_ByteArray = new byte[1];
            szString = System.String.Empty;
        }
        private void TransferData()
        {
            szString = Assets.Plugins.Common.StringOperator.ToUtf8String(szString_ByteArray);
            szString_ByteArray = null;
        }
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // The id and value are read first, and each advances the buffer by four bytes before
            // the string prefix.
            iRet = srcBuf.readUInt32(ref this.dwID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwValue);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // The string's length prefix, which includes the terminating zero.
            UInt32 szString_LengthInfo = 0;
            iRet = srcBuf.readUInt32(ref szString_LengthInfo);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (szString_LengthInfo > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            // For example, a length of 20 replaces the one-byte array with a 20-byte one, while a
            // length of 33 fails with TDR_ERR_STR_LEN_TOO_BIG.
            if (szString_LengthInfo > szString_ByteArray.GetLength(0))
            {
                if (szString_LengthInfo <= LENGTH_szString)
                {
                    szString_ByteArray = new byte[szString_LengthInfo];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1 > szString_LengthInfo)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref szString_ByteArray, (int)szString_LengthInfo);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (0 != szString_ByteArray[szString_LengthInfo - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The text must end at its first zero. A declared length of 6 for "Value" plus zero
            // gives 5 + 1 = 6 and passes.
            int szString_iStrueLen = TdrTypeUtil.cstrlen(szString_ByteArray) + 1;
            if (szString_LengthInfo != szString_iStrueLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // Reached only when the string has passed every check; TransferData then converts it
            // and drops the byte array.
            TransferData();
            return iRet;
        }
    }
}

/*
 * Decodes three configuration record types from a TDR read buffer: a dungeon row, the monster
 * entry it embeds six times, and a display row with up to two cost entries. Each unpack first
 * clamps the caller's cutVer, then reads fields strictly in declaration order. It hands the same
 * clamped cutVer to every nested unpack and returns the first error any read reports. Strings
 * arrive as a length-prefixed, NUL-terminated byte run, checked against the remaining buffer, a
 * per-field cap and its own terminator before it is kept in a private byte array. Only after every
 * field has been read does TransferData turn those arrays into UTF-8 strings and drop them.
 */
namespace ResData {
    /// <summary>
    /// Dungeon configuration row with a fixed buffer layout: two IDs, exactly three unlock
    /// conditions, eight numeric fields, five strings, award and flag fields, exactly six monster
    /// entries, then the closing flags and recommended level. unpack must follow that order
    /// exactly.
    /// </summary>
    public class ResDungeonBaseCfg {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        /// <summary>
        /// Upper bounds, in bytes including the terminating NUL, on each string's encoded length.
        /// unpack rejects a larger length prefix with TDR_ERR_STR_LEN_TOO_BIG before reading any of
        /// its bytes; a type description, for example, may carry at most 255 visible bytes plus its
        /// NUL.
        /// </summary>
        public static readonly uint LENGTH_szDungeonTypeDesc = 256;
        public static readonly uint LENGTH_szDifficultyDesc = 256;
        public static readonly uint LENGTH_szShowPic = 128;
        public static readonly uint LENGTH_szShowAwardPropIds = 512;
        public static readonly uint LENGTH_szBrief = 512;
        public uint dwID;
        public uint dwRegionID;
        public ResCond[] astDungeonUnlockRes;
        public byte bMinLevelLimit;
        public byte bMaxLevelLimit;
        public byte bMinPlayerNum;
        public byte bMaxPlayerNum;
        public byte bSystemType;
        public byte bDungeonType;
        public byte bTeamDungeonType;
        public uint dwDifficulty;
        /// <summary>
        /// Raw bytes of each string as read from the buffer, terminator included; they exist only
        /// between unpack and TransferData, which replaces them with null.
        /// </summary>
        private byte[] szDungeonTypeDesc_ByteArray;
        private byte[] szDifficultyDesc_ByteArray;
        private byte[] szShowPic_ByteArray;
        private byte[] szShowAwardPropIds_ByteArray;
        private byte[] szBrief_ByteArray;
        public uint dwAwardID;
        public uint dwNormalAwardID;
        public byte bSweepTicketCost;
        public byte bHalfwayJoin;
        public byte bAddTeamMatch;
        public MonsterInfoStruct[] astMonsterInfoList;
        public byte bAllowNoSection;
        public ushort wRecommendLevel;
        public byte bStartBattleDefaultStatus;
        public byte bChangeTargetDefaultStatus;
        public byte bIsDependCaptain;
        public byte bIsCaptainLeaveDismiss;
        /// <summary>
        /// Decoded text, string.Empty until a successful unpack fills it; an unpack that fails
        /// partway never reaches TransferData and leaves these untouched.
        /// </summary>
        public string szDungeonTypeDesc;
        public string szDifficultyDesc;
        public string szShowPic;
        public string szShowAwardPropIds;
        public string szBrief;

        /// <summary>
        /// Preallocates every nested record so unpack can call into them directly; the sizes 3 and
        /// 6 match the fixed counts that unpack loops over.
        /// </summary>
        public ResDungeonBaseCfg() {
            astDungeonUnlockRes = new ResCond[3];
            for (int i = 0; i < 3; ++i) {
                astDungeonUnlockRes[i] = new ResCond();
            }
            // Each byte array starts one byte long, exactly enough for an empty string's lone NUL,
            // so a length prefix of 1 is read in place and any longer one triggers a reallocation
            // to the exact length.
            szDungeonTypeDesc_ByteArray = new byte[1];
            szDifficultyDesc_ByteArray = new byte[1];
            szShowPic_ByteArray = new byte[1];
            szShowAwardPropIds_ByteArray = new byte[1];
            szBrief_ByteArray = new byte[1];
            astMonsterInfoList = new MonsterInfoStruct[6];
            for (int i = 0; i < 6; ++i) {
                astMonsterInfoList[i] = new MonsterInfoStruct();
            }
            szDungeonTypeDesc = string.Empty;
            szDifficultyDesc = string.Empty;
            szShowPic = string.Empty;
            szShowAwardPropIds = string.Empty;
            szBrief = string.Empty;
        }

        /// <summary>
        /// Runs once, as unpack's last step: decodes each byte array as UTF-8 into its public
        /// string and sets the array to null. unpack's length checks call GetLength on these
        /// arrays, so unpack expects a freshly constructed instance.
        /// </summary>
        void TransferData() {
            szDungeonTypeDesc = Assets.Plugins.Common.StringOperator.ToUtf8String(szDungeonTypeDesc_ByteArray);
            szDungeonTypeDesc_ByteArray = null;
            szDifficultyDesc = Assets.Plugins.Common.StringOperator.ToUtf8String(szDifficultyDesc_ByteArray);
            szDifficultyDesc_ByteArray = null;
            szShowPic = Assets.Plugins.Common.StringOperator.ToUtf8String(szShowPic_ByteArray);
            szShowPic_ByteArray = null;
            szShowAwardPropIds = Assets.Plugins.Common.StringOperator.ToUtf8String(szShowAwardPropIds_ByteArray);
            szShowAwardPropIds_ByteArray = null;
            szBrief = Assets.Plugins.Common.StringOperator.ToUtf8String(szBrief_ByteArray);
            szBrief_ByteArray = null;
        }

        /// <summary>
        /// Nothing to set up beyond the constructor; it always reports TDR_NO_ERROR.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct() {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }

        /// <summary>
        /// Reads one dungeon row from srcBuf, field by field. Returns TDR_NO_ERROR only after every
        /// field, every nested unpack and TransferData have run. Any other result is the first
        /// failure met, with the fields before it filled and the rest unchanged.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0 or above CURRVERSION is clamped down to CURRVERSION, so with both
            // versions at 1 a caller passing 0 or 3 proceeds as version 1.
            if ((0 == cutVer) || (CURRVERSION < cutVer)) {
                cutVer = CURRVERSION;
            }
            // Guards against a cutVer below BASEVERSION; the clamped value is also what every
            // nested unpack below receives.
            if (BASEVERSION > cutVer) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // dwID and dwRegionID open the row; a read error is returned at once, and fields
            // already read keep their new values.
            ret = srcBuf.readUInt32(ref dwID);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            ret = srcBuf.readUInt32(ref dwRegionID);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            // Always three unlock conditions, whether or not the data uses them all; each parses
            // itself from the current buffer position.
            for (int i = 0; i < 3; ++i) {
                ret = astDungeonUnlockRes[i].unpack(ref srcBuf, cutVer);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                    return ret;
                }
            }
            // Seven single-byte fields follow. Their order is the buffer's layout, so swapping two
            // reads would silently assign values to the wrong fields.
            ret = srcBuf.readUInt8(ref bMinLevelLimit);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            ret = srcBuf.readUInt8(ref bMaxLevelLimit);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            ret = srcBuf.readUInt8(ref bMinPlayerNum);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            ret = srcBuf.readUInt8(ref bMaxPlayerNum);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            ret = srcBuf.readUInt8(ref bSystemType);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            ret = srcBuf.readUInt8(ref bDungeonType);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            ret = srcBuf.readUInt8(ref bTeamDungeonType);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            ret = srcBuf.readUInt32(ref dwDifficulty);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            // Every string field follows one pattern: a 32-bit byte count, then that many bytes
            // ending in NUL. Example: "abc" is stored as count 4 followed by a, b, c, 0.
            uint szDungeonTypeDesc_iCount = 0;
            ret = srcBuf.readUInt32(ref szDungeonTypeDesc_iCount);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            // Rejects a count larger than the bytes left in the buffer, so an oversized prefix
            // fails here before anything is allocated.
            if (szDungeonTypeDesc_iCount > srcBuf.getLeftSize()) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            // cstring with a fixed length
            if (szDungeonTypeDesc_iCount > szDungeonTypeDesc_ByteArray.GetLength(0)) {
                // Grows the array only when the count exceeds its current length, and only up to
                // the 256-byte cap. A count of 300 fails with TDR_ERR_STR_LEN_TOO_BIG even if the
                // buffer holds 300 bytes.
                if (szDungeonTypeDesc_iCount <= LENGTH_szDungeonTypeDesc) {
                    szDungeonTypeDesc_ByteArray = new byte[szDungeonTypeDesc_iCount];
                } else {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            // A count of 0 is refused because even an empty string needs its NUL byte; 1 is the
            // smallest legal count.
            if (1 > szDungeonTypeDesc_iCount) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            } else {
                // Reads exactly count bytes into the array, which on a fresh instance is now
                // exactly count bytes long.
                ret = srcBuf.readCString(ref szDungeonTypeDesc_ByteArray, (int)szDungeonTypeDesc_iCount);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                    return ret;
                }
                // The last byte read must be the terminator.
                if (szDungeonTypeDesc_ByteArray[szDungeonTypeDesc_iCount - 1] != 0) {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                // cstrlen counts the bytes before the first NUL, and adding one must give back the
                // count, so an embedded NUL is refused. Example: count 4 with bytes a, 0, c, 0
                // gives 1 + 1 = 2, not 4, and returns TDR_ERR_STR_LEN_CONFLICT.
                int szDungeonTypeDesc_iCount1 = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szDungeonTypeDesc_ByteArray);
                szDungeonTypeDesc_iCount1 += 1;
                if (szDungeonTypeDesc_iCount != szDungeonTypeDesc_iCount1) {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
            }
            // Same length-prefixed checks as the type description, with the same 256-byte cap.
            uint szDifficultyDesc_iCount = 0;
            ret = srcBuf.readUInt32(ref szDifficultyDesc_iCount);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            if (szDifficultyDesc_iCount > srcBuf.getLeftSize()) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            // cstring with a fixed length
            if (szDifficultyDesc_iCount > szDifficultyDesc_ByteArray.GetLength(0)) {
                if (szDifficultyDesc_iCount <= LENGTH_szDifficultyDesc) {
                    szDifficultyDesc_ByteArray = new byte[szDifficultyDesc_iCount];
                } else {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1 > szDifficultyDesc_iCount) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            } else {
                ret = srcBuf.readCString(ref szDifficultyDesc_ByteArray, (int)szDifficultyDesc_iCount);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                    return ret;
                }
                if (szDifficultyDesc_ByteArray[szDifficultyDesc_iCount - 1] != 0) {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                int szDifficultyDesc_iCount1 = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szDifficultyDesc_ByteArray);
                szDifficultyDesc_iCount1 += 1;
                if (szDifficultyDesc_iCount != szDifficultyDesc_iCount1) {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
            }
            // Same pattern, capped at 128 bytes including the NUL.
            uint szShowPic_iCount = 0;
            ret = srcBuf.readUInt32(ref szShowPic_iCount);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            if (szShowPic_iCount > srcBuf.getLeftSize()) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            // cstring with a fixed length
            if (szShowPic_iCount > szShowPic_ByteArray.GetLength(0)) {
                if (szShowPic_iCount <= LENGTH_szShowPic) {
                    szShowPic_ByteArray = new byte[szShowPic_iCount];
                } else {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1 > szShowPic_iCount) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            } else {
                ret = srcBuf.readCString(ref szShowPic_ByteArray, (int)szShowPic_iCount);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                    return ret;
                }
                if (szShowPic_ByteArray[szShowPic_iCount - 1] != 0) {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                int szShowPic_iCount1 = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szShowPic_ByteArray);
                szShowPic_iCount1 += 1;
                if (szShowPic_iCount != szShowPic_iCount1) {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
            }
            // Same pattern, capped at 512 bytes.
            uint szShowAwardPropIds_iCount = 0;
            ret = srcBuf.readUInt32(ref szShowAwardPropIds_iCount);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            if (szShowAwardPropIds_iCount > srcBuf.getLeftSize()) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            // cstring with a fixed length
            if (szShowAwardPropIds_iCount > szShowAwardPropIds_ByteArray.GetLength(0)) {
                if (szShowAwardPropIds_iCount <= LENGTH_szShowAwardPropIds) {
                    szShowAwardPropIds_ByteArray = new byte[szShowAwardPropIds_iCount];
                } else {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1 > szShowAwardPropIds_iCount) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            } else {
                ret = srcBuf.readCString(ref szShowAwardPropIds_ByteArray, (int)szShowAwardPropIds_iCount);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                    return ret;
                }
                if (szShowAwardPropIds_ByteArray[szShowAwardPropIds_iCount - 1] != 0) {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                int szShowAwardPropIds_iCount1 = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szShowAwardPropIds_ByteArray);
                szShowAwardPropIds_iCount1 += 1;
                if (szShowAwardPropIds_iCount != szShowAwardPropIds_iCount1) {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
            }
            // Same pattern, capped at 512 bytes; this is the last string before the award fields.
            uint szBrief_iCount = 0;
            ret = srcBuf.readUInt32(ref szBrief_iCount);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            if (szBrief_iCount > srcBuf.getLeftSize()) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            // cstring with a fixed length
            if (szBrief_iCount > szBrief_ByteArray.GetLength(0)) {
                if (szBrief_iCount <= LENGTH_szBrief) {
                    szBrief_ByteArray = new byte[szBrief_iCount];
                } else {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1 > szBrief_iCount) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            } else {
                ret = srcBuf.readCString(ref szBrief_ByteArray, (int)szBrief_iCount);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                    return ret;
                }
                if (szBrief_ByteArray[szBrief_iCount - 1] != 0) {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                int szBrief_iCount1 = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szBrief_ByteArray);
                szBrief_iCount1 += 1;
                if (szBrief_iCount != szBrief_iCount1) {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
            }
            // Scalar fields resume after the five strings, and their order must match the buffer
            // layout.
            ret = srcBuf.readUInt32(ref dwAwardID);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            ret = srcBuf.readUInt32(ref dwNormalAwardID);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            ret = srcBuf.readUInt8(ref bSweepTicketCost);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            ret = srcBuf.readUInt8(ref bHalfwayJoin);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            ret = srcBuf.readUInt8(ref bAddTeamMatch);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            // Always six monster entries, each reading its own ID and name; an error inside any of
            // them stops the whole row.
            for (int i = 0; i < 6; ++i) {
                ret = astMonsterInfoList[i].unpack(ref srcBuf, cutVer);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                    return ret;
                }
            }
            ret = srcBuf.readUInt8(ref bAllowNoSection);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            // The only 16-bit field in the row, placed between single-byte flags, so reading it
            // with a different width would shift every field after it.
            ret = srcBuf.readUInt16(ref wRecommendLevel);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            ret = srcBuf.readUInt8(ref bStartBattleDefaultStatus);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            ret = srcBuf.readUInt8(ref bChangeTargetDefaultStatus);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            ret = srcBuf.readUInt8(ref bIsDependCaptain);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            ret = srcBuf.readUInt8(ref bIsCaptainLeaveDismiss);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            // Reached only when every read succeeded, so the public strings never show a half-read
            // row.
            TransferData();
            return ret;
        }
    }

    /// <summary>
    /// One monster slot inside a dungeon row: a 32-bit ID followed by a name string of at most 32
    /// bytes including its NUL.
    /// </summary>
    public class MonsterInfoStruct {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public static readonly uint LENGTH_szMonsterName = 32;
        public uint dwMonsterId;
        /// <summary>
        /// Holds the raw name bytes between unpack and TransferData; it starts at one byte, the
        /// size of an empty name.
        /// </summary>
        private byte[] szMonsterName_ByteArray;
        public string szMonsterName;

        public MonsterInfoStruct() {
            szMonsterName_ByteArray = new byte[1];
            szMonsterName = string.Empty;
        }

        /// <summary>
        /// Decodes the name as UTF-8 and releases the byte array; it runs only at the end of a
        /// successful unpack.
        /// </summary>
        void TransferData() {
            szMonsterName = Assets.Plugins.Common.StringOperator.ToUtf8String(szMonsterName_ByteArray);
            szMonsterName_ByteArray = null;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType construct() {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }

        /// <summary>
        /// Called six times per dungeon row with the parent's already clamped cutVer, which it
        /// clamps again in the same way.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if ((0 == cutVer) || (CURRVERSION < cutVer)) {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // The ID comes first, then the name, matching the buffer layout.
            ret = srcBuf.readUInt32(ref dwMonsterId);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            // Name length prefix, counting the terminating NUL. It is checked against the
            // remaining buffer, the 32-byte cap and a minimum of 1 before any bytes are read.
            uint szMonsterName_iCount = 0;
            ret = srcBuf.readUInt32(ref szMonsterName_iCount);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            if (szMonsterName_iCount > srcBuf.getLeftSize()) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            // cstring with a fixed length
            if (szMonsterName_iCount > szMonsterName_ByteArray.GetLength(0)) {
                // A name of 31 visible bytes (count 32) fits; a count of 33 returns
                // TDR_ERR_STR_LEN_TOO_BIG.
                if (szMonsterName_iCount <= LENGTH_szMonsterName) {
                    szMonsterName_ByteArray = new byte[szMonsterName_iCount];
                } else {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1 > szMonsterName_iCount) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            } else {
                ret = srcBuf.readCString(ref szMonsterName_ByteArray, (int)szMonsterName_iCount);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                    return ret;
                }
                // Both checks from here on must hold: the final byte is NUL and no earlier byte
                // is, so the stored count equals the text length plus one.
                if (szMonsterName_ByteArray[szMonsterName_iCount - 1] != 0) {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                int szMonsterName_iCount1 = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szMonsterName_ByteArray);
                szMonsterName_iCount1 += 1;
                if (szMonsterName_iCount != szMonsterName_iCount1) {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
            }
            TransferData();
            return ret;
        }
    }

    /// <summary>
    /// Display row for a dungeon: an ID, an opening-time text of at most 32 bytes, a limit text of
    /// at most 64 bytes, and between zero and two cost entries.
    /// </summary>
    public class ResDungeonBaseShowCfg {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public static readonly uint LENGTH_szOpenTime = 32;
        public static readonly uint LENGTH_szLimitContext = 64;
        public uint dwID;
        private byte[] szOpenTime_ByteArray;
        private byte[] szLimitContext_ByteArray;
        public byte bCostNum;
        public ResAward[] astCostProp;
        public string szOpenTime;
        public string szLimitContext;

        public ResDungeonBaseShowCfg() {
            szOpenTime_ByteArray = new byte[1];
            szLimitContext_ByteArray = new byte[1];
            // Starts with one cost entry, so a row with bCostNum of 0 or 1 needs no new array;
            // unpack replaces it when more are needed.
            astCostProp = new ResAward[1];
            astCostProp[0] = new ResAward();

            szOpenTime = string.Empty;
            szLimitContext = string.Empty;
        }

        /// <summary>
        /// Decodes both strings as UTF-8 and releases their byte arrays; it runs only after the
        /// cost entries have also been read successfully.
        /// </summary>
        void TransferData() {
            szOpenTime = Assets.Plugins.Common.StringOperator.ToUtf8String(szOpenTime_ByteArray);
            szOpenTime_ByteArray = null;
            szLimitContext = Assets.Plugins.Common.StringOperator.ToUtf8String(szLimitContext_ByteArray);
            szLimitContext_ByteArray = null;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType construct() {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }

        /// <summary>
        /// Reads the ID and two strings with the same length-prefixed checks as the dungeon row,
        /// then a count byte and that many cost entries.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if ((0 == cutVer) || (CURRVERSION < cutVer)) {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            ret = srcBuf.readUInt32(ref dwID);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            // Opening-time text, capped at 32 bytes including the NUL.
            uint szOpenTime_iCount = 0;
            ret = srcBuf.readUInt32(ref szOpenTime_iCount);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            if (szOpenTime_iCount > srcBuf.getLeftSize()) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            // cstring with a fixed length
            if (szOpenTime_iCount > szOpenTime_ByteArray.GetLength(0)) {
                if (szOpenTime_iCount <= LENGTH_szOpenTime) {
                    szOpenTime_ByteArray = new byte[szOpenTime_iCount];
                } else {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1 > szOpenTime_iCount) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            } else {
                ret = srcBuf.readCString(ref szOpenTime_ByteArray, (int)szOpenTime_iCount);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                    return ret;
                }
                if (szOpenTime_ByteArray[szOpenTime_iCount - 1] != 0) {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                int szOpenTime_iCount1 = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szOpenTime_ByteArray);
                szOpenTime_iCount1 += 1;
                if (szOpenTime_iCount != szOpenTime_iCount1) {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
            }
            // Limit text, capped at 64 bytes including the NUL.
            uint szLimitContext_iCount = 0;
            ret = srcBuf.readUInt32(ref szLimitContext_iCount);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            if (szLimitContext_iCount > srcBuf.getLeftSize()) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            // cstring with a fixed length
            if (szLimitContext_iCount > szLimitContext_ByteArray.GetLength(0)) {
                if (szLimitContext_iCount <= LENGTH_szLimitContext) {
                    szLimitContext_ByteArray = new byte[szLimitContext_iCount];
                } else {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1 > szLimitContext_iCount) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            } else {
                ret = srcBuf.readCString(ref szLimitContext_ByteArray, (int)szLimitContext_iCount);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                    return ret;
                }
                if (szLimitContext_ByteArray[szLimitContext_iCount - 1] != 0) {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                int szLimitContext_iCount1 = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szLimitContext_ByteArray);
                szLimitContext_iCount1 += 1;
                if (szLimitContext_iCount != szLimitContext_iCount1) {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
            }
            // Unlike the fixed arrays in the dungeon row, the cost list is preceded by its own
            // count byte.
            ret = srcBuf.readUInt8(ref bCostNum);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            // More than two cost entries is refused with TDR_ERR_REFER_SURPASS_COUNT before any
            // allocation.
            if (2 < bCostNum) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // Reallocates only when the count exceeds the current array. With the initial single
            // entry, a count of 2 builds a new array of two fresh entries, while 0 or 1 keeps the
            // existing one.
            if (astCostProp.Length < bCostNum) {
                astCostProp = new ResAward[bCostNum];
                for (int i = 0; i < bCostNum; ++i) {
                    astCostProp[i] = new ResAward();
                }
            }
            // Reads only the first bCostNum entries. astCostProp.Length can exceed bCostNum
            // (Length 1 when bCostNum is 0), so bCostNum, not the array length, gives the number
            // of valid entries.
            for (int i = 0; i < bCostNum; ++i) {
                ret = astCostProp[i].unpack(ref srcBuf, cutVer);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                    return ret;
                }
            }
            // Reached only when the strings and every cost entry were read without error.
            TransferData();
            return ret;
        }
    }
}

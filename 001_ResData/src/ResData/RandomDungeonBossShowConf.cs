/*
 * Holds one boss display record and fills it from a TDR read buffer. unpack reads the dungeon ID,
 * two length-prefixed zero-terminated byte strings for the name and description, then three skill
 * IDs, in that fixed order, and stops at the first read or validation error. TransferData turns
 * the byte arrays into the public string fields and drops the arrays only after every field has
 * been read, so after an error the strings keep their previous values. construct does no work and
 * reports success.
 */
using ResData;
using tsf4g_tdr_csharp;

namespace ResData
{
    public class RandomDungeonBossShowConf
    {
        /// <summary>
        /// First field on the wire, read as an unsigned 32-bit value.
        /// </summary>
        public uint dwDungeonID;

        /// <summary>
        /// Raw name bytes as read from the buffer, terminator included. unpack replaces this with a
        /// larger array when the declared size exceeds its current length, and TransferData sets it
        /// to null.
        /// </summary>
        private byte[] szBossName_ByteArray;

        private byte[] szBossDes_ByteArray;

        public uint dwBossSkillID1;

        public uint dwBossSkillID2;

        public uint dwBossSkillID3;
        public string szBossName;
        public string szBossDes;

        public RandomDungeonBossShowConf()
        {
            // One-byte arrays let an empty string (size 1, holding only the terminator) be read
            // without a new allocation; longer strings get a fresh array in unpack.
            szBossName_ByteArray = new byte[1];
            szBossDes_ByteArray = new byte[1];
            szBossName = string.Empty;
            szBossDes = string.Empty;
        }
        /// <summary>
        /// Both versions are 1, so unpack reads the same layout whatever cut version is requested.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        /// <summary>
        /// Caps on each string's declared byte size, terminator included: a name can carry at most
        /// 31 content bytes and a description at most 511.
        /// </summary>
        public static readonly uint LENGTH_szBossName = 32;
        public static readonly uint LENGTH_szBossDes = 512;

        /// <summary>
        /// Runs only at the end of a successful unpack. It converts each byte array with
        /// StringOperator.ToUtf8String and then nulls it, so the arrays are gone afterwards.
        /// </summary>
        private void TransferData()
        {
            szBossName = Assets.Plugins.Common.StringOperator.ToUtf8String(this.szBossName_ByteArray);
            this.szBossName_ByteArray = null;

            szBossDes = Assets.Plugins.Common.StringOperator.ToUtf8String(this.szBossDes_ByteArray);
            this.szBossDes_ByteArray = null;

        }

        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // Zero and any version above CURRVERSION both mean the current version; for example,
            // cutVer 5 becomes 1.
            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readUInt32(ref this.dwDungeonID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // Each string is stored as a 32-bit size that counts the trailing zero byte, followed
            // by that many bytes.
            uint szBossName_SizeInfo_szBossName_ByteArray = 0;
            iRet = srcBuf.readUInt32(ref szBossName_SizeInfo_szBossName_ByteArray);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // Rejects a size larger than the unread remainder of the buffer before any allocation.
            if ((int)szBossName_SizeInfo_szBossName_ByteArray > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            // The array only grows, and only up to LENGTH_szBossName; a declared size of 40 fails
            // with TDR_ERR_STR_LEN_TOO_BIG.
            if ((int)szBossName_SizeInfo_szBossName_ByteArray > this.szBossName_ByteArray.GetLength(0))
            {
                if((int)szBossName_SizeInfo_szBossName_ByteArray <= LENGTH_szBossName)
                {
                    this.szBossName_ByteArray = new byte[szBossName_SizeInfo_szBossName_ByteArray];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }

            // A size of zero leaves no room for the terminator, so it is rejected.
            if (1 > szBossName_SizeInfo_szBossName_ByteArray)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref this.szBossName_ByteArray, (int)szBossName_SizeInfo_szBossName_ByteArray);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            // The last byte read must be the zero terminator, and the string may hold no earlier
            // zero. For "Ab" the size must be 3: the bytes 'A','b',0 pass, while size 3 with
            // 'A',0,0 gives cstrlen 1, so 2 does not equal 3 and the check fails.
            if (0 != this.szBossName_ByteArray[szBossName_SizeInfo_szBossName_ByteArray - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int szBossName_CurrentUsedSize_szBossName_ByteArray = TdrTypeUtil.cstrlen(this.szBossName_ByteArray) + 1;
            if (szBossName_SizeInfo_szBossName_ByteArray != szBossName_CurrentUsedSize_szBossName_ByteArray)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The description goes through the same size, bounds, terminator and length checks as
            // the name, with the 512-byte cap.
            uint szBossDes_SizeInfo_szBossDes_ByteArray = 0;
            iRet = srcBuf.readUInt32(ref szBossDes_SizeInfo_szBossDes_ByteArray);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if ((int)szBossDes_SizeInfo_szBossDes_ByteArray > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if ((int)szBossDes_SizeInfo_szBossDes_ByteArray > this.szBossDes_ByteArray.GetLength(0))
            {
                if((int)szBossDes_SizeInfo_szBossDes_ByteArray <= LENGTH_szBossDes)
                {
                    this.szBossDes_ByteArray = new byte[szBossDes_SizeInfo_szBossDes_ByteArray];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }

            if (1 > szBossDes_SizeInfo_szBossDes_ByteArray)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref this.szBossDes_ByteArray, (int)szBossDes_SizeInfo_szBossDes_ByteArray);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            if (0 != this.szBossDes_ByteArray[szBossDes_SizeInfo_szBossDes_ByteArray - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int szBossDes_CurrentUsedSize_szBossDes_ByteArray = TdrTypeUtil.cstrlen(this.szBossDes_ByteArray) + 1;
            if (szBossDes_SizeInfo_szBossDes_ByteArray != szBossDes_CurrentUsedSize_szBossDes_ByteArray)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The three skill IDs follow the description in the buffer, each read as an unsigned
            // 32-bit value.
            iRet = srcBuf.readUInt32(ref this.dwBossSkillID1);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref this.dwBossSkillID2);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref this.dwBossSkillID3);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // Strings are converted only after every field has been read and checked.
            TransferData();
            return iRet;
        }

    }
}

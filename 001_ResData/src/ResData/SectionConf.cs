/*
 * Decodes one record from a TdrReadBuf, in this order: four unsigned IDs, one length-prefixed
 * zero-terminated string, two consume values, three nested FightItem records, two nested ResCond
 * records, then a run of unsigned values, three byte flags and several more unsigned IDs. unpack
 * passes its clamped cutVer down to every nested unpack and returns the first non-success code.
 * The constructor must fill both nested arrays first, since unpack calls into each element without
 * creating it. TransferData runs last, turning the scratch bytes into szCutSceneConf.
 */
namespace ResData
{
    using Assets.Plugins.Common;
    using tsf4g_tdr_csharp;

    public class SectionConf
    {
        public uint dwID;
        public uint dwVolumeID;
        public uint dwSectionType;
        public uint dwNpcBornID;
        /// <summary>
        /// Scratch bytes for szCutSceneConf, sized to the incoming length prefix and capped at
        /// LENGTH_szCutSceneConf (0x40, that is 64) bytes, including the trailing zero.
        /// </summary>
        private byte[] szCutSceneConf_ByteArray;
        public uint dwVictoryConsume;
        public uint dwLoseConsume;
        /// <summary>
        /// Exactly three entries, filled with instances by the constructor. unpack reads three
        /// FightItem records back to back, with no count prefix.
        /// </summary>
        public FightItem[] astFightItem;
        /// <summary>
        /// Exactly two entries, likewise created up front and read back to back right after the
        /// FightItem records.
        /// </summary>
        public ResCond[] astSectionUnlockRes;
        public uint dwHeroExp;
        public uint dwPlayerExp;
        public uint dwGold;
        public uint dwRandomDropItemID;
        public uint dwFirstDropItemID;
        public uint dwAddictionDropItemID;
        public uint dwPlayerExpAddition;
        public uint dwHeroExpAddition;
        public uint dwGoldAddition;
        public uint dwAlwaysShowMonster;
        /// <summary>
        /// The three b-prefixed flags are read with readUInt8, while every other scalar here is
        /// read with readUInt32.
        /// </summary>
        public byte bSkipBattleEndVerify;
        public byte bSkipBattleMatrix;
        public byte bIsBoss;
        public uint dwSceneID;
        public uint dwFirstChestDropID;
        public uint dwRandomChestDropID;
        public uint dwSelfCampBattleId;
        public uint dwNonBattleSection;
        public uint dwMiniGameType;
        public uint dwMiniGameID;
        public string szCutSceneConf;
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public static readonly uint LENGTH_szCutSceneConf = 0x40;

        public SectionConf()
        {
            // Starting at one byte lets unpack compare the prefix with GetLength(0). A longer
            // string replaces the array.
            this.szCutSceneConf_ByteArray = new byte[1];
            this.astFightItem = new FightItem[3];
            // Each slot gets its own instance because unpack calls unpack on every element in
            // place; a null slot would throw a NullReferenceException there.
            for (int i = 0; i < 3; i++)
            {
                this.astFightItem[i] = new FightItem();
            }
            this.astSectionUnlockRes = new ResCond[2];
            for (int j = 0; j < 2; j++)
            {
                this.astSectionUnlockRes[j] = new ResCond();
            }
            this.szCutSceneConf = string.Empty;
        }

        /// <summary>
        /// Runs only after the string and every later field have decoded. Once it is done, only
        /// szCutSceneConf holds the value.
        /// </summary>
        private void TransferData()
        {
            this.szCutSceneConf = StringOperator.ToUtf8String(this.szCutSceneConf_ByteArray);
            this.szCutSceneConf_ByteArray = null;
        }

        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType tdr_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            return tdr_NO_ERROR;
        }

        /// <summary>
        /// On an early return, the fields and nested records already read keep their new values.
        /// szCutSceneConf is left as it was, because TransferData is skipped.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType tdr_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0 and a cutVer of 3 both become CURRVERSION, which is 1. That clamped
            // value is the one handed to every FightItem and ResCond.
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            tdr_NO_ERROR = srcBuf.readUInt32(ref this.dwID);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            tdr_NO_ERROR = srcBuf.readUInt32(ref this.dwVolumeID);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            tdr_NO_ERROR = srcBuf.readUInt32(ref this.dwSectionType);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            tdr_NO_ERROR = srcBuf.readUInt32(ref this.dwNpcBornID);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            uint strSize = 0;
            tdr_NO_ERROR = srcBuf.readUInt32(ref strSize);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            // The length prefix is first checked against the bytes left in the buffer, then
            // against the cap of 64. If enough bytes remain, a prefix of 65 gives
            // TDR_ERR_STR_LEN_TOO_BIG, while 30 allocates 30 bytes.
            if (strSize > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (strSize > this.szCutSceneConf_ByteArray.GetLength(0))
            {
                if (strSize <= LENGTH_szCutSceneConf)
                {
                    this.szCutSceneConf_ByteArray = new byte[strSize];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            // A prefix of 0 reaches this point with the original one-byte array and is rejected as
            // TDR_ERR_STR_LEN_TOO_SMALL.
            if (1 > strSize)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            tdr_NO_ERROR = srcBuf.readCString(ref this.szCutSceneConf_ByteArray, (int)strSize);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            // The final byte must be zero, and the cstrlen count plus one must equal the prefix;
            // for a prefix of 30, the count has to be 29.
            if (this.szCutSceneConf_ByteArray[strSize - 1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int num2 = TdrTypeUtil.cstrlen(this.szCutSceneConf_ByteArray) + 1;
            if (strSize != num2)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            tdr_NO_ERROR = srcBuf.readUInt32(ref this.dwVictoryConsume);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            tdr_NO_ERROR = srcBuf.readUInt32(ref this.dwLoseConsume);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            // Each FightItem reads only its own dwID from the buffer, so the three records are
            // three IDs in a row. A failure in any element stops the loop and returns its code.
            for (int i = 0; i < 3; i++)
            {
                tdr_NO_ERROR = this.astFightItem[i].unpack(ref srcBuf, cutVer);
                if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tdr_NO_ERROR;
                }
            }
            // The ResCond records follow immediately. Their size is whatever ResCond.unpack
            // consumes, so the position of every later field depends on it.
            for (int j = 0; j < 2; j++)
            {
                tdr_NO_ERROR = this.astSectionUnlockRes[j].unpack(ref srcBuf, cutVer);
                if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tdr_NO_ERROR;
                }
            }
            // The remaining scalars are read in declaration order; swapping any two reads would
            // shift every later field.
            tdr_NO_ERROR = srcBuf.readUInt32(ref this.dwHeroExp);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            tdr_NO_ERROR = srcBuf.readUInt32(ref this.dwPlayerExp);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            tdr_NO_ERROR = srcBuf.readUInt32(ref this.dwGold);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            tdr_NO_ERROR = srcBuf.readUInt32(ref this.dwRandomDropItemID);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            tdr_NO_ERROR = srcBuf.readUInt32(ref this.dwFirstDropItemID);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            tdr_NO_ERROR = srcBuf.readUInt32(ref this.dwAddictionDropItemID);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            tdr_NO_ERROR = srcBuf.readUInt32(ref this.dwPlayerExpAddition);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            tdr_NO_ERROR = srcBuf.readUInt32(ref this.dwHeroExpAddition);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            tdr_NO_ERROR = srcBuf.readUInt32(ref this.dwGoldAddition);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            tdr_NO_ERROR = srcBuf.readUInt32(ref this.dwAlwaysShowMonster);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            // Three single-byte reads sit between dwAlwaysShowMonster and dwSceneID, so reading
            // any of them as 32-bit would misalign the rest.
            tdr_NO_ERROR = srcBuf.readUInt8(ref this.bSkipBattleEndVerify);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            tdr_NO_ERROR = srcBuf.readUInt8(ref this.bSkipBattleMatrix);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            tdr_NO_ERROR = srcBuf.readUInt8(ref this.bIsBoss);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            tdr_NO_ERROR = srcBuf.readUInt32(ref this.dwSceneID);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            tdr_NO_ERROR = srcBuf.readUInt32(ref this.dwFirstChestDropID);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            tdr_NO_ERROR = srcBuf.readUInt32(ref this.dwRandomChestDropID);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            tdr_NO_ERROR = srcBuf.readUInt32(ref this.dwSelfCampBattleId);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            tdr_NO_ERROR = srcBuf.readUInt32(ref this.dwNonBattleSection);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            tdr_NO_ERROR = srcBuf.readUInt32(ref this.dwMiniGameType);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            // dwMiniGameID is the last field; TransferData runs only once it has been read.
            tdr_NO_ERROR = srcBuf.readUInt32(ref this.dwMiniGameID);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            this.TransferData();
            return tdr_NO_ERROR;
        }
    }
}

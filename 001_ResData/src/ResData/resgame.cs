namespace ResData
{
    using tsf4g_tdr_csharp;

    /// <summary>
    /// Holds a buy count and a nested ResAward cost, both filled in place by unpack. The fields are
    /// read from the buffer in the order dwBuyCount and then stCost, and that order must match the
    /// byte layout of the source data.
    /// </summary>
    public class ResEraseSaleConf
    {
        // Members
        public uint dwBuyCount;
        /// <summary>
        /// Created in the constructor so that unpack can call stCost.unpack directly. The same
        /// instance is reused on every unpack.
        /// </summary>
        public ResAward stCost;

        public ResEraseSaleConf()
        {
            this.stCost = new ResAward();
        }

        // Methods
        private void TransferData()
        {

        }

        /// <summary>
        /// Does no work and returns TDR_NO_ERROR in every case. No field is reset, so earlier
        /// unpacked values stay as they are.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType type;
           
            type = TdrError.ErrorType.TDR_NO_ERROR;
            return type;
        }

        /// <summary>
        /// Returns the first non-success code from any read and stops there, so fields read before
        /// the failure stay overwritten. TransferData runs only when every read has succeeded.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType type;
            
            type = TdrError.ErrorType.TDR_NO_ERROR;
            // Clamps the requested cut version into range. For example, cutVer 0 or 7 both become
            // CURRVERSION (1), and cutVer 1 stays 1.
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            // With BASEVERSION and CURRVERSION both 1, the clamp above leaves cutVer at 1 for
            // every input. This return is therefore reached only if those constants are given
            // other values.
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            type = srcBuf.readUInt32(ref this.dwBuyCount);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            // The clamped cutVer is passed down, and the nested record applies its own clamp
            // against its own constants.
            type = this.stCost.unpack(ref srcBuf, cutVer);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            this.TransferData();
            return type;
        }

        // Fields
        public static readonly uint BASEVERSION = 1;
        /// <summary>
        /// Upper bound for the clamp in unpack. A cutVer above it, or a cutVer of 0, is replaced by
        /// it.
        /// </summary>
        public static readonly uint CURRVERSION = 1;
    }
}

namespace ResData
{
    using tsf4g_tdr_csharp;

    /// <summary>
    /// A flat record of one unsigned byte followed by two signed 32-bit values, read in declaration
    /// order. It has no strings, so TransferData has nothing to convert.
    /// </summary>
    public class ResStarFortuneCondType
    {
        // Members
        public byte bType;
        public int iParam;
        public int iParam2;

        // Methods
        public ResStarFortuneCondType()
        {
        }

        // Methods
        private void TransferData()
        {
        }

        /// <summary>
        /// Returns TDR_NO_ERROR and touches no field.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType type;
            type = TdrError.ErrorType.TDR_NO_ERROR;
            return type;
        }

        /// <summary>
        /// Reads bType, iParam and iParam2 in that order and returns at the first failing read.
        /// ResStarFortuneLineAwakenData calls it on each element of astAwakenCondition.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType type;
            type = TdrError.ErrorType.TDR_NO_ERROR;
            // The same version clamp as the other records: 0 or any value above 1 becomes 1.
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // bType must be read first. Moving any read shifts every later field onto the wrong
            // bytes.
            type = srcBuf.readUInt8(ref this.bType);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            type = srcBuf.readInt32(ref this.iParam);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            type = srcBuf.readInt32(ref this.iParam2);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            // TransferData has an empty body here, so on success the method returns TDR_NO_ERROR
            // right after the third read.
            this.TransferData();
            return type;
        }

        // Fields
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
    }
}

namespace ResData
{
    using Assets.Plugins.Common;
    using tsf4g_tdr_csharp;

    /// <summary>
    /// An awaken-step record: three ushort ids, two length-prefixed strings, two-element arrays of
    /// conditions and get-ways, a money cost, a two-element array of cost items, and three signed
    /// offsets. unpack reads them in exactly that sequence, and TransferData turns the raw string
    /// bytes into the public strings at the end.
    /// </summary>
    public class ResStarFortuneLineAwakenData
    {
        // Members
        public ushort wHeroID;
        public ushort wIndex;
        public ushort wStarPointID;
        /// <summary>
        /// Raw name bytes as read from the buffer, terminator included. TransferData converts them
        /// into szStarPointName and then sets this field to null.
        /// </summary>
        private byte[] szStarPointName_ByteArray;
        private byte[] szStarPointIcon_ByteArray;
        /// <summary>
        /// Fixed at two elements. The constructor and unpack both loop to 2, so the array size and
        /// those loop bounds must change together.
        /// </summary>
        public ResStarFortuneCondType[] astAwakenCondition;
        public ResPropGetWay[] astAwakenWay;
        public ushort wCostMoneyType;
        public uint dwCostMoneyNum;
        public ResCostItem[] astCostProp;
        public int iPointXOffset;
        public int iPointYOffset;
        public int iPointPivot;
        /// <summary>
        /// Stays string.Empty until an unpack completes. It is assigned only in TransferData, after
        /// every read has succeeded.
        /// </summary>
        public string szStarPointName;
        public string szStarPointIcon;

        // Methods
        public ResStarFortuneLineAwakenData()
        {
            // The starting buffer holds one byte. unpack replaces it with a larger array only when
            // a length prefix asks for more bytes than it has.
            this.szStarPointName_ByteArray = new byte[1];
            this.szStarPointIcon_ByteArray = new byte[1];
            // Every element is created here because unpack calls unpack on each slot and never
            // allocates them itself.
            this.astAwakenCondition = new ResStarFortuneCondType[2];
            for (int i = 0; i < 2; i++)
            {
                this.astAwakenCondition[i] = new ResStarFortuneCondType();
            }
            this.astAwakenWay = new ResPropGetWay[2];
            for (int j = 0; j < 2; j++)
            {
                this.astAwakenWay[j] = new ResPropGetWay();
            }
            this.astCostProp = new ResCostItem[2];
            for (int k = 0; k < 2; k++)
            {
                this.astCostProp[k] = new ResCostItem();
            }
            this.szStarPointName = string.Empty;
            this.szStarPointIcon = string.Empty;
        }

        // Methods
        private void TransferData()
        {
            // Converts the bytes with StringOperator.ToUtf8String, then drops the array reference.
            // The string is the only copy kept after a successful unpack.
            this.szStarPointName = StringOperator.ToUtf8String(this.szStarPointName_ByteArray);
            this.szStarPointName_ByteArray = null;
            this.szStarPointIcon = StringOperator.ToUtf8String(this.szStarPointIcon_ByteArray);
            this.szStarPointIcon_ByteArray = null;
        }

        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType type;
            type = TdrError.ErrorType.TDR_NO_ERROR;
            return type;
        }

        /// <summary>
        /// Each string is read as a 32-bit length prefix followed by that many bytes, and the
        /// prefix counts the terminating zero byte. A string is rejected if the prefix exceeds the
        /// remaining buffer, exceeds the cap when growing, is zero, or disagrees with the
        /// terminator position.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType type;
            uint num2;
            uint num3;
            type = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            type = srcBuf.readUInt16(ref this.wHeroID);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            type = srcBuf.readUInt16(ref this.wIndex);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            type = srcBuf.readUInt16(ref this.wStarPointID);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            // The prefix is read into a local that starts at 0, so it is never stored on the
            // object.
            num2 = 0;
            type = srcBuf.readUInt32(ref num2);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            // Checks that the prefix fits in the bytes left in the buffer before anything is
            // allocated or read. For example, a prefix of 10 with 6 bytes left returns
            // TDR_ERR_SHORT_BUF_FOR_READ.
            if ((int)num2 > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            // The cap is checked only when the array has to grow. For example, a prefix of 33
            // exceeds the one-byte array and the cap of 0x20, so it returns
            // TDR_ERR_STR_LEN_TOO_BIG. A prefix of 4 allocates new byte[4].
            if ((int)num2 > this.szStarPointName_ByteArray.GetLength(0))
            {
                if (num2 > LENGTH_szStarPointName)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
                this.szStarPointName_ByteArray = new byte[num2];
            }
            // A zero prefix passes the grow test (0 is not greater than 1) and is rejected here,
            // because at least the terminator byte is required.
            if (1 > num2)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            // Reads exactly num2 bytes into the array. The array length is at least num2 at this
            // point.
            type = srcBuf.readCString(ref this.szStarPointName_ByteArray, (int)num2);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            // The last byte covered by the prefix must be zero. For example, the prefix 4 with
            // bytes 'a','b','c','d' fails here.
            if (this.szStarPointName_ByteArray[(int)num2 - 1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The prefix must also equal cstrlen of the array plus one. For "abc", the prefix is
            // 4, the bytes are 'a','b','c',0, and cstrlen gives 3, so 3+1 matches.
            if (num2 != (TdrTypeUtil.cstrlen(this.szStarPointName_ByteArray) + 1))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The icon string goes through the same steps as the name, against
            // LENGTH_szStarPointIcon and its own buffer.
            num3 = 0;
            type = srcBuf.readUInt32(ref num3);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            if ((int)num3 > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            // The icon cap is also 0x20 and is likewise checked only when the buffer must grow.
            if ((int)num3 > this.szStarPointIcon_ByteArray.GetLength(0))
            {
                if (num3 > LENGTH_szStarPointIcon)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
                this.szStarPointIcon_ByteArray = new byte[num3];
            }
            if (1 > num3)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            type = srcBuf.readCString(ref this.szStarPointIcon_ByteArray, (int)num3);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            if (this.szStarPointIcon_ByteArray[(int)num3 - 1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            if (num3 != (TdrTypeUtil.cstrlen(this.szStarPointIcon_ByteArray) + 1))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The nested arrays come right after the two strings: first both conditions, then both
            // get-ways. Each element gets the same clamped cutVer.
            for (int i = 0; i < 2; i++)
            {
                type = this.astAwakenCondition[i].unpack(ref srcBuf, cutVer);
                if (type != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return type;
                }
            }
            // Each ResPropGetWay element reads its own fields from the shared buffer, continuing
            // where the previous element stopped.
            for (int j = 0; j < 2; j++)
            {
                type = this.astAwakenWay[j].unpack(ref srcBuf, cutVer);
                if (type != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return type;
                }
            }
            // The money type and amount sit between the get-way array and the cost item array in
            // the byte layout.
            type = srcBuf.readUInt16(ref this.wCostMoneyType);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            type = srcBuf.readUInt32(ref this.dwCostMoneyNum);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            // Two ResCostItem entries, read after dwCostMoneyNum and before the three signed
            // offsets.
            for (int k = 0; k < 2; k++)
            {
                type = this.astCostProp[k].unpack(ref srcBuf, cutVer);
                if (type != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return type;
                }
            }
            // The three signed offsets are the last fields of the record.
            type = srcBuf.readInt32(ref this.iPointXOffset);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            type = srcBuf.readInt32(ref this.iPointYOffset);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            type = srcBuf.readInt32(ref this.iPointPivot);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            // Runs only after every read has succeeded. On an earlier error, the public strings
            // keep their previous values and the byte arrays still hold raw bytes.
            this.TransferData();
            return type;
        }

        // Fields
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        /// <summary>
        /// Maximum prefix length, terminator included, so a name holds at most 31 content bytes.
        /// </summary>
        public static readonly uint LENGTH_szStarPointName = 0x20;
        public static readonly uint LENGTH_szStarPointIcon = 0x20;
    }
}

namespace ResData
{
    using Assets.Plugins.Common;
    using tsf4g_tdr_csharp;

    /// <summary>
    /// A level-up record for a star point: id, level and study point, three level-up effects, a
    /// money cost with two cost items, then a lock level with its own money cost and two lock cost
    /// items. It has no strings, so TransferData has nothing to convert.
    /// </summary>
    public class ResStarFortuneLineLevelUpData
    {
        // Members
        public ushort wStarPointID;
        public byte bStarPointLevel;
        public byte bStudyPoint;
        /// <summary>
        /// Holds three elements, unlike the two-element arrays in this record.
        /// </summary>
        public CultivationPropConf[] astLevelUpEffect;
        public ushort wCostMoneyType;
        public uint dwCostMoneyNum;
        public ResCostItem[] astCostProp;
        public byte bLockLevel;
        public ushort wLockCostMoneyType;
        public uint dwLockCostMoneyNum;
        public ResCostItem[] astLockCostProp;

        // Methods
        public ResStarFortuneLineLevelUpData()
        {
            // The sizes 3, 2 and 2 here must equal the loop bounds in unpack. unpack indexes these
            // slots without allocating them.
            this.astLevelUpEffect = new CultivationPropConf[3];
            for (int i = 0; i < 3; i++)
            {
                this.astLevelUpEffect[i] = new CultivationPropConf();
            }
            this.astCostProp = new ResCostItem[2];
            for (int j = 0; j < 2; j++)
            {
                this.astCostProp[j] = new ResCostItem();
            }
            this.astLockCostProp = new ResCostItem[2];
            for (int k = 0; k < 2; k++)
            {
                this.astLockCostProp[k] = new ResCostItem();
            }
        }

        // Methods
        private void TransferData()
        {

        }

        /// <summary>
        /// Returns TDR_NO_ERROR and changes no field.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType type;
            type = TdrError.ErrorType.TDR_NO_ERROR;
            return type;
        }

        /// <summary>
        /// Reads every field in declaration order and returns the first failing code. Fields and
        /// nested elements read before the failure keep their new values.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType type;
            type = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            type = srcBuf.readUInt16(ref this.wStarPointID);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            type = srcBuf.readUInt8(ref this.bStarPointLevel);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            type = srcBuf.readUInt8(ref this.bStudyPoint);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            // Three nested unpack calls consume the CultivationPropConf entries one after another
            // from the same buffer.
            for (int i = 0; i < 3; i++)
            {
                type = this.astLevelUpEffect[i].unpack(ref srcBuf, cutVer);
                if (type != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return type;
                }
            }
            type = srcBuf.readUInt16(ref this.wCostMoneyType);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            type = srcBuf.readUInt32(ref this.dwCostMoneyNum);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            for (int j = 0; j < 2; j++)
            {
                type = this.astCostProp[j].unpack(ref srcBuf, cutVer);
                if (type != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return type;
                }
            }
            // The lock section is read after the plain cost section and mirrors its shape: a level
            // byte in place of nothing, then money type, amount and two items.
            type = srcBuf.readUInt8(ref this.bLockLevel);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            type = srcBuf.readUInt16(ref this.wLockCostMoneyType);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            type = srcBuf.readUInt32(ref this.dwLockCostMoneyNum);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            // These are the last reads, and their loop bound must match the astLockCostProp size
            // of 2.
            for (int k = 0; k < 2; k++)
            {
                type = this.astLockCostProp[k].unpack(ref srcBuf, cutVer);
                if (type != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return type;
                }
            }
            // TransferData is empty here, so success returns TDR_NO_ERROR right after the final
            // loop.
            this.TransferData();
            return type;
        }

        // Fields
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
    }
}

namespace ResData
{
    using Assets.Plugins.Common;
    using tsf4g_tdr_csharp;

    /// <summary>
    /// A record of ids, levels and study point values with two length-prefixed strings. The
    /// description is read in the middle of the record and the icon at the end, and TransferData
    /// converts both to strings once all reads succeed.
    /// </summary>
    public class ResGuardForceData
    {
        // Members
        public byte bID;
        public ushort wSkillID;
        public ushort wLevel;
        public ushort wUnlockStudyPoint;
        public ushort wEquipStudyPoint;
        /// <summary>
        /// Raw description bytes, terminator included. They are replaced by a larger array when
        /// needed and set to null by TransferData.
        /// </summary>
        private byte[] szDesc_ByteArray;
        public ushort wLevelUpStudyPoint;
        public ushort wLevelUpPropID;
        public ushort wLevelUpPropNum;
        private byte[] szIcon_ByteArray;
        public string szDesc;
        public string szIcon;

        // Methods
        public ResGuardForceData()
        {
            // Both buffers start at one byte, so the first non-empty string always causes an
            // allocation of exactly the prefix length.
            this.szDesc_ByteArray = new byte[1];
            this.szIcon_ByteArray = new byte[1];
            this.szDesc = string.Empty;
            this.szIcon = string.Empty;
        }

        // Methods
        private void TransferData()
        {
            // Both strings are converted only here, so neither public string changes unless the
            // whole unpack succeeds.
            this.szDesc = StringOperator.ToUtf8String(this.szDesc_ByteArray);
            this.szDesc_ByteArray = null;
            this.szIcon = StringOperator.ToUtf8String(this.szIcon_ByteArray);
            this.szIcon_ByteArray = null;
        }

        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType type;
            type = TdrError.ErrorType.TDR_NO_ERROR;
            return type;
        }

        /// <summary>
        /// Reads five numeric fields, the description, three more numeric fields, then the icon. A
        /// failure at any step returns at once.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType type;
            uint num2;
            uint num3;
            type = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            type = srcBuf.readUInt8(ref this.bID);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            type = srcBuf.readUInt16(ref this.wSkillID);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            type = srcBuf.readUInt16(ref this.wLevel);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            type = srcBuf.readUInt16(ref this.wUnlockStudyPoint);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            type = srcBuf.readUInt16(ref this.wEquipStudyPoint);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            // The description prefix follows wEquipStudyPoint in the layout and comes before
            // wLevelUpStudyPoint.
            num2 = 0;
            type = srcBuf.readUInt32(ref num2);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            if ((int)num2 > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            // The description cap is 0x100, so a prefix up to 256 is allowed when growing. For
            // example, 257 returns TDR_ERR_STR_LEN_TOO_BIG.
            if ((int)num2 > this.szDesc_ByteArray.GetLength(0))
            {
                if (num2 > LENGTH_szDesc)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
                this.szDesc_ByteArray = new byte[num2];
            }
            // A zero prefix reaches this point without allocation and is rejected, because the
            // terminator byte is required.
            if (1 > num2)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            type = srcBuf.readCString(ref this.szDesc_ByteArray, (int)num2);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            if (this.szDesc_ByteArray[(int)num2 - 1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The prefix must equal cstrlen plus one. For example, "hi" needs a prefix of 3 with
            // bytes 'h','i',0.
            if (num2 != (TdrTypeUtil.cstrlen(this.szDesc_ByteArray) + 1))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            type = srcBuf.readUInt16(ref this.wLevelUpStudyPoint);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            type = srcBuf.readUInt16(ref this.wLevelUpPropID);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            type = srcBuf.readUInt16(ref this.wLevelUpPropNum);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            // The icon string is the last field of the record and follows wLevelUpPropNum.
            num3 = 0;
            type = srcBuf.readUInt32(ref num3);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            if ((int)num3 > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            // The icon cap is 0x20, much smaller than the description cap, and is checked only
            // when the buffer grows.
            if ((int)num3 > this.szIcon_ByteArray.GetLength(0))
            {
                if (num3 > LENGTH_szIcon)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
                this.szIcon_ByteArray = new byte[num3];
            }
            if (1 > num3)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            type = srcBuf.readCString(ref this.szIcon_ByteArray, (int)num3);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            if (this.szIcon_ByteArray[(int)num3 - 1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            if (num3 != (TdrTypeUtil.cstrlen(this.szIcon_ByteArray) + 1))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // Runs only after both strings have passed every length check.
            this.TransferData();
            return type;
        }

        // Fields
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        /// <summary>
        /// Maximum description prefix, terminator included: at most 255 content bytes.
        /// </summary>
        public static readonly uint LENGTH_szDesc = 0x100;
        public static readonly uint LENGTH_szIcon = 0x20;
    }
}

namespace ResData
{
    using Assets.Plugins.Common;
    using tsf4g_tdr_csharp;

    /// <summary>
    /// A condition record of two unsigned bytes and three signed 32-bit parameters. It has no
    /// strings, so TransferData does nothing.
    /// </summary>
    public class ResStarFortuneConditionData
    {
        // Members
        public byte bID;
        public byte bConditionType;
        public int iParam1;
        public int iParam2;
        public int iParam3;

        // Methods
        public ResStarFortuneConditionData()
        {
        }

        // Methods
        private void TransferData()
        {
        }

        /// <summary>
        /// Returns TDR_NO_ERROR and leaves every field untouched.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType type;
            type = TdrError.ErrorType.TDR_NO_ERROR;
            return type;
        }

        /// <summary>
        /// The cutVer is clamped as in the other records, though this record has no nested types
        /// that use it.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType type;
            type = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // bID and bConditionType are the first two bytes, followed by iParam1, iParam2 and
            // iParam3 in order.
            type = srcBuf.readUInt8(ref this.bID);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            type = srcBuf.readUInt8(ref this.bConditionType);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            type = srcBuf.readInt32(ref this.iParam1);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            type = srcBuf.readInt32(ref this.iParam2);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            type = srcBuf.readInt32(ref this.iParam3);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            // TransferData has an empty body here.
            this.TransferData();
            return type;
        }

        // Fields
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
    }
}

namespace ResData
{
    using Assets.Plugins.Common;
    using tsf4g_tdr_csharp;

    /// <summary>
    /// A buff configuration with three 32-bit ids, a length-prefixed description, and two 32-bit
    /// values after it. The description bytes become szDesc through TransferData once unpack
    /// succeeds.
    /// </summary>
    public class ResStarLineDungeonBuffCfg
    {
        // Members
        public uint dwID;
        public uint dwDungeonID;
        public uint dwBuffID;
        /// <summary>
        /// Raw description bytes, terminator included. The array grows to the prefix length when
        /// needed and is nulled after conversion.
        /// </summary>
        private byte[] szDesc_ByteArray;
        public uint dwRate;
        public uint dwTimes;
        public string szDesc;

        // Methods
        public ResStarLineDungeonBuffCfg()
        {
            // Starts with one byte, so any prefix above 1 leads to a new array sized to that
            // prefix.
            this.szDesc_ByteArray = new byte[1];
            this.szDesc = string.Empty;
        }

        // Methods
        private void TransferData()
        {
            // Converts the raw bytes into szDesc and drops the array. This is the only point where
            // szDesc is assigned after construction.
            this.szDesc = StringOperator.ToUtf8String(this.szDesc_ByteArray);
            this.szDesc_ByteArray = null;
        }

        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType type;
            type = TdrError.ErrorType.TDR_NO_ERROR;
            return type;
        }

        /// <summary>
        /// Reads the three ids, the description string, then dwRate and dwTimes. The first
        /// non-success code ends the method.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType type;
            uint num2;
            type = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            type = srcBuf.readUInt32(ref this.dwID);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            type = srcBuf.readUInt32(ref this.dwDungeonID);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            type = srcBuf.readUInt32(ref this.dwBuffID);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            // The description prefix follows dwBuyffID in the layout and is held in a local only.
            num2 = 0;
            type = srcBuf.readUInt32(ref num2);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            if ((int)num2 > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            // The cap here is 0x200, so a prefix up to 512 is accepted when growing. For example,
            // 513 returns TDR_ERR_STR_LEN_TOO_BIG.
            if ((int)num2 > this.szDesc_ByteArray.GetLength(0))
            {
                if (num2 > LENGTH_szDesc)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
                this.szDesc_ByteArray = new byte[num2];
            }
            if (1 > num2)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            type = srcBuf.readCString(ref this.szDesc_ByteArray, (int)num2);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            if (this.szDesc_ByteArray[(int)num2 - 1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The prefix must equal cstrlen of the bytes plus one, which places the only checked
            // terminator at the last byte.
            if (num2 != (TdrTypeUtil.cstrlen(this.szDesc_ByteArray) + 1))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // dwRate and dwTimes come after the string, so a bad description prefix stops the read
            // before these fields are set.
            type = srcBuf.readUInt32(ref this.dwRate);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            type = srcBuf.readUInt32(ref this.dwTimes);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            // Reached only after dwTimes is read, so szDesc is updated only for a fully read
            // record.
            this.TransferData();
            return type;
        }

        // Fields
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        /// <summary>
        /// Maximum description prefix, terminator included: at most 511 content bytes.
        /// </summary>
        public static readonly uint LENGTH_szDesc = 0x200;
    }
}

/*
 * Reads five kinds of configuration records from a TdrReadBuf, each through its own unpack. Each
 * unpack pulls fields in a fixed wire order and returns the first error code it meets without
 * reading further. Text fields arrive as a 32-bit length that counts the closing NUL, followed by
 * that many bytes. Unpack checks that length against the unread bytes, a per-field cap and the
 * real terminator, and keeps the bytes in a private array. Only after every field succeeds does
 * TransferData turn those arrays into the public string fields. Counted uint arrays and nested
 * ResCond records are read in the same pass.
 */
namespace ResData
{
    using Assets.Plugins.Common;
    using tsf4g_tdr_csharp;

    /// <summary>
    /// Record holding a hero ID, four length-checked texts and a count-prefixed list of at most
    /// five uint attributes, all filled by a single unpack call.
    /// </summary>
    public class ResPandoraContractInitAttr
    {
        public uint dwHeroID; //英雄ID

        /// <summary>
        /// Holds the raw NUL-terminated bytes between the checks in unpack and TransferData; set to
        /// null once TransferData has run, like the other three byte arrays.
        /// </summary>
        private byte[] szChineseName_ByteArray; //契约中文名

        private byte[] szEnglishName_ByteArray; //契约英文名

        private byte[] szJapaneseName_ByteArray; //契约日文名

        private byte[] szDesc_ByteArray; //契约说明

        /// <summary>
        /// Number of AttrList entries actually read. Unpack rejects values above 5, and AttrList
        /// can be longer than this, so loops should stop at bAttrNum, not AttrList.Length.
        /// </summary>
        public byte bAttrNum; //初始加成属性个数

        /// <summary>
        /// Oldest layout version unpack accepts; a normalized cutVer below it would fail with
        /// TDR_ERR_CUTVER_TOO_SMALL.
        /// </summary>
        public static readonly uint BASEVERSION = 1u;

        /// <summary>
        /// Newest layout version; unpack substitutes it when cutVer is 0 or larger than this.
        /// </summary>
        public static readonly uint CURRVERSION = 1u;

        /// <summary>
        /// Starts with one slot and is replaced by an array of exactly bAttrNum slots only when
        /// bAttrNum is larger than the current length.
        /// </summary>
        public uint[] AttrList; // 初始加成属性

        /// <summary>
        /// Cap in bytes on the length prefix, and the prefix includes the closing NUL, so at most
        /// 31 bytes of text fit; the other LENGTH_ constants work the same way.
        /// </summary>
        public static readonly uint LENGTH_szChineseName = 32u;

        public static readonly uint LENGTH_szEnglishName = 32u;

        public static readonly uint LENGTH_szJapaneseName = 32u;

        /// <summary>
        /// 512-byte cap including the NUL, so the description holds at most 511 bytes of text.
        /// </summary>
        public static readonly uint LENGTH_szDesc = 512u;

        /// <summary>
        /// Set by TransferData at the end of a successful unpack. If unpack returns an error, the
        /// text keeps its previous value while numeric fields read before the error keep their new
        /// values.
        /// </summary>
        public string szChineseName = string.Empty;

        public string szEnglishName = string.Empty;

        public string szJapaneseName = string.Empty;

        public string szDesc = string.Empty; 

        /// <summary>
        /// Gives each byte array one slot so the first length comparison in unpack has an array to
        /// measure. A prefix of 1, an empty text with only its NUL, reuses that slot without
        /// allocating.
        /// </summary>
        public ResPandoraContractInitAttr()
        {
            this.szChineseName_ByteArray = new byte[1];
            this.szEnglishName_ByteArray = new byte[1];
            this.szJapaneseName_ByteArray = new byte[1];
            this.szDesc_ByteArray = new byte[1];
            this.AttrList = new uint[(int)(1u)];
            this.szChineseName = string.Empty;
            this.szEnglishName = string.Empty;
            this.szJapaneseName = string.Empty;
            this.szDesc = string.Empty;
        }

        /// <summary>
        /// Called only as the last step of a successful unpack. It passes each byte array to
        /// StringOperator.ToUtf8String, stores the result in the matching string field and nulls
        /// the array, so afterwards only the string fields hold the text.
        /// </summary>
        private void TransferData()
        {
            szChineseName = StringOperator.ToUtf8String(szChineseName_ByteArray);
            szChineseName_ByteArray = null;
            szEnglishName = StringOperator.ToUtf8String(szEnglishName_ByteArray);
            szEnglishName_ByteArray = null;
            szJapaneseName = StringOperator.ToUtf8String(szJapaneseName_ByteArray);
            szJapaneseName_ByteArray = null;
            szDesc = StringOperator.ToUtf8String(szDesc_ByteArray);
            szDesc_ByteArray = null;
        }

        /// <summary>
        /// Does no setup and always returns TDR_NO_ERROR; the constructor has already allocated the
        /// arrays.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType _result = TdrError.ErrorType.TDR_NO_ERROR;
            return _result;
        }

        /// <summary>
        /// Reads, in order, the hero ID, four length-prefixed texts, the attribute count and that
        /// many uint32 attributes. It returns the first non-success code from the buffer or from
        /// its own checks. The read order is the wire layout, so moving a read changes which bytes
        /// land in which field.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType _result = TdrError.ErrorType.TDR_NO_ERROR;
            // With BASEVERSION and CURRVERSION both 1, any incoming cutVer, whether 0, 1 or 7,
            // ends as 1 here, and that value is what the check below compares.
            if (cutVer == 0u || ResPandoraContractInitAttr.CURRVERSION < cutVer)
            {
                cutVer = ResPandoraContractInitAttr.CURRVERSION;
            }
            if (ResPandoraContractInitAttr.BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            _result = srcBuf.readUInt32(ref dwHeroID);
            if (_result != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _result;
            }
            // Length prefix of the text, counting its closing NUL: the text "Hero" arrives as the
            // prefix 5 followed by those four letters and a zero byte.
            uint szChineseNameValueLen = 0u;
            _result = srcBuf.readUInt32(ref szChineseNameValueLen);
            if (_result != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _result;
            }
            // Rejects a prefix larger than the unread bytes before any allocation, so a damaged
            // prefix cannot make the array grow beyond what the buffer actually holds.
            if (szChineseNameValueLen > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            // The array only grows, and never past LENGTH_szChineseName. A prefix of 20 against
            // the one-byte starting array allocates 20 bytes, while 40 is over the 32 cap and
            // fails with TDR_ERR_STR_LEN_TOO_BIG.
            if (szChineseNameValueLen > szChineseName_ByteArray.GetLength(0))
            {
                if (szChineseNameValueLen <= ResPandoraContractInitAttr.LENGTH_szChineseName)
                {
                    szChineseName_ByteArray = new byte[szChineseNameValueLen];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            // A prefix of 0 skips the growth branch above, since 0 is not larger than 1, and is
            // caught here, because even an empty text needs its NUL byte.
            if (1u > szChineseNameValueLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            // The int cast cannot overflow, because the prefix is already bounded by the 32-byte
            // cap.
            _result = srcBuf.readCString(ref szChineseName_ByteArray, (int)szChineseNameValueLen);
            if (_result != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _result;
            }
            // The byte at the last counted position must be the terminator; otherwise the text
            // would run past its declared length.
            if (szChineseName_ByteArray[szChineseNameValueLen - 1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The first NUL must also be the last byte. For prefix 6, "Hello" plus NUL gives
            // cstrlen 5, plus 1 equals 6 and passes; "Hi", NUL, "lo", NUL gives 3 and fails with
            // TDR_ERR_STR_LEN_CONFLICT.
            int szChineseNameValueActLen = TdrTypeUtil.cstrlen(szChineseName_ByteArray) + 1;
            if (szChineseNameValueLen != szChineseNameValueActLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The English name repeats the same five checks as the Chinese name, in the same
            // order, against its own 32-byte cap.
            uint szEnglishNameValueLen = 0u;
            _result = srcBuf.readUInt32(ref szEnglishNameValueLen);
            if (_result != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _result;
            }
            if (szEnglishNameValueLen > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (szEnglishNameValueLen > szEnglishName_ByteArray.GetLength(0))
            {
                if (szEnglishNameValueLen <= ResPandoraContractInitAttr.LENGTH_szEnglishName)
                {
                    szEnglishName_ByteArray = new byte[szEnglishNameValueLen];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1u > szEnglishNameValueLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            _result = srcBuf.readCString(ref szEnglishName_ByteArray, (int)szEnglishNameValueLen);
            if (_result != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _result;
            }
            if (szEnglishName_ByteArray[szEnglishNameValueLen - 1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int szEnglishNameValueActLen = TdrTypeUtil.cstrlen(szEnglishName_ByteArray) + 1;
            if (szEnglishNameValueLen != szEnglishNameValueActLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The Japanese name follows with the same checks and the same 32-byte cap.
            uint szJapaneseNameValueLen = 0u;
            _result = srcBuf.readUInt32(ref szJapaneseNameValueLen);
            if (_result != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _result;
            }
            if (szJapaneseNameValueLen > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (szJapaneseNameValueLen > szJapaneseName_ByteArray.GetLength(0))
            {
                if (szJapaneseNameValueLen <= ResPandoraContractInitAttr.LENGTH_szJapaneseName)
                {
                    szJapaneseName_ByteArray = new byte[szJapaneseNameValueLen];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1u > szJapaneseNameValueLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            _result = srcBuf.readCString(ref szJapaneseName_ByteArray, (int)szJapaneseNameValueLen);
            if (_result != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _result;
            }
            if (szJapaneseName_ByteArray[szJapaneseNameValueLen - 1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int szJapaneseNameValueActLen = TdrTypeUtil.cstrlen(szJapaneseName_ByteArray) + 1;
            if (szJapaneseNameValueLen != szJapaneseNameValueActLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The description runs the same checks with the larger 512-byte cap.
            uint szDescValueLen = 0u;
            _result = srcBuf.readUInt32(ref szDescValueLen);
            if (_result != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _result;
            }
            if (szDescValueLen > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (szDescValueLen > szDesc_ByteArray.GetLength(0))
            {
                if (szDescValueLen <= ResPandoraContractInitAttr.LENGTH_szDesc)
                {
                    szDesc_ByteArray = new byte[szDescValueLen];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1u > szDescValueLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            _result = srcBuf.readCString(ref szDesc_ByteArray, (int)szDescValueLen);
            if (_result != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _result;
            }
            if (szDesc_ByteArray[szDescValueLen - 1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int szDescValueActLen = TdrTypeUtil.cstrlen(szDesc_ByteArray) + 1;
            if (szDescValueLen != szDescValueActLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The attribute count is a single byte, so before the limit check it can range from 0
            // to 255.
            _result = srcBuf.readUInt8(ref bAttrNum);
            if (_result != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _result;
            }
            // At most 5 attributes: a count of 6 fails with TDR_ERR_REFER_SURPASS_COUNT before any
            // attribute is read.
            if (5 < bAttrNum)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // A count of 0 or 1 keeps the existing one-slot array; a count of 3 replaces it with
            // exactly 3 slots.
            if (AttrList.Length < bAttrNum)
            {
                AttrList = new uint[(int)(bAttrNum)];
            }
            // Each attribute is a uint32 read straight into its slot. A short buffer stops the
            // loop and returns that error, leaving earlier slots already filled.
            for (int i = 0; i < bAttrNum; i++)
            {
                _result = srcBuf.readUInt32(ref AttrList[i]);
                if (_result != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return _result;
                }
            }
            // Reached only when every read and check above has succeeded, so the public string
            // fields change only on a complete record.
            TransferData();
            return _result; 
        }
    }

    /// <summary>
    /// Record of two uint32 values read back to back. It has no text or array fields, so its
    /// TransferData has nothing to convert.
    /// </summary>
    public class ResActviityQuestRefreshCostCfg
    {
        public uint dwBuyCount; //已购买的次数上限

        public uint dwCostDiamond; //刷新需要的消耗钻石数量

        public static readonly uint BASEVERSION = 1u;

        public static readonly uint CURRVERSION = 1u; 

        private void TransferData()
        {
        }

        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType _result = TdrError.ErrorType.TDR_NO_ERROR; 
            return _result;
        }

        /// <summary>
        /// Reads dwBuyCount and then dwCostDiamond, 8 bytes in total, stopping at the first failing
        /// read; after such a failure dwBuyCount may already hold its new value.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType _result = TdrError.ErrorType.TDR_NO_ERROR;
            // Same normalization as the other records: every cutVer ends as 1, so the version
            // check that follows compares against 1.
            if (cutVer == 0u || ResActviityQuestRefreshCostCfg.CURRVERSION < cutVer)
            {
                cutVer = ResActviityQuestRefreshCostCfg.CURRVERSION;
            }
            if (ResActviityQuestRefreshCostCfg.BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            _result = srcBuf.readUInt32(ref dwBuyCount);
            if (_result != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _result;
            }
            _result = srcBuf.readUInt32(ref dwCostDiamond);
            if (_result != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _result;
            } 
            TransferData();
            return _result;
        }
    }

    /// <summary>
    /// Record with an ID, three length-checked texts, two nested ResCond conditions and three
    /// trailing numbers. Unpack hands the same buffer and normalized version down to both ResCond
    /// records.
    /// </summary>
    public class ResGameTitleQuest
    {
        public uint dwID; //称号任务ID

        private byte[] szIcon_ByteArray; //图标

        private byte[] szTitle_ByteArray; //成就

        private byte[] szDesc_ByteArray; //描述

        public ResCond stUnlockCond; //解锁条件

        public ResCond stFinishCond; //完成条件

        public uint dwTitleID; //称号ID

        public ushort wTitleLevel; //称号等级

        public uint dwDropID; //掉落ID

        public static readonly uint BASEVERSION = 1u;

        public static readonly uint CURRVERSION = 1u;

        /// <summary>
        /// Icon cap of 256 bytes including the NUL, so at most 255 bytes of icon text.
        /// </summary>
        public static readonly uint LENGTH_szIcon = 256u;

        public static readonly uint LENGTH_szTitle = 32u;

        public static readonly uint LENGTH_szDesc = 512u;

        public string szIcon = string.Empty;

        public string szTitle = string.Empty;

        public string szDesc = string.Empty; 

        /// <summary>
        /// Creates both ResCond objects up front, because unpack calls their unpack directly on
        /// these fields.
        /// </summary>
        public ResGameTitleQuest()
        {
            this.szIcon_ByteArray = new byte[1];
            this.szTitle_ByteArray = new byte[1];
            this.szDesc_ByteArray = new byte[1];
            this.stUnlockCond = new ResCond();
            this.stFinishCond = new ResCond();
            this.szIcon = string.Empty;
            this.szTitle = string.Empty;
            this.szDesc = string.Empty;
        }

        /// <summary>
        /// Converts the three text arrays the same way as the other records; the two ResCond values
        /// are left exactly as unpack filled them.
        /// </summary>
        private void TransferData()
        {
            szIcon = Assets.Plugins.Common.StringOperator.ToUtf8String(szIcon_ByteArray);
            szIcon_ByteArray = null;
            szTitle = Assets.Plugins.Common.StringOperator.ToUtf8String(szTitle_ByteArray);
            szTitle_ByteArray = null;
            szDesc = Assets.Plugins.Common.StringOperator.ToUtf8String(szDesc_ByteArray);
            szDesc_ByteArray = null;
        }

        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType _result = TdrError.ErrorType.TDR_NO_ERROR;
            return _result;
        }

        /// <summary>
        /// Wire order is ID, icon, title, description, unlock condition, finish condition,
        /// dwTitleID as uint32, wTitleLevel as uint16, then dwDropID as uint32.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType _result = TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0u || ResGameTitleQuest.CURRVERSION < cutVer)
            {
                cutVer = ResGameTitleQuest.CURRVERSION;
            }
            if (ResGameTitleQuest.BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            _result = srcBuf.readUInt32(ref dwID);
            if (_result != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _result;
            }
            uint szIconValueLen = 0u;
            _result = srcBuf.readUInt32(ref szIconValueLen);
            if (_result != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _result;
            }
            if (szIconValueLen > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            // A prefix of 200 allocates a 200-byte icon array, while 300 exceeds the 256 cap and
            // fails with TDR_ERR_STR_LEN_TOO_BIG.
            if (szIconValueLen > szIcon_ByteArray.GetLength(0))
            {
                if (szIconValueLen <= ResGameTitleQuest.LENGTH_szIcon)
                {
                    szIcon_ByteArray = new byte[szIconValueLen];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1u > szIconValueLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            _result = srcBuf.readCString(ref szIcon_ByteArray, (int)szIconValueLen);
            if (_result != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _result;
            }
            if (szIcon_ByteArray[szIconValueLen - 1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int szIconValueActLen = TdrTypeUtil.cstrlen(szIcon_ByteArray) + 1;
            if (szIconValueLen != szIconValueActLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The title text runs the same checks against its 32-byte cap.
            uint szTitleValueLen = 0u;
            _result = srcBuf.readUInt32(ref szTitleValueLen);
            if (_result != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _result;
            }
            if (szTitleValueLen > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (szTitleValueLen > szTitle_ByteArray.GetLength(0))
            {
                if (szTitleValueLen <= ResGameTitleQuest.LENGTH_szTitle)
                {
                    szTitle_ByteArray = new byte[szTitleValueLen];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1u > szTitleValueLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            _result = srcBuf.readCString(ref szTitle_ByteArray, (int)szTitleValueLen);
            if (_result != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _result;
            }
            if (szTitle_ByteArray[szTitleValueLen - 1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int szTitleValueActLen = TdrTypeUtil.cstrlen(szTitle_ByteArray) + 1;
            if (szTitleValueLen != szTitleValueActLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The description runs the same checks against its 512-byte cap.
            uint szDescValueLen = 0u;
            _result = srcBuf.readUInt32(ref szDescValueLen);
            if (_result != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _result;
            }
            if (szDescValueLen > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (szDescValueLen > szDesc_ByteArray.GetLength(0))
            {
                if (szDescValueLen <= ResGameTitleQuest.LENGTH_szDesc)
                {
                    szDesc_ByteArray = new byte[szDescValueLen];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1u > szDescValueLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            _result = srcBuf.readCString(ref szDesc_ByteArray, (int)szDescValueLen);
            if (_result != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _result;
            }
            if (szDesc_ByteArray[szDescValueLen - 1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int szDescValueActLen = TdrTypeUtil.cstrlen(szDesc_ByteArray) + 1;
            if (szDescValueLen != szDescValueActLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The nested record continues from the current buffer position, so the bytes it
            // consumes decide where dwTitleID starts; any error it returns is passed up unchanged.
            _result = stUnlockCond.unpack(ref srcBuf, cutVer);
            if (_result != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _result;
            }
            _result = stFinishCond.unpack(ref srcBuf, cutVer);
            if (_result != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _result;
            }
            _result = srcBuf.readUInt32(ref dwTitleID);
            if (_result != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _result;
            }
            // A two-byte read, unlike the four-byte reads on either side of it.
            _result = srcBuf.readUInt16(ref wTitleLevel);
            if (_result != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _result;
            }
            _result = srcBuf.readUInt32(ref dwDropID);
            if (_result != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _result;
            }
            // Texts become strings only here, after both conditions and all numbers have been
            // read.
            TransferData();
            return _result;
        }
    }

    /// <summary>
    /// Record with an ID and up to six uint32 entries in Heros, counted by bHeroCount; it has no
    /// text fields, so its TransferData is empty.
    /// </summary>
    public class ResHeroFormationCond
    {
        public uint dwID; //ID

        public byte bHeroCount; //阵型成员数

       public static readonly uint BASEVERSION = 1u;

       public static readonly uint CURRVERSION = 1u;

        public uint[] Heros; //阵型成员

        /// <summary>
        /// One starting slot; unpack replaces the array only when the count needs more.
        /// </summary>
        public ResHeroFormationCond()
        { 
            this.Heros = new uint[(int)1];
        }

        private void TransferData()
        {
        }

        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType _result = TdrError.ErrorType.TDR_NO_ERROR; 
            return _result;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType _result = TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0u || ResHeroFormationCond.CURRVERSION < cutVer)
            {
                cutVer = ResHeroFormationCond.CURRVERSION;
            }
            if (ResHeroFormationCond.BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            _result = srcBuf.readUInt32(ref dwID);
            if (_result != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _result;
            }
            // The count is a single byte read immediately after the ID.
            _result = srcBuf.readUInt8(ref bHeroCount);
            if (_result != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _result;
            }
            // Six is the limit: a count of 7 fails with TDR_ERR_REFER_SURPASS_COUNT before any
            // entry is read.
            if (6 < bHeroCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // Heros can stay longer than bHeroCount; a count of 0 leaves the single zero slot.
            // bHeroCount is therefore the number of valid entries.
            if (Heros.Length < bHeroCount)
            {
                Heros = new uint[(int)(bHeroCount)];
            }
            // Entries are read in order into slots 0 to bHeroCount minus 1; a failing read returns
            // at once with earlier slots filled.
            for (int i = 0; i < bHeroCount; i++)
            {
                _result = srcBuf.readUInt32(ref Heros[i]);
                if (_result != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return _result;
                }
            }
            TransferData();
            return _result;
        }
    }

    /// <summary>
    /// Same layout as ResGameTitleQuest up to the finish condition, then wJumpType as uint16 and
    /// dwPreID as uint32.
    /// </summary>
    public class ResGemQuestConf
    {
        public uint dwID; //任务ID

        private byte[] szIcon_ByteArray; //任务章节图标

        private byte[] szTitle_ByteArray; //任务章节名

        private byte[] szDesc_ByteArray; //任务章节描述

        public ResCond stUnlockCond; //解锁条件

        public ResCond stFinishCond; //完成条件

        public ushort wJumpType; //任务完成按钮跳转页面

        public uint dwPreID; //前置任务ID

        public static readonly uint BASEVERSION = 1u;

        public static readonly uint CURRVERSION = 1u;

        public static readonly uint LENGTH_szIcon = 256u;

        public static readonly uint LENGTH_szTitle = 32u;

        public static readonly uint LENGTH_szDesc = 512u;

        public string szIcon = string.Empty;

        public string szTitle = string.Empty;

        public string szDesc = string.Empty; 

        /// <summary>
        /// Allocates one-slot text arrays for the first length comparison, plus both ResCond
        /// objects, which unpack fills in place.
        /// </summary>
        public ResGemQuestConf()
        {
            this.szIcon_ByteArray = new byte[1];
            this.szTitle_ByteArray = new byte[1];
            this.szDesc_ByteArray = new byte[1];
            this.stUnlockCond = new ResCond();
            this.stFinishCond = new ResCond();
            this.szIcon = string.Empty;
            this.szTitle = string.Empty;
            this.szDesc = string.Empty;
        }

        /// <summary>
        /// Converts the icon, title and description arrays to strings and nulls each array
        /// afterwards.
        /// </summary>
        private void TransferData()
        {
            szIcon = Assets.Plugins.Common.StringOperator.ToUtf8String(szIcon_ByteArray);
            szIcon_ByteArray = null;
            szTitle = Assets.Plugins.Common.StringOperator.ToUtf8String(szTitle_ByteArray);
            szTitle_ByteArray = null;
            szDesc = Assets.Plugins.Common.StringOperator.ToUtf8String(szDesc_ByteArray);
            szDesc_ByteArray = null;
        }

        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType _result = TdrError.ErrorType.TDR_NO_ERROR;
            return _result;
        }

        /// <summary>
        /// Reads ID, icon, title, description, unlock condition, finish condition, wJumpType and
        /// dwPreID in that order. Every text is checked for its prefix, its cap and its terminator
        /// before the next field starts.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType _result = TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0u || ResGemQuestConf.CURRVERSION < cutVer)
            {
                cutVer = ResGemQuestConf.CURRVERSION;
            }
            if (ResGemQuestConf.BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            _result = srcBuf.readUInt32(ref dwID);
            if (_result != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _result;
            }
            uint szIconValueLen = 0u;
            _result = srcBuf.readUInt32(ref szIconValueLen);
            if (_result != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _result;
            }
            if (szIconValueLen > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            // The icon cap is 256 bytes, title 32 and description 512, each counting the NUL.
            if (szIconValueLen > szIcon_ByteArray.GetLength(0))
            {
                if (szIconValueLen <= ResGemQuestConf.LENGTH_szIcon)
                {
                    szIcon_ByteArray = new byte[szIconValueLen];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1u > szIconValueLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            _result = srcBuf.readCString(ref szIcon_ByteArray, (int)szIconValueLen);
            if (_result != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _result;
            }
            if (szIcon_ByteArray[szIconValueLen - 1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int szIconValueActLen = TdrTypeUtil.cstrlen(szIcon_ByteArray) + 1;
            if (szIconValueLen != szIconValueActLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            uint szTitleValueLen = 0u;
            _result = srcBuf.readUInt32(ref szTitleValueLen);
            if (_result != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _result;
            }
            if (szTitleValueLen > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (szTitleValueLen > szTitle_ByteArray.GetLength(0))
            {
                if (szTitleValueLen <= ResGemQuestConf.LENGTH_szTitle)
                {
                    szTitle_ByteArray = new byte[szTitleValueLen];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1u > szTitleValueLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            _result = srcBuf.readCString(ref szTitle_ByteArray, (int)szTitleValueLen);
            if (_result != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _result;
            }
            if (szTitle_ByteArray[szTitleValueLen - 1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int szTitleValueActLen = TdrTypeUtil.cstrlen(szTitle_ByteArray) + 1;
            if (szTitleValueLen != szTitleValueActLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            uint szDescValueLen = 0u;
            _result = srcBuf.readUInt32(ref szDescValueLen);
            if (_result != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _result;
            }
            if (szDescValueLen > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (szDescValueLen > szDesc_ByteArray.GetLength(0))
            {
                if (szDescValueLen <= ResGemQuestConf.LENGTH_szDesc)
                {
                    szDesc_ByteArray = new byte[szDescValueLen];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1u > szDescValueLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            _result = srcBuf.readCString(ref szDesc_ByteArray, (int)szDescValueLen);
            if (_result != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _result;
            }
            if (szDesc_ByteArray[szDescValueLen - 1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int szDescValueActLen = TdrTypeUtil.cstrlen(szDesc_ByteArray) + 1;
            if (szDescValueLen != szDescValueActLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // Both conditions read from the shared buffer with the normalized cutVer; the finish
            // condition starts where the unlock condition stopped.
            _result = stUnlockCond.unpack(ref srcBuf, cutVer);
            if (_result != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _result;
            }
            _result = stFinishCond.unpack(ref srcBuf, cutVer);
            if (_result != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _result;
            }
            // The two-byte jump type sits between the second condition and the four-byte dwPreID.
            _result = srcBuf.readUInt16(ref wJumpType);
            if (_result != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _result;
            }
            _result = srcBuf.readUInt32(ref dwPreID);
            if (_result != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _result;
            }
            // Runs only after dwPreID has been read, so a failure anywhere leaves the string
            // fields as they were before the call.
            TransferData();
            return _result;
        }
    }
}

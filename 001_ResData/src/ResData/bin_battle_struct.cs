/*
 * Each class here decodes one kind of battle configuration record from a TdrReadBuf through its
 * unpack method. Each unpack reads its fields in declaration order and stops at the first
 * non-success code, which it returns to the caller. Text fields arrive as a 32-bit size followed
 * by that many zero-terminated bytes, which are checked against the buffer, a per-field limit and
 * the terminator. Text is staged in private byte arrays, and TransferData turns those into the
 * public strings only after every read has succeeded. The grouped records delegate to their
 * children's unpack, passing the clamped version on.
 */
namespace ResData
{
    /// <summary>
    /// Skill record: id, level, five text fields, then type, use conditions, targeting, icon and
    /// upgrade costs, read in exactly the order unpack lists them.
    /// </summary>
    public class BinBattleSkillCfg
    {
        public ushort wId;
        public byte bLevel;
        /// <summary>
        /// Raw bytes of the name as read from the buffer, including the trailing zero. It is
        /// replaced by a larger array when the declared size exceeds its length, and it is set to
        /// null once TransferData has copied it into szName.
        /// </summary>
        private byte[] szName_ByteArray  ;
        private byte[] szLabel_ByteArray  ;
        private byte[] szBrief_ByteArray  ;
        private byte[] szDetail_ByteArray  ;
        private byte[] szUpLvDesc_ByteArray  ;
        public byte bType;
        public int iSubType;
        /// <summary>
        /// Exactly two entries, filled by two consecutive 32-bit reads in unpack, so the array
        /// length must stay at 2 to match the loop bound there.
        /// </summary>
        public int[] SkillUseConditonId = new int[2]  ;
        public int iChooseTargetType;
        private byte[] szIcon_ByteArray  ;
        public byte bSkillShow;
        public byte bEnergy;
        public byte bCoolDown;
        public uint dwBuffId;
        public uint dwUpLvCoinCnt;
        public byte bUpLvHeroCnt;
        public uint dwDefaultTargetType;
        public byte bShowOnLottery;
        /// <summary>
        /// Public text fields start empty and get new values only from TransferData. If unpack
        /// fails partway, they keep whatever they held before the call.
        /// </summary>
        public string szName;
        public string szLabel;
        public string szBrief;
        public string szDetail;
        public string szUpLvDesc;
        public string szIcon;

        /// <summary>
        /// Each byte array starts with length 1. This lets the size checks in unpack call GetLength
        /// on it, and it means any declared size above 1 causes a new array of exactly that size to
        /// be allocated.
        /// </summary>
        public BinBattleSkillCfg()
        {
            szName_ByteArray = new byte[1];
            szLabel_ByteArray = new byte[1];
            szBrief_ByteArray = new byte[1];
            szDetail_ByteArray = new byte[1];
            szUpLvDesc_ByteArray = new byte[1];
            SkillUseConditonId = new int[2];
            szIcon_ByteArray = new byte[1];
            szName = string.Empty;
            szLabel = string.Empty;
            szBrief = string.Empty;
            szDetail = string.Empty;
            szUpLvDesc = string.Empty;
            szIcon = string.Empty;
        }

        /// <summary>
        /// unpack compares the caller's cutVer against these two. With both at 1, a cutVer of 0 or
        /// 5 becomes 1, and 1 stays 1.
        /// </summary>
        public static readonly uint BASEVERSION = (uint)1;
        public static readonly uint CURRVERSION = (uint)1;
        /// <summary>
        /// Upper bounds, in bytes including the terminating zero, on the declared size of each text
        /// field. A larger size makes unpack return TDR_ERR_STR_LEN_TOO_BIG before anything is read
        /// into the array.
        /// </summary>
        public static readonly uint LENGTH_szName = (uint)64;
        public static readonly uint LENGTH_szLabel = (uint)256;
        public static readonly uint LENGTH_szBrief = (uint)600;
        public static readonly uint LENGTH_szDetail = (uint)600;
        public static readonly uint LENGTH_szUpLvDesc = (uint)256;
        public static readonly uint LENGTH_szIcon = (uint)32;
        /// <summary>
        /// Converts each staged byte array to its public string through
        /// StringOperator.ToUtf8String, then drops the array. unpack calls it only as its last
        /// step, after every field has passed its checks.
        /// </summary>
        void TransferData()
        {
            {
                szName = Assets.Plugins.Common.StringOperator.ToUtf8String(szName_ByteArray);
                // After this, szName_ByteArray is null, so later code must read szName rather than
                // the array.
                szName_ByteArray = null;
            }
            {
                szLabel = Assets.Plugins.Common.StringOperator.ToUtf8String(szLabel_ByteArray);
                szLabel_ByteArray = null;
            }
            {
                szBrief = Assets.Plugins.Common.StringOperator.ToUtf8String(szBrief_ByteArray);
                szBrief_ByteArray = null;
            }
            {
                szDetail = Assets.Plugins.Common.StringOperator.ToUtf8String(szDetail_ByteArray);
                szDetail_ByteArray = null;
            }
            {
                szUpLvDesc = Assets.Plugins.Common.StringOperator.ToUtf8String(szUpLvDesc_ByteArray);
                szUpLvDesc_ByteArray = null;
            }
            {
                szIcon = Assets.Plugins.Common.StringOperator.ToUtf8String(szIcon_ByteArray);
                szIcon_ByteArray = null;
            }
        }
        
        /// <summary>
        /// Performs no initialisation and always returns TDR_NO_ERROR. All defaults come from the
        /// constructor and field initializers.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        /// <summary>
        /// Reads one skill record from srcBuf and returns TDR_NO_ERROR or the first error met.
        /// Numeric fields are written as they are read, so a failure leaves earlier fields updated
        /// and the strings unchanged.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0, or one newer than CURRVERSION, is replaced by CURRVERSION. For
            // example, a request for version 3 is read as version 1.
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            // A version below BASEVERSION is rejected before any byte is consumed.
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // The read order below defines the wire layout. Moving a read, or inserting one,
            // shifts every later field.
            iRet = srcBuf.readUInt16(ref wId);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt8(ref bLevel);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // Text field layout: a 32-bit byte count, then that many bytes ending in a zero. The
            // count includes the terminator, so "abc" is sent as size 4.
            uint unSize_szName = (uint)0;
            iRet = srcBuf.readUInt32(ref unSize_szName);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // Rejects a size larger than the bytes remaining in srcBuf before any allocation. This
            // way a corrupt count cannot trigger a huge array or a read past the end.
            if (unSize_szName > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            // The array is reallocated only when it is too small, and only if the size is within
            // LENGTH_szName (64). A size of 65 returns TDR_ERR_STR_LEN_TOO_BIG.
            if (unSize_szName > szName_ByteArray.GetLength(0))
            {
                if ( unSize_szName <= LENGTH_szName)
                {
                    szName_ByteArray = new byte[unSize_szName];
                }
                else
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            // A size of 0 passes the growth check, because 0 is not above the array length of 1,
            // so it is caught here: even an empty string needs its one zero byte.
            if (1 > unSize_szName)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            // Reads unSize_szName bytes into the front of the array.
            iRet = srcBuf.readCString(ref szName_ByteArray, (int)unSize_szName);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // The final byte must be the terminator. A count of 4 followed by "abcd" fails here.
            if (0 != szName_ByteArray[(int)unSize_szName - 1])
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The length that cstrlen reports, plus one, must equal the declared size. For
            // "abc\0", 3 + 1 = 4 passes, while "ab\0\0" with size 4 gives 2 + 1 = 3 and is
            // rejected as a length conflict.
            int iLen_szName = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szName_ByteArray) + 1;
            if (unSize_szName != iLen_szName)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // Label uses the same size, bound, terminator and length checks as the name, with a
            // limit of 256 bytes.
            uint unSize_szLabel = (uint)0;
            iRet = srcBuf.readUInt32(ref unSize_szLabel);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (unSize_szLabel > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (unSize_szLabel > szLabel_ByteArray.GetLength(0))
            {
                if ( unSize_szLabel <= LENGTH_szLabel)
                {
                    szLabel_ByteArray = new byte[unSize_szLabel];
                }
                else
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1 > unSize_szLabel)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref szLabel_ByteArray, (int)unSize_szLabel);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (0 != szLabel_ByteArray[(int)unSize_szLabel - 1])
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int iLen_szLabel = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szLabel_ByteArray) + 1;
            if (unSize_szLabel != iLen_szLabel)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // Brief text follows the same checks with a limit of 600 bytes.
            uint unSize_szBrief = (uint)0;
            iRet = srcBuf.readUInt32(ref unSize_szBrief);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (unSize_szBrief > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (unSize_szBrief > szBrief_ByteArray.GetLength(0))
            {
                if ( unSize_szBrief <= LENGTH_szBrief)
                {
                    szBrief_ByteArray = new byte[unSize_szBrief];
                }
                else
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1 > unSize_szBrief)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref szBrief_ByteArray, (int)unSize_szBrief);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (0 != szBrief_ByteArray[(int)unSize_szBrief - 1])
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int iLen_szBrief = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szBrief_ByteArray) + 1;
            if (unSize_szBrief != iLen_szBrief)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // Detail text follows the same checks, also limited to 600 bytes.
            uint unSize_szDetail = (uint)0;
            iRet = srcBuf.readUInt32(ref unSize_szDetail);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (unSize_szDetail > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (unSize_szDetail > szDetail_ByteArray.GetLength(0))
            {
                if ( unSize_szDetail <= LENGTH_szDetail)
                {
                    szDetail_ByteArray = new byte[unSize_szDetail];
                }
                else
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1 > unSize_szDetail)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref szDetail_ByteArray, (int)unSize_szDetail);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (0 != szDetail_ByteArray[(int)unSize_szDetail - 1])
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int iLen_szDetail = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szDetail_ByteArray) + 1;
            if (unSize_szDetail != iLen_szDetail)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // Upgrade description follows the same checks with a limit of 256 bytes.
            uint unSize_szUpLvDesc = (uint)0;
            iRet = srcBuf.readUInt32(ref unSize_szUpLvDesc);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (unSize_szUpLvDesc > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (unSize_szUpLvDesc > szUpLvDesc_ByteArray.GetLength(0))
            {
                if ( unSize_szUpLvDesc <= LENGTH_szUpLvDesc)
                {
                    szUpLvDesc_ByteArray = new byte[unSize_szUpLvDesc];
                }
                else
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1 > unSize_szUpLvDesc)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref szUpLvDesc_ByteArray, (int)unSize_szUpLvDesc);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (0 != szUpLvDesc_ByteArray[(int)unSize_szUpLvDesc - 1])
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int iLen_szUpLvDesc = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szUpLvDesc_ByteArray) + 1;
            if (unSize_szUpLvDesc != iLen_szUpLvDesc)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // Numeric fields sit between the upgrade description and the icon text, so they must
            // stay in this position on the wire.
            iRet = srcBuf.readUInt8(ref bType);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readInt32(ref iSubType);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // Fills both use-condition ids in index order. A failure on the second read leaves the
            // first already overwritten.
            for (int i = 0; i < 2; ++i)
            {
                iRet = srcBuf.readInt32(ref SkillUseConditonId[i]);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            iRet = srcBuf.readInt32(ref iChooseTargetType);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // Icon text follows the same checks with the smallest limit, 32 bytes.
            uint unSize_szIcon = (uint)0;
            iRet = srcBuf.readUInt32(ref unSize_szIcon);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (unSize_szIcon > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (unSize_szIcon > szIcon_ByteArray.GetLength(0))
            {
                if ( unSize_szIcon <= LENGTH_szIcon)
                {
                    szIcon_ByteArray = new byte[unSize_szIcon];
                }
                else
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1 > unSize_szIcon)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref szIcon_ByteArray, (int)unSize_szIcon);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (0 != szIcon_ByteArray[(int)unSize_szIcon - 1])
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int iLen_szIcon = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szIcon_ByteArray) + 1;
            if (unSize_szIcon != iLen_szIcon)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The remaining fields are fixed-width numbers with no length or range checks. They
            // are taken as read.
            iRet = srcBuf.readUInt8(ref bSkillShow);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt8(ref bEnergy);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt8(ref bCoolDown);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref dwBuffId);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref dwUpLvCoinCnt);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt8(ref bUpLvHeroCnt);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref dwDefaultTargetType);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt8(ref bShowOnLottery);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // Strings are materialised only here, after every field has been read and checked.
            TransferData();
            return iRet;
        }
    }
    
    /// <summary>
    /// Record that pairs a byte id and a fixed three-byte element code with a skill id and the
    /// skill id and level it requires.
    /// </summary>
    public class BinBattlePoseidonSkillCfg
    {
        public byte bId;
        /// <summary>
        /// Always exactly three bytes. Unlike the length-prefixed text fields, it has no size
        /// prefix and no terminator check.
        /// </summary>
        private byte[] szElement_ByteArray = new byte[3]  ;
        public ushort wSkillId;
        public ushort wNeedSkillId;
        public ushort wNeedSkillLevel;
        public string szElement;

        /// <summary>
        /// Pre-sizes the element array to 3 so unpack can fill it by index without allocating.
        /// </summary>
        public BinBattlePoseidonSkillCfg()
        {
            szElement_ByteArray = new byte[3];
            szElement = string.Empty;
        }

        public static readonly uint BASEVERSION = (uint)1;
        public static readonly uint CURRVERSION = (uint)1;
        /// <summary>
        /// All three element bytes, including any zero bytes among them, are handed to
        /// ToUtf8String, and the array is then dropped.
        /// </summary>
        void TransferData()
        {
            {
                szElement = Assets.Plugins.Common.StringOperator.ToUtf8String(szElement_ByteArray);
                szElement_ByteArray = null;
            }
        }
        
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        /// <summary>
        /// Reads the id, three element bytes and three 16-bit skill values, in that order,
        /// returning the first error met. The element string is set only if all of them succeed.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = srcBuf.readUInt8(ref bId);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // Reads the element one byte at a time into indices 0 to 2. A short buffer stops
            // partway and leaves the earlier bytes written.
            for (int i = 0; i < 3; ++i)
            {
                iRet = srcBuf.readUInt8(ref szElement_ByteArray[i]);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            iRet = srcBuf.readUInt16(ref wSkillId);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt16(ref wNeedSkillId);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt16(ref wNeedSkillLevel);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // szElement is refreshed only after all reads succeed.
            TransferData();
            return iRet;
        }
    }
    
    /// <summary>
    /// Smallest record in this file: a 16-bit id and an 8-bit level, with no text, so its
    /// TransferData has nothing to convert.
    /// </summary>
    public class BinBattleAuspiciousAnimalSkillItemCfg
    {
        public ushort wId;
        public byte bLevel;
        public static readonly uint BASEVERSION = (uint)1;
        public static readonly uint CURRVERSION = (uint)1;
        void TransferData()
        {
        }
        
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        /// <summary>
        /// Reads wId and then bLevel, returning the first error met. The group record calls this
        /// once per slot with its already-clamped cutVer.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = srcBuf.readUInt16(ref wId);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt8(ref bLevel);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            TransferData();
            return iRet;
        }
    }
    
    /// <summary>
    /// Fixed group of two skill items, read back to back with no count prefix.
    /// </summary>
    public class BinBattleAuspiciousAnimalSkillGroupCfg
    {
        /// <summary>
        /// The array length must match the loop bound of 2 in unpack, since every slot is
        /// dereferenced there.
        /// </summary>
        public BinBattleAuspiciousAnimalSkillItemCfg[] astSkill = new BinBattleAuspiciousAnimalSkillItemCfg[2]  ;

        /// <summary>
        /// Fills both slots with fresh item objects so unpack can call into each one without a null
        /// check.
        /// </summary>
        public BinBattleAuspiciousAnimalSkillGroupCfg()
        {
            astSkill = new BinBattleAuspiciousAnimalSkillItemCfg[2];
            for (int i = 0; i < 2; ++i)
            {
                astSkill[i] = new BinBattleAuspiciousAnimalSkillItemCfg();
            }
        }

        public static readonly uint BASEVERSION = (uint)1;
        public static readonly uint CURRVERSION = (uint)1;
        void TransferData()
        {
        }
        
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        /// <summary>
        /// Delegates to each item's unpack in index order and returns the first failure. Items read
        /// before the failure keep their new values.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // The clamped cutVer, not the caller's original value, is passed on to each item.
            for (int i = 0; i < 2; ++i)
            {
                iRet = astSkill[i].unpack(ref srcBuf, cutVer);
                if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            
            TransferData();
            return iRet;
        }
    }
    
    /// <summary>
    /// Round number followed by five fixed groups of two items. The body is ten item records back
    /// to back, each a 16-bit id then an 8-bit level.
    /// </summary>
    public class BinBattleAuspiciousAnimalSkillCfg
    {
        public byte bRound;
        /// <summary>
        /// Length 5 must agree with the loop in unpack.
        /// </summary>
        public BinBattleAuspiciousAnimalSkillGroupCfg[] astGroup = new BinBattleAuspiciousAnimalSkillGroupCfg[5]  ;

        /// <summary>
        /// Creates all five groups, and through their constructors all ten items, so the nested
        /// unpack calls find every slot filled.
        /// </summary>
        public BinBattleAuspiciousAnimalSkillCfg()
        {
            astGroup = new BinBattleAuspiciousAnimalSkillGroupCfg[5];
            for (int i = 0; i < 5; ++i)
            {
                astGroup[i] = new BinBattleAuspiciousAnimalSkillGroupCfg();
            }
        }

        public static readonly uint BASEVERSION = (uint)1;
        public static readonly uint CURRVERSION = (uint)1;
        void TransferData()
        {
        }
        
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        /// <summary>
        /// Reads bRound, then each group in order. Any error from a group or item is returned
        /// unchanged, leaving later groups as they were.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // The round byte comes first on the wire, ahead of all group data.
            iRet = srcBuf.readUInt8(ref bRound);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // Passes the same srcBuf by ref, so each group continues reading where the previous
            // one stopped.
            for (int i = 0; i < 5; ++i)
            {
                iRet = astGroup[i].unpack(ref srcBuf, cutVer);
                if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            
            TransferData();
            return iRet;
        }
    }
    
    /// <summary>
    /// Property record: an id, a flag byte and, for the positive and negative cases, a text byte
    /// followed by an icon name limited to 32 bytes.
    /// </summary>
    public class BinBattleReversePropertyCfg
    {
        public byte bID;
        public byte bCanReverse;
        public byte bPositiveFloatText;
        /// <summary>
        /// Raw positive-icon bytes held until TransferData. Like the other staged arrays, it is
        /// null after a successful unpack.
        /// </summary>
        private byte[] szPositiveIcon_ByteArray  ;
        public byte bNegativeFloatText;
        private byte[] szNegativeIcon_ByteArray  ;
        public string szPositiveIcon;
        public string szNegativeIcon;

        /// <summary>
        /// One-byte arrays let the size checks in unpack run, and force an exact-size allocation
        /// for any icon name longer than an empty string.
        /// </summary>
        public BinBattleReversePropertyCfg()
        {
            szPositiveIcon_ByteArray = new byte[1];
            szNegativeIcon_ByteArray = new byte[1];
            szPositiveIcon = string.Empty;
            szNegativeIcon = string.Empty;
        }

        public static readonly uint BASEVERSION = (uint)1;
        public static readonly uint CURRVERSION = (uint)1;
        public static readonly uint LENGTH_szPositiveIcon = (uint)32;
        public static readonly uint LENGTH_szNegativeIcon = (uint)32;
        void TransferData()
        {
            {
                szPositiveIcon = Assets.Plugins.Common.StringOperator.ToUtf8String(szPositiveIcon_ByteArray);
                szPositiveIcon_ByteArray = null;
            }
            {
                szNegativeIcon = Assets.Plugins.Common.StringOperator.ToUtf8String(szNegativeIcon_ByteArray);
                szNegativeIcon_ByteArray = null;
            }
        }
        
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        /// <summary>
        /// Reads the record in wire order and returns the first error met. The two icon strings
        /// change only when every read has succeeded.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // Wire order is id, flag, positive text byte, positive icon, negative text byte,
            // negative icon. The negative byte sits between the two strings.
            iRet = srcBuf.readUInt8(ref bID);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt8(ref bCanReverse);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt8(ref bPositiveFloatText);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // Positive icon uses the size, buffer, 32-byte limit, non-zero, terminator and length
            // checks. A size of 33 returns TDR_ERR_STR_LEN_TOO_BIG.
            uint unSize_szPositiveIcon = (uint)0;
            iRet = srcBuf.readUInt32(ref unSize_szPositiveIcon);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (unSize_szPositiveIcon > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (unSize_szPositiveIcon > szPositiveIcon_ByteArray.GetLength(0))
            {
                if ( unSize_szPositiveIcon <= LENGTH_szPositiveIcon)
                {
                    szPositiveIcon_ByteArray = new byte[unSize_szPositiveIcon];
                }
                else
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1 > unSize_szPositiveIcon)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref szPositiveIcon_ByteArray, (int)unSize_szPositiveIcon);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (0 != szPositiveIcon_ByteArray[(int)unSize_szPositiveIcon - 1])
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int iLen_szPositiveIcon = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szPositiveIcon_ByteArray) + 1;
            if (unSize_szPositiveIcon != iLen_szPositiveIcon)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // This byte is read only after the positive icon has passed all its checks, so an icon
            // error leaves it unchanged.
            iRet = srcBuf.readUInt8(ref bNegativeFloatText);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // Negative icon goes through the same checks and the same 32-byte limit as the
            // positive icon.
            uint unSize_szNegativeIcon = (uint)0;
            iRet = srcBuf.readUInt32(ref unSize_szNegativeIcon);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (unSize_szNegativeIcon > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (unSize_szNegativeIcon > szNegativeIcon_ByteArray.GetLength(0))
            {
                if ( unSize_szNegativeIcon <= LENGTH_szNegativeIcon)
                {
                    szNegativeIcon_ByteArray = new byte[unSize_szNegativeIcon];
                }
                else
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1 > unSize_szNegativeIcon)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref szNegativeIcon_ByteArray, (int)unSize_szNegativeIcon);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (0 != szNegativeIcon_ByteArray[(int)unSize_szNegativeIcon - 1])
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int iLen_szNegativeIcon = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szNegativeIcon_ByteArray) + 1;
            if (unSize_szNegativeIcon != iLen_szNegativeIcon)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            
            // Both icon strings are converted together here. A failure on the negative icon leaves
            // both strings at their earlier values.
            TransferData();
            return iRet;
        }
    }
    
    
    /// <summary>
    /// Resource record holding an id and two path strings, each limited to 128 bytes including the
    /// terminator.
    /// </summary>
    public class BinBattleGuardForceResourceCfg
    {
        public ushort wId;
        private byte[] szAgePath_ByteArray  ;
        private byte[] szBehaviacPath_ByteArray  ;
        public string szAgePath;
        public string szBehaviacPath;

        /// <summary>
        /// Starts both path arrays at length 1, so any real path of two or more bytes gets an
        /// exactly sized array in unpack.
        /// </summary>
        public BinBattleGuardForceResourceCfg()
        {
            szAgePath_ByteArray = new byte[1];
            szBehaviacPath_ByteArray = new byte[1];
            szAgePath = string.Empty;
            szBehaviacPath = string.Empty;
        }

        public static readonly uint BASEVERSION = (uint)1;
        public static readonly uint CURRVERSION = (uint)1;
        public static readonly uint LENGTH_szAgePath = (uint)128;
        public static readonly uint LENGTH_szBehaviacPath = (uint)128;
        void TransferData()
        {
            {
                szAgePath = Assets.Plugins.Common.StringOperator.ToUtf8String(szAgePath_ByteArray);
                szAgePath_ByteArray = null;
            }
            {
                szBehaviacPath = Assets.Plugins.Common.StringOperator.ToUtf8String(szBehaviacPath_ByteArray);
                szBehaviacPath_ByteArray = null;
            }
        }
        
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        /// <summary>
        /// Reads wId and then both paths, checking each in turn, and returns the first error met.
        /// The path strings are set only at the end.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = srcBuf.readUInt16(ref wId);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // Age path: a 32-bit size that must fit the remaining buffer, be between 1 and 128,
            // and match the terminated length. A 127-character path has size 128 and is the
            // longest accepted.
            uint unSize_szAgePath = (uint)0;
            iRet = srcBuf.readUInt32(ref unSize_szAgePath);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (unSize_szAgePath > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (unSize_szAgePath > szAgePath_ByteArray.GetLength(0))
            {
                if ( unSize_szAgePath <= LENGTH_szAgePath)
                {
                    szAgePath_ByteArray = new byte[unSize_szAgePath];
                }
                else
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1 > unSize_szAgePath)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref szAgePath_ByteArray, (int)unSize_szAgePath);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (0 != szAgePath_ByteArray[(int)unSize_szAgePath - 1])
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int iLen_szAgePath = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szAgePath_ByteArray) + 1;
            if (unSize_szAgePath != iLen_szAgePath)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // Behaviac path repeats those checks and is read only after the age path has passed
            // all of them.
            uint unSize_szBehaviacPath = (uint)0;
            iRet = srcBuf.readUInt32(ref unSize_szBehaviacPath);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (unSize_szBehaviacPath > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (unSize_szBehaviacPath > szBehaviacPath_ByteArray.GetLength(0))
            {
                if ( unSize_szBehaviacPath <= LENGTH_szBehaviacPath)
                {
                    szBehaviacPath_ByteArray = new byte[unSize_szBehaviacPath];
                }
                else
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1 > unSize_szBehaviacPath)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref szBehaviacPath_ByteArray, (int)unSize_szBehaviacPath);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (0 != szBehaviacPath_ByteArray[(int)unSize_szBehaviacPath - 1])
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int iLen_szBehaviacPath = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szBehaviacPath_ByteArray) + 1;
            if (unSize_szBehaviacPath != iLen_szBehaviacPath)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            
            // Both path strings are produced here, and their staged byte arrays are released.
            TransferData();
            return iRet;
        }
    }
}

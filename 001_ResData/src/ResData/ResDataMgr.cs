/*
 * Decodes shop and myth-shop configuration records from a TDR read buffer into plain public
 * fields. Each class's unpack first settles the version, then reads its fields from the shared
 * TdrReadBuf in the same order they are declared, returning the first non-success code it meets.
 * Records that hold other records call the nested unpack partway through their own sequence, so
 * the buffer's read position carries across calls and the field order is the wire format.
 * Length-prefixed C strings land in private byte arrays, and only after every field has been read
 * does TransferData turn them into the public strings and drop the arrays.
 */
using System;
using tsf4g_tdr_csharp;
using UnityEngine;
using Assets.Plugins.Common;

namespace ResData
{
    /// <summary>
    /// Shop record read field by field in declaration order: wID (u16), category (u8), two strings,
    /// page, unlock type (u8 each), unlock parameter (i32), refresh type (u8), a third string, the
    /// nested refresh-time record, max refresh count (i16), refresh money type (u8), three u32 cost
    /// values, two u8 money types and a u32 drop id.
    /// </summary>
    public class ResShopCfg
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        /// <summary>
        /// Caps on the stored length of each string counting its terminating zero, so a shop name
        /// may hold at most 63 text bytes plus the NUL.
        /// </summary>
        public static readonly uint LENGTH_szShopName = 64;
        public static readonly uint LENGTH_szEngName = 64;
        public static readonly uint LENGTH_szPeriodRefreshStartTime = 32;

        public ushort wID;
        public byte bShopCategory;
        /// <summary>
        /// Begins as a one-byte array and is swapped for one of exactly the incoming size when a
        /// longer string arrives; after TransferData it is null and the public string field holds
        /// the text.
        /// </summary>
        byte[] szShopName_ByteArray = new byte[1];
        byte[] szEngName_ByteArray = new byte[1];
        public byte bPageIndex;
        public byte bUnlockType;
        public Int32 iUnlockPara;
        public byte bRefreshType;
        byte[] szPeriodRefreshStartTime_ByteArray = new byte[1];
        public ResShopTimeLoop stRefreshTime = new ResShopTimeLoop();
        public Int16 nMaxRefreshCount;
        public byte bRefreshMoneyType;
        public UInt32 dwRefreshCostNum;
        public UInt32 dwRefreshCostStep;
        public UInt32 dwRefreshCostTop;
        public byte bShowMoneyType1;
        public byte bShowMoneyType2;
        public UInt32 dwRefreshDropID;

        //通过函数转换byte[]的string
        public string szShopName = string.Empty;
        public string szEngName = string.Empty;
        public string szPeriodRefreshStartTime = string.Empty;

        /// <summary>
        /// Runs only as the last step of a successful unpack, so the public strings change only
        /// when the whole record decoded; nulling the byte arrays leaves the strings as the only
        /// copy of the text.
        /// </summary>
        void TransferData()
        {
            szShopName = szShopName_ByteArray.ToUtf8String();
            szShopName_ByteArray = null;

            szEngName = szEngName_ByteArray.ToUtf8String();
            szEngName_ByteArray = null;

            szPeriodRefreshStartTime = szPeriodRefreshStartTime_ByteArray.ToUtf8String();
            szPeriodRefreshStartTime_ByteArray = null;

        }
        /// <summary>
        /// Returns success without touching any field; the initial values come from the field
        /// initializers.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }
        /// <summary>
        /// Returns TDR_NO_ERROR once every field is read, otherwise the first error from a read or
        /// a length check, with the fields read so far already overwritten and the public strings
        /// left as they were.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            // A zero or too-new requested version is pulled down to CURRVERSION; with both
            // constants at 1, any input ends as cutVer 1, which is then also what the nested
            // unpack receives.
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            // With cutVer clamped to at least 1 and BASEVERSION 1, this test passes for every
            // input under the current constants.
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = srcBuf.readUInt16(ref wID);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                return ret;

            ret = srcBuf.readUInt8(ref bShopCategory);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                return ret;

            // Each string arrives as a u32 byte count followed by that many bytes, the count
            // including the terminating zero.
            UInt32 szShopName_PackageLength = 0;
            ret = srcBuf.readUInt32(ref szShopName_PackageLength);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                return ret;
            // Checked before the size cap, so a count of 100 with only 10 bytes left yields
            // SHORT_BUF rather than STR_LEN_TOO_BIG.
            if ((int)szShopName_PackageLength > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            // The array only grows; a count that fits the current array reuses it, and a count
            // over LENGTH_szShopName is refused before anything is read.
            if ((int)szShopName_PackageLength > szShopName_ByteArray.GetLength(0))
            {
                if ((int)szShopName_PackageLength <= LENGTH_szShopName)
                    szShopName_ByteArray = new byte[szShopName_PackageLength];
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            // A zero count fails here because even an empty string must carry its terminator, so
            // the smallest accepted count is 1.
            if (1 > szShopName_PackageLength)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            ret = srcBuf.readCString(ref szShopName_ByteArray, (int)szShopName_PackageLength);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                return ret;
            // The last byte read must be the NUL; a count of 5 with bytes H,e,l,l,o fails here.
            if (szShopName_ByteArray[szShopName_PackageLength - 1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // Catches zeros inside the text: for a count of 6 with "He\0lo\0", cstrlen gives 2,
            // plus 1 is 3, not 6, so it conflicts; "Hello\0" gives 5 + 1 = 6 and passes.
            int szShopName_cstrlen = TdrTypeUtil.cstrlen(szShopName_ByteArray) + 1;
            if (szShopName_PackageLength != szShopName_cstrlen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            // Same checks as the shop name, with a cap of 64 bytes including the terminator.
            UInt32 szEngName_PackageLength = 0;
            ret = srcBuf.readUInt32(ref szEngName_PackageLength);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                return ret;
            if ((int)szEngName_PackageLength > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if ((int)szEngName_PackageLength > szEngName_ByteArray.GetLength(0))
            {
                if ((int)szEngName_PackageLength <= LENGTH_szEngName)
                    szEngName_ByteArray = new byte[szEngName_PackageLength];
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1 > szEngName_PackageLength)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            ret = srcBuf.readCString(ref szEngName_ByteArray, (int)szEngName_PackageLength);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                return ret;
            if (szEngName_ByteArray[szEngName_PackageLength - 1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int szEngName_cstrlen = TdrTypeUtil.cstrlen(szEngName_ByteArray) + 1;
            if (szEngName_PackageLength != szEngName_cstrlen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            // Page index, unlock type, unlock parameter and refresh type follow as fixed-width
            // values with no range checks.
            ret = srcBuf.readUInt8(ref bPageIndex);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                return ret;

            ret = srcBuf.readUInt8(ref bUnlockType);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                return ret;

            ret = srcBuf.readInt32(ref iUnlockPara);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                return ret;

            ret = srcBuf.readUInt8(ref bRefreshType);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                return ret;

            // Same string checks again, capped at 32 bytes including the terminator.
            UInt32 szPeriodRefreshStartTime_PackageLength = 0;
            ret = srcBuf.readUInt32(ref szPeriodRefreshStartTime_PackageLength);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                return ret;
            if ((int)szPeriodRefreshStartTime_PackageLength > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if ((int)szPeriodRefreshStartTime_PackageLength > szPeriodRefreshStartTime_ByteArray.GetLength(0))
            {
                if ((int)szPeriodRefreshStartTime_PackageLength <= LENGTH_szPeriodRefreshStartTime)
                    szPeriodRefreshStartTime_ByteArray = new byte[szPeriodRefreshStartTime_PackageLength];
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1 > szPeriodRefreshStartTime_PackageLength)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            ret = srcBuf.readCString(ref szPeriodRefreshStartTime_ByteArray, (int)szPeriodRefreshStartTime_PackageLength);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                return ret;
            if (szPeriodRefreshStartTime_ByteArray[szPeriodRefreshStartTime_PackageLength - 1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int szPeriodRefreshStartTime_cstrlen = TdrTypeUtil.cstrlen(szPeriodRefreshStartTime_ByteArray) + 1;
            if (szPeriodRefreshStartTime_PackageLength != szPeriodRefreshStartTime_cstrlen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            // The nested record reads straight from the current buffer position, so it must stay
            // between the third string and nMaxRefreshCount to keep the wire order.
            ret = stRefreshTime.unpack(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                return ret;

            // Read as signed 16-bit, unlike the unsigned fields around it.
            ret = srcBuf.readInt16(ref nMaxRefreshCount);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                return ret;

            ret = srcBuf.readUInt8(ref bRefreshMoneyType);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                return ret;

            ret = srcBuf.readUInt32(ref dwRefreshCostNum);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                return ret;

            ret = srcBuf.readUInt32(ref dwRefreshCostStep);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                return ret;

            ret = srcBuf.readUInt32(ref dwRefreshCostTop);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                return ret;

            ret = srcBuf.readUInt8(ref bShowMoneyType1);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                return ret;

            ret = srcBuf.readUInt8(ref bShowMoneyType2);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                return ret;

            ret = srcBuf.readUInt32(ref dwRefreshDropID);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                return ret;

            // Reached only when every read above succeeded.
            TransferData();

            return ret;

        }
    }

    /// <summary>
    /// Icon entry read as a u32 id, a u8 slot type and two length-prefixed C strings, each capped
    /// at 32 bytes including the terminator.
    /// </summary>
    public class ResMythShopIconConf
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public static readonly uint LENGTH_szIcon = 32;
        public static readonly uint LENGTH_szShowName = 32;

        public UInt32 dwID;
        public byte bSlotType;
        /// <summary>
        /// Same lifecycle as the shop buffers: one byte at first, reallocated to the incoming size
        /// when larger, null after TransferData.
        /// </summary>
        byte[] szIcon_ByteArray = new byte[1];
        byte[] szShowName_ByteArray = new byte[1];

        //通过函数转换byte[]的string
        public string szIcon = string.Empty;
        public string szShowName = string.Empty;

        void TransferData()
        {
            szIcon = szIcon_ByteArray.ToUtf8String();
            szIcon_ByteArray = null;

            szShowName = szShowName_ByteArray.ToUtf8String();
            szShowName_ByteArray = null;

        }
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = srcBuf.readUInt32(ref dwID);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                return ret;

            ret = srcBuf.readUInt8(ref bSlotType);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                return ret;

            // Same count, buffer-size, cap, terminator and cstrlen checks as the shop strings; a
            // count of 0 fails as too small and 33 as too big.
            UInt32 szIcon_PackageLength = 0;
            ret = srcBuf.readUInt32(ref szIcon_PackageLength);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                return ret;
            if ((int)szIcon_PackageLength > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if ((int)szIcon_PackageLength > szIcon_ByteArray.GetLength(0))
            {
                if ((int)szIcon_PackageLength <= LENGTH_szIcon)
                    szIcon_ByteArray = new byte[szIcon_PackageLength];
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1 > szIcon_PackageLength)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            ret = srcBuf.readCString(ref szIcon_ByteArray, (int)szIcon_PackageLength);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                return ret;
            if (szIcon_ByteArray[szIcon_PackageLength - 1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int szIcon_cstrlen = TdrTypeUtil.cstrlen(szIcon_ByteArray) + 1;
            if (szIcon_PackageLength != szIcon_cstrlen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            UInt32 szShowName_PackageLength = 0;
            ret = srcBuf.readUInt32(ref szShowName_PackageLength);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                return ret;
            if ((int)szShowName_PackageLength > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if ((int)szShowName_PackageLength > szShowName_ByteArray.GetLength(0))
            {
                if ((int)szShowName_PackageLength <= LENGTH_szShowName)
                    szShowName_ByteArray = new byte[szShowName_PackageLength];
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1 > szShowName_PackageLength)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            ret = srcBuf.readCString(ref szShowName_ByteArray, (int)szShowName_PackageLength);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                return ret;
            if (szShowName_ByteArray[szShowName_PackageLength - 1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int szShowName_cstrlen = TdrTypeUtil.cstrlen(szShowName_ByteArray) + 1;
            if (szShowName_PackageLength != szShowName_cstrlen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            TransferData();

            return ret;

        }
    }

    /// <summary>
    /// Item list read as a u16 count followed by that many ResAward records, at most 3.
    /// </summary>
    public class ResMythShopItemList
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        public ushort wCount;
        /// <summary>
        /// Holds one default entry from the start; its length can exceed wCount, so readers must
        /// bound loops by wCount, not by astList.Length.
        /// </summary>
        public ResAward[] astList = new ResAward[1] { new ResAward()};

        void TransferData()
        {

        }
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // The count is stored in wCount before the limit check, so a rejected count of 4 still
            // stays in the field.
            ret = srcBuf.readUInt16(ref wCount);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                return ret;
            // A count of 4 or more returns TDR_ERR_REFER_SURPASS_COUNT before any entry is read.
            if (3 < wCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }


            // Reallocates only when more entries are needed: a count of 2 with the default
            // one-entry array builds a fresh array of two new ResAward objects, while a count of 1
            // reuses the existing entry in place.
            if (astList.Length < wCount)
            {
                astList = new ResAward[wCount];
                for (int i = 0; i < wCount; i++)
                {
                    astList[i] = new ResAward();
                }
            }
            // Each award unpacks in turn from the same buffer with the clamped version; a failure
            // in entry i leaves entries before i refreshed and the rest untouched.
            for(int i=0; i < wCount; i++)
            {
                ret = astList[i].unpack(ref srcBuf, cutVer);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                    return ret;
            }
            
            TransferData();

            return ret;

        }
    }

    /// <summary>
    /// Goods entry read in declaration order: id, down and up limits (u32), slot type (u8), max buy
    /// count (u32), category (u8), the nested sell list, original price and direct-pay id (u32),
    /// discount rate (u8) and discount price (u32).
    /// </summary>
    public class ResMythShopGoodsConf
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        public UInt32 dwID;
        public UInt32 dwDownLimit;
        public UInt32 dwUpLimit;
        public byte bSlotType;
        public UInt32 dwMaxBuyCount;
        public byte bCategory;
        public ResMythShopItemList stSellItemList = new ResMythShopItemList();
        public UInt32 dwOriginalPrice;
        public UInt32 dwPayDirectlyID;
        public byte bDiscountRate;
        public UInt32 dwDiscountPrice;

        void TransferData()
        {

        }
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = srcBuf.readUInt32(ref dwID);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                return ret;

            ret = srcBuf.readUInt32(ref dwDownLimit);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                return ret;

            ret = srcBuf.readUInt32(ref dwUpLimit);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                return ret;

            ret = srcBuf.readUInt8(ref bSlotType);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                return ret;

            ret = srcBuf.readUInt32(ref dwMaxBuyCount);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                return ret;

            ret = srcBuf.readUInt8(ref bCategory);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                return ret;

            // The variable-length list sits mid-record, so the price fields after it are read only
            // once all its awards have been consumed.
            ret = stSellItemList.unpack(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                return ret;

            ret = srcBuf.readUInt32(ref dwOriginalPrice);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                return ret;

            ret = srcBuf.readUInt32(ref dwPayDirectlyID);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                return ret;

            ret = srcBuf.readUInt8(ref bDiscountRate);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                return ret;

            ret = srcBuf.readUInt32(ref dwDiscountPrice);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                return ret;

            TransferData();

            return ret;

        }
    }

    /// <summary>
    /// One discount step, a u32 rate followed by a u8 discount rate, with no range checks.
    /// </summary>
    public class ResMythShopDiscountParam
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        public UInt32 dwRate;
        public byte bDiscountRate;

        void TransferData()
        {

        }
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }
        /// <summary>
        /// Fixed five-byte record; the first failed read returns its error.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = srcBuf.readUInt32(ref dwRate);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                return ret;

            ret = srcBuf.readUInt8(ref bDiscountRate);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                return ret;

            TransferData();

            return ret;

        }
    }

    /// <summary>
    /// Discount table read as id, down and up limits, then a u32 count of steps followed by that
    /// many parameter records, at most 4.
    /// </summary>
    public class ResMythShopDiscountConf
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        public UInt32 dwID;
        public UInt32 dwDownLimit;
        public UInt32 dwUpLimit;
        public UInt32 dwIntervalNum;
        /// <summary>
        /// Starts with one default entry; as with the item list, dwIntervalNum rather than the
        /// array length tells how many entries are current.
        /// </summary>
        public ResMythShopDiscountParam[] astDiscountList = new ResMythShopDiscountParam[1] { new ResMythShopDiscountParam() };
        void TransferData()
        {

        }
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = srcBuf.readUInt32(ref dwID);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                return ret;

            ret = srcBuf.readUInt32(ref dwDownLimit);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                return ret;

            ret = srcBuf.readUInt32(ref dwUpLimit);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                return ret;

            ret = srcBuf.readUInt32(ref dwIntervalNum);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                return ret;
            // A count of 5 or more returns TDR_ERR_REFER_SURPASS_COUNT with nothing after it read,
            // though dwIntervalNum already holds the count.
            if (4 < dwIntervalNum)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }


            // Grows only when the existing array is too short: a count of 3 over the default
            // single entry makes three fresh records, while a count of 0 reads nothing and leaves
            // the old entries in place.
            if (astDiscountList.Length < dwIntervalNum)
            {
                astDiscountList = new ResMythShopDiscountParam[dwIntervalNum];
                for (int i = 0; i < dwIntervalNum; i++)
                {
                    astDiscountList[i] = new ResMythShopDiscountParam();
                }
            }
            // Each step unpacks from the shared buffer in order; the first failure ends the loop
            // and is returned.
            for (int i = 0; i < dwIntervalNum; i++)
            {
                ret = astDiscountList[i].unpack(ref srcBuf, cutVer);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                    return ret;
            }

            TransferData();

            return ret;

        }
    }

    /// <summary>
    /// Fixed record of three u32 values, id, prop id and hero id, read in that order.
    /// </summary>
    public class ResMythShopHeroFragmentConf
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        public UInt32 dwID;
        public UInt32 dwPropID;
        public UInt32 dwHeroID;

        void TransferData()
        {

        }
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = srcBuf.readUInt32(ref dwID);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                return ret;

            ret = srcBuf.readUInt32(ref dwPropID);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                return ret;

            ret = srcBuf.readUInt32(ref dwHeroID);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                return ret;

            TransferData();

            return ret;

        }
    }

    /// <summary>
    /// Fixed id and value pair, two u32 reads and nothing else.
    /// </summary>
    public class ResMythShopConstValueConf
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        public UInt32 dwID;
        public UInt32 dwValue;

        void TransferData()
        {

        }
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = srcBuf.readUInt32(ref dwID);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                return ret;

            ret = srcBuf.readUInt32(ref dwValue);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                return ret;

            TransferData();

            return ret;

        }
    }

    /// <summary>
    /// Myth-shop settings read as u16 id, u8 max refresh time, three u32 values, then a u8 slot
    /// count followed by one byte per slot, at most 8.
    /// </summary>
    public class ResMythShopCfg
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        public ushort wID;
        public byte bMaxRefreshTime;
        public UInt32 dwShareAwardID;
        public UInt32 dwStartTime;
        public UInt32 dwEndTime;
        public byte bGoodsSlotNum;
        /// <summary>
        /// Holds raw one-byte slot values rather than a length-prefixed C string; no terminator is
        /// read or checked for it.
        /// </summary>
        byte[] szSlotList_ByteArray = new byte[1] { 0 };

        //通过函数转换byte[]的string
        public string szSlotList = string.Empty;


        void TransferData()
        {
            szSlotList = szSlotList_ByteArray.ToUtf8String();
            szSlotList_ByteArray = null;

        }

        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = srcBuf.readUInt16(ref wID);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                return ret;

            ret = srcBuf.readUInt8(ref bMaxRefreshTime);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                return ret;

            ret = srcBuf.readUInt32(ref dwShareAwardID);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                return ret;

            ret = srcBuf.readUInt32(ref dwStartTime);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                return ret;

            ret = srcBuf.readUInt32(ref dwEndTime);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                return ret;

            // The slot count is stored before its limit check, so a rejected value stays in
            // bGoodsSlotNum.
            ret = srcBuf.readUInt8(ref bGoodsSlotNum);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                return ret;
            // A slot count of 9 or more returns TDR_ERR_REFER_SURPASS_COUNT before any slot byte
            // is read.
            if (8 < bGoodsSlotNum)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }


            // Grows to exactly bGoodsSlotNum bytes when the current array is shorter; a count of 0
            // keeps the initial single zero byte, which TransferData then converts.
            if (szSlotList_ByteArray.Length < bGoodsSlotNum)
            {
                szSlotList_ByteArray = new byte[bGoodsSlotNum];
            }
            // One u8 read per slot straight into the array, so 3 slots consume exactly 3 bytes
            // from the buffer.
            for (int i = 0; i < bGoodsSlotNum; i++)
            {
                ret = srcBuf.readUInt8(ref szSlotList_ByteArray[i]);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                    return ret;
            }

            // Converts the whole byte array, including any bytes past bGoodsSlotNum left in a
            // larger array, into szSlotList and then drops the array.
            TransferData();

            return ret;

        }
    }

   
}

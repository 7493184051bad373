/*
 * Decodes one gem resonance level from a TDR read buffer. The constructor must run first to create
 * the two nested cost items and the one-byte name buffer that unpack fills. unpack clamps the cut
 * version, reads the type and level bytes, then a length-prefixed zero-terminated name, then the
 * rate, level type, money fields and two cost items, returning the first error code. The name is
 * read between the level and dwAttrRate, not in the order the fields are declared, and
 * TransferData builds szGemResonanceName only after every read succeeds.
 */
namespace ResData
{

    public class ResGemResonanceConf
    {
        // 基础版本
        public static readonly uint BASEVERSION = 1;

        // 当前版本
        public static readonly uint CURRVERSION = 1;

        // szGemResonanceName字符串长度限制
        public static readonly uint LENGTH_szGemResonanceName = 32;

        // 元素： bGemType
        public byte bGemType;
        // 元素： bGemResonanceLevel
        public byte bGemResonanceLevel;
        // 元素： dwAttrRate
        public uint dwAttrRate;
        // 元素： bAttrLevelType
        public byte bAttrLevelType;
        // 元素： wCostMoneyType
        public ushort wCostMoneyType;
        // 元素： dwCostMoneyNum
        public uint dwCostMoneyNum;
        // 元素： astCostProp
        public ResCostItem[] astCostProp;

        /// <summary>
        /// Holds the raw name bytes between readCString and TransferData, which converts them to
        /// UTF-8 and sets this field to null.
        /// </summary>
        private byte[] szGemResonanceName_ByteArray;


        // 元素： szGemResonanceName
        public string szGemResonanceName;

        private void TransferData()
        {
            szGemResonanceName = Assets.Plugins.Common.StringOperator.ToUtf8String(szGemResonanceName_ByteArray);
            szGemResonanceName_ByteArray = null;
        }

        // 构造函数
        public ResGemResonanceConf()
        {
            // 数组变量初始化
            astCostProp = new ResCostItem[2];
            // Exactly two cost items, matching the count that unpack reads into in place.
            for(int i=0;i<2;i++)
            {
                astCostProp[i] = new ResCostItem();
            }

            // 组装变量初始化
            szGemResonanceName_ByteArray = new byte[1];

            // Starts empty so the name is never null before a successful unpack.
            szGemResonanceName = string.Empty;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // 0 or a cutVer above CURRVERSION becomes CURRVERSION, so with both constants at 1 a
            // request of 2 becomes 1.
            if (0 == cutVer || CURRVERSION < cutVer) cutVer = CURRVERSION;
            if (BASEVERSION > cutVer) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;


            {
                iRet = srcBuf.readUInt8(ref this.bGemType);
                if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return iRet;
            }

            {
                iRet = srcBuf.readUInt8(ref this.bGemResonanceLevel);
                if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return iRet;
            }

            // The name is a 32-bit byte count followed by that many bytes ending in zero.
            uint szGemResonanceName_Len = 0;
            {
                iRet = srcBuf.readUInt32(ref szGemResonanceName_Len);
                if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return iRet;
            }
            // A declared length of 20 with 12 bytes left fails here before any size check.
            if (srcBuf.getLeftSize() < (int)szGemResonanceName_Len)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if ((int)szGemResonanceName_Len > szGemResonanceName_ByteArray.GetLength(0))
            {
                // Lengths above the 32-byte limit return TDR_ERR_STR_LEN_TOO_BIG; a length of 0
                // passes this step but is rejected just below.
                if ((uint)szGemResonanceName_Len <= LENGTH_szGemResonanceName) szGemResonanceName_ByteArray = new byte[(uint)szGemResonanceName_Len];
                else return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if (1 > szGemResonanceName_Len)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref this.szGemResonanceName_ByteArray, (int) szGemResonanceName_Len);
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return iRet;
            if (szGemResonanceName_ByteArray[szGemResonanceName_Len - 1] != 0)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // With a length of 6, the bytes must hold five non-zero bytes then the terminator; an
            // earlier zero makes cstrlen plus one smaller than 6 and returns
            // TDR_ERR_STR_LEN_CONFLICT.
            int szGemResonanceName_Count = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szGemResonanceName_ByteArray) + 1;
            if (szGemResonanceName_Len != szGemResonanceName_Count)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            {
                iRet = srcBuf.readUInt32(ref this.dwAttrRate);
                if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return iRet;
            }

            {
                iRet = srcBuf.readUInt8(ref this.bAttrLevelType);
                if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return iRet;
            }

            {
                iRet = srcBuf.readUInt16(ref this.wCostMoneyType);
                if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return iRet;
            }

            {
                iRet = srcBuf.readUInt32(ref this.dwCostMoneyNum);
                if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return iRet;
            }

            for (int i = 0; i < 2; ++i)
            {
                // Each cost item decodes itself with the clamped cutVer; a failure stops the
                // record before TransferData, leaving the previous name string in place.
                iRet = astCostProp[i].unpack(ref srcBuf, cutVer);
                if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return iRet;
            }

            TransferData();

            return iRet;
        }
    }
}

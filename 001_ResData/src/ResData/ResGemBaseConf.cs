/*
 * Decodes one gem definition from a TDR read buffer: fixed-size numbers, two nested cost items,
 * five nested attribute entries, then four length-prefixed, zero-terminated strings. The
 * constructor must run first, since unpack writes into the nested objects and the one-byte scratch
 * arrays it creates. unpack reads every field in a fixed order and returns the first error code.
 * Each string goes through the same checks on declared length, space left in the buffer, size
 * limit and terminator. Only when all reads pass does TransferData turn the four byte arrays into
 * UTF-8 strings and drop the arrays.
 */
namespace ResData
{

    public class ResGemBaseConf
    {
        // 基础版本
        public static readonly uint BASEVERSION = 1;

        // 当前版本
        public static readonly uint CURRVERSION = 1;

        // szName字符串长度限制
        public static readonly uint LENGTH_szName = 32;

        // szJAName字符串长度限制
        public static readonly uint LENGTH_szJAName = 32;

        // szDesc字符串长度限制
        public static readonly uint LENGTH_szDesc = 256;

        // szTexturePath字符串长度限制
        public static readonly uint LENGTH_szTexturePath = 64;

        // 元素： dwGemID
        public uint dwGemID;
        // 元素： bGemType
        public byte bGemType;
        // 元素： wCostMoneyType
        public ushort wCostMoneyType;
        // 元素： dwCostMoneyNum
        public uint dwCostMoneyNum;
        // 元素： astCostProp
        public ResCostItem[] astCostProp;
        // 元素： astAttrList
        public ResHeroPalaceAttr[] astAttrList;
        // 元素： bAttrLevelType
        public byte bAttrLevelType;
        // 元素： bGemSubType
        public byte bGemSubType;
        // 元素： bPointPage
        public byte bPointPage;
        // 元素： iPointXOffset
        public int iPointXOffset;
        // 元素： iPointYOffset
        public int iPointYOffset;
        // 元素： nSize
        public short nSize;

        /// <summary>
        /// Scratch buffers for the raw bytes of the four strings; unpack reads into them and
        /// TransferData converts them and then sets them to null.
        /// </summary>
        private byte[] szName_ByteArray;
        private byte[] szJAName_ByteArray;
        private byte[] szDesc_ByteArray;
        private byte[] szTexturePath_ByteArray;


        // 元素： szName
        public string szName;
        // 元素： szJAName
        public string szJAName;
        // 元素： szDesc
        public string szDesc;
        // 元素： szTexturePath
        public string szTexturePath;

        private void TransferData()
        {
            // Runs at the end of a successful unpack; each array holds the bytes read by
            // readCString including the terminating zero, and is set to null once its string is
            // built.
            szName = Assets.Plugins.Common.StringOperator.ToUtf8String(szName_ByteArray);
            szName_ByteArray = null;
            szJAName = Assets.Plugins.Common.StringOperator.ToUtf8String(szJAName_ByteArray);
            szJAName_ByteArray = null;
            szDesc = Assets.Plugins.Common.StringOperator.ToUtf8String(szDesc_ByteArray);
            szDesc_ByteArray = null;
            szTexturePath = Assets.Plugins.Common.StringOperator.ToUtf8String(szTexturePath_ByteArray);
            szTexturePath_ByteArray = null;
        }

        // 构造函数
        public ResGemBaseConf()
        {
            // 数组变量初始化
            astCostProp = new ResCostItem[2];
            // Two cost items and five attribute entries are allocated up front because unpack
            // calls unpack on each element in place and reads exactly these counts from the
            // buffer.
            for(int i=0;i<2;i++)
            {
                astCostProp[i] = new ResCostItem();
            }
            astAttrList = new ResHeroPalaceAttr[5];
            for(int i=0;i<5;i++)
            {
                astAttrList[i] = new ResHeroPalaceAttr();
            }

            // 组装变量初始化
            szName_ByteArray = new byte[1];
            // Scratch arrays start at one byte, enough for an empty string that is just its
            // terminator; unpack allocates a larger array when a declared length exceeds the
            // current size.
            szJAName_ByteArray = new byte[1];
            szDesc_ByteArray = new byte[1];
            szTexturePath_ByteArray = new byte[1];

            // Public strings start empty so a record that has not been unpacked, or whose unpack
            // stopped before TransferData, reads as empty text rather than null.
            szName = string.Empty;
            szJAName = string.Empty;
            szDesc = string.Empty;
            szTexturePath = string.Empty;
        }

        /// <summary>
        /// Returns TDR_NO_ERROR and changes nothing; all set-up happens in the constructor.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // 0 or any cutVer above CURRVERSION becomes CURRVERSION; with both constants at 1, a
            // requested 4 becomes 1. The clamped value is also what the nested unpack calls
            // receive.
            if (0 == cutVer || CURRVERSION < cutVer) cutVer = CURRVERSION;
            if (BASEVERSION > cutVer) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;


            {
                // Fields are read in this exact order with these widths (4, 1, 2, 4 bytes so far),
                // so the buffer layout must match it; the first failing read returns its code and
                // leaves later fields untouched.
                iRet = srcBuf.readUInt32(ref this.dwGemID);
                if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return iRet;
            }

            {
                iRet = srcBuf.readUInt8(ref this.bGemType);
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

            // Each element decodes itself from the same buffer with the clamped cutVer; an error
            // from any element stops the whole record.
            for (int i = 0; i < 2; ++i)
            {
                iRet = astCostProp[i].unpack(ref srcBuf, cutVer);
                if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return iRet;
            }

            for (int i = 0; i < 5; ++i)
            {
                iRet = astAttrList[i].unpack(ref srcBuf, cutVer);
                if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return iRet;
            }

            {
                iRet = srcBuf.readUInt8(ref this.bAttrLevelType);
                if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return iRet;
            }

            {
                iRet = srcBuf.readUInt8(ref this.bGemSubType);
                if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return iRet;
            }

            {
                iRet = srcBuf.readUInt8(ref this.bPointPage);
                if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return iRet;
            }

            {
                // The two offsets and nSize are signed, unlike the fields above.
                iRet = srcBuf.readInt32(ref this.iPointXOffset);
                if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return iRet;
            }

            {
                iRet = srcBuf.readInt32(ref this.iPointYOffset);
                if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return iRet;
            }

            {
                // nSize is the last fixed-size field; everything after it is length-prefixed.
                iRet = srcBuf.readInt16(ref this.nSize);
                if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return iRet;
            }

            // Each string is sent as a 32-bit byte count followed by that many bytes, the last of
            // which must be zero.
            uint szName_Len = 0;
            {
                iRet = srcBuf.readUInt32(ref szName_Len);
                if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return iRet;
            }
            // The space check comes before the size limit, so a declared length of 40 with only 10
            // bytes left returns TDR_ERR_SHORT_BUF_FOR_READ rather than TDR_ERR_STR_LEN_TOO_BIG.
            if (srcBuf.getLeftSize() < (int)szName_Len)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if ((int)szName_Len > szName_ByteArray.GetLength(0))
            {
                // Grows the array to exactly the declared length when it fits the 32-byte limit; a
                // length of 33 or more returns TDR_ERR_STR_LEN_TOO_BIG.
                if ((uint)szName_Len <= LENGTH_szName) szName_ByteArray = new byte[(uint)szName_Len];
                else return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            // A length of 0 is rejected, since even an empty string needs its terminator byte.
            if (1 > szName_Len)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref this.szName_ByteArray, (int) szName_Len);
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return iRet;
            // The last byte read must be zero; for a length of 5, bytes "abcd" followed by 0 pass
            // this test.
            if (szName_ByteArray[szName_Len - 1] != 0)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // Catches an embedded zero: for a length of 5, bytes a, b, 0, d, 0 give a cstrlen of
            // 2, so the count is 3 and the record is rejected, while a, b, c, d, 0 give 4 plus 1
            // and pass.
            int szName_Count = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szName_ByteArray) + 1;
            if (szName_Len != szName_Count)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            // Same sequence of checks as szName, with the 32-byte limit of LENGTH_szJAName.
            uint szJAName_Len = 0;
            {
                iRet = srcBuf.readUInt32(ref szJAName_Len);
                if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return iRet;
            }
            if (srcBuf.getLeftSize() < (int)szJAName_Len)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if ((int)szJAName_Len > szJAName_ByteArray.GetLength(0))
            {
                if ((uint)szJAName_Len <= LENGTH_szJAName) szJAName_ByteArray = new byte[(uint)szJAName_Len];
                else return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if (1 > szJAName_Len)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref this.szJAName_ByteArray, (int) szJAName_Len);
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return iRet;
            if (szJAName_ByteArray[szJAName_Len - 1] != 0)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int szJAName_Count = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szJAName_ByteArray) + 1;
            if (szJAName_Len != szJAName_Count)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            // Same checks again; the description may take up to 256 bytes including its
            // terminator.
            uint szDesc_Len = 0;
            {
                iRet = srcBuf.readUInt32(ref szDesc_Len);
                if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return iRet;
            }
            if (srcBuf.getLeftSize() < (int)szDesc_Len)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if ((int)szDesc_Len > szDesc_ByteArray.GetLength(0))
            {
                if ((uint)szDesc_Len <= LENGTH_szDesc) szDesc_ByteArray = new byte[(uint)szDesc_Len];
                else return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if (1 > szDesc_Len)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref this.szDesc_ByteArray, (int) szDesc_Len);
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return iRet;
            if (szDesc_ByteArray[szDesc_Len - 1] != 0)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int szDesc_Count = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szDesc_ByteArray) + 1;
            if (szDesc_Len != szDesc_Count)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            // Last string in the record, limited to 64 bytes including the terminator.
            uint szTexturePath_Len = 0;
            {
                iRet = srcBuf.readUInt32(ref szTexturePath_Len);
                if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return iRet;
            }
            if (srcBuf.getLeftSize() < (int)szTexturePath_Len)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if ((int)szTexturePath_Len > szTexturePath_ByteArray.GetLength(0))
            {
                if ((uint)szTexturePath_Len <= LENGTH_szTexturePath) szTexturePath_ByteArray = new byte[(uint)szTexturePath_Len];
                else return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if (1 > szTexturePath_Len)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref this.szTexturePath_ByteArray, (int) szTexturePath_Len);
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return iRet;
            if (szTexturePath_ByteArray[szTexturePath_Len - 1] != 0)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int szTexturePath_Count = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szTexturePath_ByteArray) + 1;
            if (szTexturePath_Len != szTexturePath_Count)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // Reached only when every field and string has been read and checked, so the public
            // strings change only on full success.
            TransferData();

            return iRet;
        }
    }
}

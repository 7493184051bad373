/*
 * Decodes a record from a TdrReadBuf in a fixed order: dwLevel, two length-prefixed
 * zero-terminated byte strings (szCondDesc, szLevelDesc), a nested ResCond, three UInt32 values,
 * then a byte count bAwardNum capped at 4 and that many ResAward records. unpack returns the first
 * error code any step gives and passes its clamped cutVer into each nested unpack. The strings are
 * collected as bytes in private arrays, and TransferData turns them into the public string fields
 * only after every read succeeds. The constructor's one-byte arrays, stCond and one-entry astAward
 * must exist before unpack runs.
 */
using System;
using tsf4g_tdr_csharp;

namespace ResData
{
    ///<summary>
    ///TDR定义的结构体 ResSocialDegreeConf
    ///</summary>
    public class ResSocialDegreeConf
    {
        /// <summary>
        /// Creates every nested object and buffer that unpack touches. szCondDesc and szLevelDesc
        /// start empty and keep that value until a full unpack succeeds.
        /// </summary>
        public ResSocialDegreeConf()
        {
            this.szCondDesc_ByteArray = new byte[1];
            this.szLevelDesc_ByteArray = new byte[1];
            this.stCond = new ResData.ResCond();
            this.astAward = new ResData.ResAward[1];
            this.astAward[0] = new ResData.ResAward();
            this.szCondDesc = string.Empty;
            this.szLevelDesc = string.Empty;
        }
        public static readonly UInt32 BASEVERSION = 1u;
        public static readonly UInt32 CURRVERSION = 1u;
        /// <summary>
        /// Caps on each string's declared byte count, terminator included: up to 64 for szCondDesc
        /// and up to 512 for szLevelDesc.
        /// </summary>
        public static readonly UInt32 LENGTH_szCondDesc = 64u;
        public static readonly UInt32 LENGTH_szLevelDesc = 512u;
        /// <summary>
        /// 从网络包或文件中提取的字符数组转换包含的字符串
        /// </summary>
        private void TransferData()
        {
            // Each array is converted with StringOperator.ToUtf8String and then set to null.
            this.szCondDesc = Assets.Plugins.Common.StringOperator.ToUtf8String(szCondDesc_ByteArray);
            szCondDesc_ByteArray = null;
            this.szLevelDesc = Assets.Plugins.Common.StringOperator.ToUtf8String(szLevelDesc_ByteArray);
            szLevelDesc_ByteArray = null;
        }
        /// <summary>
        /// 此方法自动构造新结构体实例时初始化结构体值
        /// </summary>
        /// <returns>错误类型，成功时返回TdrError.ErrorType.TDR_NO_ERROR枚举值</returns>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        /// <summary>
        /// 从网络包中提取表示结构体ResSocialDegreeConf自身的数据
        /// </summary>
        /// <param name = "srcBuf">存储数据的字节流</param>
        /// <param name="cutVer">版本截取号</param>
        /// <returns>错误类型，成功时返回TdrError.ErrorType.TDR_NO_ERROR枚举值</returns>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // With both version constants at 1, a cutVer of 0 or 2 clamps to 1.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = srcBuf.readUInt32(ref this.dwLevel);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            {
                // Byte count for szCondDesc, read before its bytes; it includes the terminating
                // zero.
                UInt32 dwszCondDescLen = 0;
                iRet = srcBuf.readUInt32(ref dwszCondDescLen);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                // A count beyond getLeftSize fails with TDR_ERR_SHORT_BUF_FOR_READ before any
                // allocation.
                if ((int)dwszCondDescLen > srcBuf.getLeftSize())
                {
                    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                }
                // Grows to exactly the count only if the current array is shorter; e.g. count 20
                // allocates 20 bytes, while count 65 returns TDR_ERR_STR_LEN_TOO_BIG.
                if ((int)dwszCondDescLen > this.szCondDesc_ByteArray.GetLength(0))
                {
                    if (dwszCondDescLen <= LENGTH_szCondDesc)
                    {
                        this.szCondDesc_ByteArray = new byte[dwszCondDescLen];
                    }
                    else
                    {
                        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                    }
                }
                // Zero fails because the terminator needs at least one byte.
                if (1u > dwszCondDescLen)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                }
                iRet = srcBuf.readCString(ref this.szCondDesc_ByteArray, (int)dwszCondDescLen);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                // The last counted byte must be zero, and cstrlen plus one must match the count,
                // so no zero byte may appear earlier in the string.
                if (szCondDesc_ByteArray[dwszCondDescLen - 1] != 0)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                int szCondDescRealLen = TdrTypeUtil.cstrlen(szCondDesc_ByteArray) + 1;
                if (dwszCondDescLen != szCondDescRealLen)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
            }
            {
                UInt32 dwszLevelDescLen = 0;
                iRet = srcBuf.readUInt32(ref dwszLevelDescLen);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                if ((int)dwszLevelDescLen > srcBuf.getLeftSize())
                {
                    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                }
                if ((int)dwszLevelDescLen > this.szLevelDesc_ByteArray.GetLength(0))
                {
                    // szLevelDesc uses the same checks with the larger 512-byte cap, so a count of
                    // 300 that would fail for szCondDesc passes here.
                    if (dwszLevelDescLen <= LENGTH_szLevelDesc)
                    {
                        this.szLevelDesc_ByteArray = new byte[dwszLevelDescLen];
                    }
                    else
                    {
                        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                    }
                }
                if (1u > dwszLevelDescLen)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                }
                iRet = srcBuf.readCString(ref this.szLevelDesc_ByteArray, (int)dwszLevelDescLen);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                if (szLevelDesc_ByteArray[dwszLevelDescLen - 1] != 0)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                int szLevelDescRealLen = TdrTypeUtil.cstrlen(szLevelDesc_ByteArray) + 1;
                if (dwszLevelDescLen != szLevelDescRealLen)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
            }
            // stCond is read in place right after the strings; its failure stops the read before
            // the UInt32 fields.
            iRet = this.stCond.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwFDPointSendOnce);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwFDPointSendMax);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwFDPointRecvMax);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            // The award count is a single byte, unlike the UInt16 counts in the list records. It
            // is capped at 4 right after it is read, so a count of 5 returns
            // TDR_ERR_REFER_SURPASS_COUNT.
            iRet = srcBuf.readUInt8(ref this.bAwardNum);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            if (4 < bAwardNum)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // astAward is rebuilt with exactly bAwardNum fresh entries only when it is shorter;
            // e.g. 3 against the initial length 1 builds three, and a count of 0 keeps the default
            // entry unread.
            if (astAward.Length < bAwardNum)
            {
                this.astAward = new ResAward[bAwardNum];
                for (int i = 0; i < bAwardNum; ++i)
                {
                    this.astAward[i] = new ResAward();
                }
            }
            // Only the first bAwardNum entries are unpacked, so bAwardNum, not astAward.Length,
            // gives how many awards hold data from this read.
            for (int i = 0; i < bAwardNum; ++i)
            {
                iRet = this.astAward[i].unpack(ref srcBuf, cutVer);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
            }
            // Runs only after the awards are read; any earlier return leaves the string fields at
            // their previous values.
            this.TransferData();
            return iRet;
        }
        /// <summary>类型为UNIT32的字段dwLevel</summary>
        public UInt32 dwLevel;
        /// <summary>
        /// Raw bytes for szCondDesc and szLevelDesc during unpack; null once TransferData has run.
        /// </summary>
        private byte[] szCondDesc_ByteArray;
        private byte[] szLevelDesc_ByteArray;
        /// <summary>类型为ResCond结构体的字段stCond</summary>
        public ResData.ResCond stCond;
        /// <summary>类型为UNIT32的字段dwFDPointSendOnce</summary>
        public UInt32 dwFDPointSendOnce;
        /// <summary>类型为UNIT32的字段dwFDPointSendMax</summary>
        public UInt32 dwFDPointSendMax;
        /// <summary>类型为UNIT32的字段dwFDPointRecvMax</summary>
        public UInt32 dwFDPointRecvMax;
        /// <summary>类型为UINT8的字段bAwardNum</summary>
        public byte bAwardNum;
        /// <summary>类型为ResAward结构体数组astAward</summary>
        public ResData.ResAward[] astAward;
        /// <summary>字符串字段szCondDesc</summary>
        public string szCondDesc;
        /// <summary>字符串字段szLevelDesc</summary>
        public string szLevelDesc;
    }
}

/*
 * Decodes a record from a TdrReadBuf into public fields. unpack reads dwLevel, three
 * length-prefixed, zero-terminated byte strings (szName, szName2, szDesc), four UInt32 values, a
 * nested ResMoneyBuffInfoList, and three more UInt32 values, in that order, and returns the first
 * error code it meets. During the read the strings are held as raw bytes in private arrays. Only
 * after every field succeeds does TransferData turn them into the public string fields and drop
 * the arrays. The constructor must run first, since the read depends on the one-byte arrays and
 * the list object it creates.
 */
using System;
using tsf4g_tdr_csharp;

namespace ResData
{
    ///<summary>
    ///TDR定义的结构体 ResFriendDegreeConf
    ///</summary>
    public class ResFriendDegreeConf
    {
        /// <summary>
        /// Starts each byte buffer at length 1 so unpack has an array to measure and grow. Starts
        /// the strings empty so they have a value until a full unpack succeeds.
        /// </summary>
        public ResFriendDegreeConf()
        {
            this.szName_ByteArray = new byte[1];
            this.szName2_ByteArray = new byte[1];
            this.szDesc_ByteArray = new byte[1];
            this.stExtraCurrencyBuffList = new ResData.ResMoneyBuffInfoList();
            this.szName = string.Empty;
            this.szName2 = string.Empty;
            this.szDesc = string.Empty;
        }
        public static readonly UInt32 BASEVERSION = 1u;
        public static readonly UInt32 CURRVERSION = 1u;
        /// <summary>
        /// Largest declared byte count, terminator included, that unpack accepts for each string;
        /// e.g. a szName count of 33 returns TDR_ERR_STR_LEN_TOO_BIG.
        /// </summary>
        public static readonly UInt32 LENGTH_szName = 32u;
        public static readonly UInt32 LENGTH_szName2 = 32u;
        public static readonly UInt32 LENGTH_szDesc = 512u;
        /// <summary>
        /// 从网络包或文件中提取的字符数组转换包含的字符串
        /// </summary>
        private void TransferData()
        {
            // Converts each byte array with StringOperator.ToUtf8String and then sets the array to
            // null, so only the string form is kept after a successful unpack.
            this.szName = Assets.Plugins.Common.StringOperator.ToUtf8String(szName_ByteArray);
            szName_ByteArray = null;
            this.szName2 = Assets.Plugins.Common.StringOperator.ToUtf8String(szName2_ByteArray);
            szName2_ByteArray = null;
            this.szDesc = Assets.Plugins.Common.StringOperator.ToUtf8String(szDesc_ByteArray);
            szDesc_ByteArray = null;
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
        /// 从网络包中提取表示结构体ResFriendDegreeConf自身的数据
        /// </summary>
        /// <param name = "srcBuf">存储数据的字节流</param>
        /// <param name="cutVer">版本截取号</param>
        /// <returns>错误类型，成功时返回TdrError.ErrorType.TDR_NO_ERROR枚举值</returns>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // Clamps cutVer: 0 or any value above CURRVERSION becomes CURRVERSION. With both
            // constants at 1, every input ends as 1, and that value is also passed to the nested
            // list.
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
                // Each string is a UInt32 byte count followed by that many bytes, whose last byte
                // must be zero; the same checks repeat for szName2 and szDesc with their own caps.
                UInt32 dwszNameLen = 0;
                iRet = srcBuf.readUInt32(ref dwszNameLen);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                // Rejects a count larger than what getLeftSize reports, before any array is
                // allocated.
                if ((int)dwszNameLen > srcBuf.getLeftSize())
                {
                    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                }
                // The array is replaced only when the count exceeds its current length, and only
                // up to LENGTH_szName; e.g. a count of 6 against the initial 1-byte array
                // allocates 6 bytes, while a count of 40 fails.
                if ((int)dwszNameLen > this.szName_ByteArray.GetLength(0))
                {
                    if (dwszNameLen <= LENGTH_szName)
                    {
                        this.szName_ByteArray = new byte[dwszNameLen];
                    }
                    else
                    {
                        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                    }
                }
                // A count of 0 fails here, after the growth check, because even an empty string
                // needs its terminating zero byte.
                if (1u > dwszNameLen)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                }
                iRet = srcBuf.readCString(ref this.szName_ByteArray, (int)dwszNameLen);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                // The byte at position count-1 must be the terminator; e.g. a count of 4 needs
                // bytes 'a','b','c',0.
                if (szName_ByteArray[dwszNameLen - 1] != 0)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                // cstrlen plus one must equal the count, so a zero byte earlier in the data, as in
                // 'a',0,'b',0 with count 4, gives 2 and fails with TDR_ERR_STR_LEN_CONFLICT.
                int szNameRealLen = TdrTypeUtil.cstrlen(szName_ByteArray) + 1;
                if (dwszNameLen != szNameRealLen)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
            }
            {
                UInt32 dwszName2Len = 0;
                iRet = srcBuf.readUInt32(ref dwszName2Len);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                if ((int)dwszName2Len > srcBuf.getLeftSize())
                {
                    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                }
                if ((int)dwszName2Len > this.szName2_ByteArray.GetLength(0))
                {
                    if (dwszName2Len <= LENGTH_szName2)
                    {
                        this.szName2_ByteArray = new byte[dwszName2Len];
                    }
                    else
                    {
                        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                    }
                }
                if (1u > dwszName2Len)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                }
                iRet = srcBuf.readCString(ref this.szName2_ByteArray, (int)dwszName2Len);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                if (szName2_ByteArray[dwszName2Len - 1] != 0)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                int szName2RealLen = TdrTypeUtil.cstrlen(szName2_ByteArray) + 1;
                if (dwszName2Len != szName2RealLen)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
            }
            {
                UInt32 dwszDescLen = 0;
                iRet = srcBuf.readUInt32(ref dwszDescLen);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                if ((int)dwszDescLen > srcBuf.getLeftSize())
                {
                    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                }
                // szDesc allows up to LENGTH_szDesc, 512 bytes, so a count of 100 is accepted here
                // but would fail for either name field.
                if ((int)dwszDescLen > this.szDesc_ByteArray.GetLength(0))
                {
                    if (dwszDescLen <= LENGTH_szDesc)
                    {
                        this.szDesc_ByteArray = new byte[dwszDescLen];
                    }
                    else
                    {
                        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                    }
                }
                if (1u > dwszDescLen)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                }
                iRet = srcBuf.readCString(ref this.szDesc_ByteArray, (int)dwszDescLen);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                if (szDesc_ByteArray[dwszDescLen - 1] != 0)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                int szDescRealLen = TdrTypeUtil.cstrlen(szDesc_ByteArray) + 1;
                if (dwszDescLen != szDescRealLen)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
            }
            // These four UInt32 values follow the three strings directly in the buffer, so they
            // must stay in this order.
            iRet = srcBuf.readUInt32(ref this.dwMinFD);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwMaxFD);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwIncFDOnce);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwExtraTeamExp);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            // The nested list is read in place with the already clamped cutVer. Its error code,
            // including one for a count above its own cap, stops this unpack.
            iRet = this.stExtraCurrencyBuffList.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwTeamPVEFD);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwTeamUnionMinerFD);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwTeamFDLimit);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            // Reached only when every read succeeded. An early return leaves szName, szName2 and
            // szDesc at their previous values, while the byte arrays may already hold new data.
            this.TransferData();
            return iRet;
        }
        /// <summary>类型为UNIT32的字段dwLevel</summary>
        public UInt32 dwLevel;
        /// <summary>
        /// Raw zero-terminated bytes for szName, szName2 and szDesc between reading and
        /// TransferData; null after a successful unpack.
        /// </summary>
        private byte[] szName_ByteArray;
        private byte[] szName2_ByteArray;
        private byte[] szDesc_ByteArray;
        /// <summary>类型为UNIT32的字段dwMinFD</summary>
        public UInt32 dwMinFD;
        /// <summary>类型为UNIT32的字段dwMaxFD</summary>
        public UInt32 dwMaxFD;
        /// <summary>类型为UNIT32的字段dwIncFDOnce</summary>
        public UInt32 dwIncFDOnce;
        /// <summary>类型为UNIT32的字段dwExtraTeamExp</summary>
        public UInt32 dwExtraTeamExp;
        /// <summary>类型为ResMoneyBuffInfoList结构体的字段stExtraCurrencyBuffList</summary>
        public ResData.ResMoneyBuffInfoList stExtraCurrencyBuffList;
        /// <summary>类型为UNIT32的字段dwTeamPVEFD</summary>
        public UInt32 dwTeamPVEFD;
        /// <summary>类型为UNIT32的字段dwTeamUnionMinerFD</summary>
        public UInt32 dwTeamUnionMinerFD;
        /// <summary>类型为UNIT32的字段dwTeamFDLimit</summary>
        public UInt32 dwTeamFDLimit;
        /// <summary>字符串字段szName</summary>
        public string szName;
        /// <summary>字符串字段szName2</summary>
        public string szName2;
        /// <summary>字符串字段szDesc</summary>
        public string szDesc;
    }
}

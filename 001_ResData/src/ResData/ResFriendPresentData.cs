/*
 * Decodes a record of seven UInt32 values followed by one length-prefixed, zero-terminated byte
 * string from a TdrReadBuf. unpack reads dwMaxDailyBuyCnt through dwMinFD in declaration order,
 * then the szName bytes into a private array, and returns the first non-success error code. Only
 * after all reads succeed does TransferData build szName from those bytes and null the array.
 * ResFriendPresentDataList creates these objects and calls unpack on each.
 */
using System;
using tsf4g_tdr_csharp;

namespace ResData
{
    ///<summary>
    ///TDR定义的结构体 ResFriendPresentData
    ///</summary>
    public class ResFriendPresentData
    {
        /// <summary>
        /// A one-byte starting array gives unpack something to compare the declared length against;
        /// szName stays empty until a full unpack succeeds.
        /// </summary>
        public ResFriendPresentData()
        {
            this.szName_ByteArray = new byte[1];
            this.szName = string.Empty;
        }
        public static readonly UInt32 BASEVERSION = 1u;
        public static readonly UInt32 CURRVERSION = 1u;
        /// <summary>
        /// Upper bound on the declared szName length, terminator included; 32 passes, while 33
        /// returns TDR_ERR_STR_LEN_TOO_BIG.
        /// </summary>
        public static readonly UInt32 LENGTH_szName = 32u;
        /// <summary>
        /// 从网络包或文件中提取的字符数组转换包含的字符串
        /// </summary>
        private void TransferData()
        {
            // Converts with StringOperator.ToUtf8String, then drops the byte array reference.
            this.szName = Assets.Plugins.Common.StringOperator.ToUtf8String(szName_ByteArray);
            szName_ByteArray = null;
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
        /// 从网络包中提取表示结构体ResFriendPresentData自身的数据
        /// </summary>
        /// <param name = "srcBuf">存储数据的字节流</param>
        /// <param name="cutVer">版本截取号</param>
        /// <returns>错误类型，成功时返回TdrError.ErrorType.TDR_NO_ERROR枚举值</returns>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // With the current constants, 0 and any cutVer above CURRVERSION both clamp to 1.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // Seven fixed-size UInt32 reads in order; any failure returns at once and leaves the
            // later fields untouched.
            iRet = srcBuf.readUInt32(ref this.dwMaxDailyBuyCnt);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwSelfDropID);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwOtherDropID);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwPayDirectlyID);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwMoneyType);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwPrice);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwMinFD);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            {
                // Length prefix for szName; the count includes the terminating zero byte.
                UInt32 dwszNameLen = 0;
                iRet = srcBuf.readUInt32(ref dwszNameLen);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                if ((int)dwszNameLen > srcBuf.getLeftSize())
                {
                    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                }
                // Grows the array to exactly the count when it is too small, e.g. count 10
                // allocates 10 bytes; a smaller count reuses the current array.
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
                // A count of 0 fails, since the terminator alone needs one byte.
                if (1u > dwszNameLen)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                }
                iRet = srcBuf.readCString(ref this.szName_ByteArray, (int)dwszNameLen);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                // The last counted byte must be zero, and cstrlen plus one must equal the count.
                // So 'x',0 with count 2 passes, but 'x',0,0 with count 3 fails as
                // TDR_ERR_STR_LEN_CONFLICT.
                if (szName_ByteArray[dwszNameLen - 1] != 0)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                int szNameRealLen = TdrTypeUtil.cstrlen(szName_ByteArray) + 1;
                if (dwszNameLen != szNameRealLen)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
            }
            // Only reached on success; an earlier return leaves szName at its prior value.
            this.TransferData();
            return iRet;
        }
        /// <summary>类型为UNIT32的字段dwMaxDailyBuyCnt</summary>
        public UInt32 dwMaxDailyBuyCnt;
        /// <summary>类型为UNIT32的字段dwSelfDropID</summary>
        public UInt32 dwSelfDropID;
        /// <summary>类型为UNIT32的字段dwOtherDropID</summary>
        public UInt32 dwOtherDropID;
        /// <summary>类型为UNIT32的字段dwPayDirectlyID</summary>
        public UInt32 dwPayDirectlyID;
        /// <summary>类型为UNIT32的字段dwMoneyType</summary>
        public UInt32 dwMoneyType;
        /// <summary>类型为UNIT32的字段dwPrice</summary>
        public UInt32 dwPrice;
        /// <summary>类型为UNIT32的字段dwMinFD</summary>
        public UInt32 dwMinFD;
        /// <summary>
        /// Holds szName's raw bytes between readCString and TransferData; null afterwards.
        /// </summary>
        private byte[] szName_ByteArray;
        /// <summary>字符串字段szName</summary>
        public string szName;
    }
}

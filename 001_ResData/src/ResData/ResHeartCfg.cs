/*
 * Decodes a record of five UInt32 values from a TdrReadBuf. unpack first clamps the requested
 * version. It then reads dwLevel, dwRecoverHeartNumLimit, dwRecoverHeartIntveral,
 * dwSaveHeartNumLimit and dwConsumeHeartNumLimit in that fixed order, returning as soon as any
 * read does not give TDR_NO_ERROR. There are no strings or nested records, so the empty
 * TransferData call leaves the fields as read.
 */
using System;
using tsf4g_tdr_csharp;

namespace ResData
{
    ///<summary>
    ///TDR定义的结构体 ResHeartCfg
    ///</summary>
    public class ResHeartCfg
    {
        public ResHeartCfg()
        {
        }
        public static readonly UInt32 BASEVERSION = 1u;
        public static readonly UInt32 CURRVERSION = 1u;
        /// <summary>
        /// 从网络包或文件中提取的字符数组转换包含的字符串
        /// </summary>
        private void TransferData()
        {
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
        /// 从网络包中提取表示结构体ResHeartCfg自身的数据
        /// </summary>
        /// <param name = "srcBuf">存储数据的字节流</param>
        /// <param name="cutVer">版本截取号</param>
        /// <returns>错误类型，成功时返回TdrError.ErrorType.TDR_NO_ERROR枚举值</returns>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // With BASEVERSION and CURRVERSION both 1, a cutVer of 0 or 9 becomes 1; the check
            // below rejects only a cutVer under BASEVERSION.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // Reads depend on order: each field takes the next value in the buffer, so reordering
            // these calls changes which field gets which value.
            iRet = srcBuf.readUInt32(ref this.dwLevel);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwRecoverHeartNumLimit);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwRecoverHeartIntveral);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwSaveHeartNumLimit);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwConsumeHeartNumLimit);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            // On success every field has been set. On failure, the fields before the failing read
            // keep their new values and the rest keep their old ones.
            this.TransferData();
            return iRet;
        }
        /// <summary>类型为UNIT32的字段dwLevel</summary>
        public UInt32 dwLevel;
        /// <summary>类型为UNIT32的字段dwRecoverHeartNumLimit</summary>
        public UInt32 dwRecoverHeartNumLimit;
        /// <summary>类型为UNIT32的字段dwRecoverHeartIntveral</summary>
        public UInt32 dwRecoverHeartIntveral;
        /// <summary>类型为UNIT32的字段dwSaveHeartNumLimit</summary>
        public UInt32 dwSaveHeartNumLimit;
        /// <summary>类型为UNIT32的字段dwConsumeHeartNumLimit</summary>
        public UInt32 dwConsumeHeartNumLimit;
    }
}

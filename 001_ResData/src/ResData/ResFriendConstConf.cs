/*
 * Reads a two-field record from a TdrReadBuf. unpack clamps the requested version, then reads dwID
 * as an unsigned 32-bit value and iVal as a signed 32-bit value, in that order, and stops at the
 * first read that does not return TDR_NO_ERROR.
 */
using System;
using tsf4g_tdr_csharp;

namespace ResData
{
    ///<summary>
    ///TDR定义的结构体 ResFriendConstConf
    ///</summary>
    public class ResFriendConstConf
    {
        public ResFriendConstConf()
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
        /// 从网络包中提取表示结构体ResFriendConstConf自身的数据
        /// </summary>
        /// <param name = "srcBuf">存储数据的字节流</param>
        /// <param name="cutVer">版本截取号</param>
        /// <returns>错误类型，成功时返回TdrError.ErrorType.TDR_NO_ERROR枚举值</returns>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0, or one above CURRVERSION, is replaced by CURRVERSION; with both
            // version constants at 1, inputs 0 and 7 both become 1.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // Fields are read in this fixed order; if iVal's read fails, dwID keeps the value just
            // read.
            iRet = srcBuf.readUInt32(ref this.dwID);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = srcBuf.readInt32(ref this.iVal);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            // TransferData has no work here, so success returns TDR_NO_ERROR with both fields set.
            this.TransferData();
            return iRet;
        }
        /// <summary>类型为UNIT32的字段dwID</summary>
        public UInt32 dwID;
        /// <summary>类型为INT32的字段iVal</summary>
        public int iVal;
    }
}

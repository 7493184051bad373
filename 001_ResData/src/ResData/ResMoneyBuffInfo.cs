/*
 * Decodes two UInt16 values, wType followed by wBuffRatio, from a TdrReadBuf after clamping the
 * requested version. ResMoneyBuffInfoList holds up to three of these and unpacks each one in turn.
 */
using System;
using tsf4g_tdr_csharp;

namespace ResData
{
    ///<summary>
    ///TDR定义的结构体 ResMoneyBuffInfo
    ///</summary>
    public class ResMoneyBuffInfo
    {
        public ResMoneyBuffInfo()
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
        /// 从网络包中提取表示结构体ResMoneyBuffInfo自身的数据
        /// </summary>
        /// <param name = "srcBuf">存储数据的字节流</param>
        /// <param name="cutVer">版本截取号</param>
        /// <returns>错误类型，成功时返回TdrError.ErrorType.TDR_NO_ERROR枚举值</returns>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0, or any value above CURRVERSION, becomes CURRVERSION, which is 1, so
            // both 0 and 4 end as 1.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // Each field takes the next UInt16 from the buffer in this order; a failure on wType
            // leaves wBuffRatio unchanged.
            iRet = srcBuf.readUInt16(ref this.wType);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt16(ref this.wBuffRatio);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            // Both values are stored as read, with no range check on wType or wBuffRatio.
            this.TransferData();
            return iRet;
        }
        /// <summary>类型为UINT16的字段wType</summary>
        public UInt16 wType;
        /// <summary>类型为UINT16的字段wBuffRatio</summary>
        public UInt16 wBuffRatio;
    }
}

/*
 * Decodes a record made of dwBuyCount, a nested ResAward stCost and dwHeartNum, read from a
 * TdrReadBuf in that order. unpack clamps cutVer, passes the clamped value into stCost's own
 * unpack, and returns the first error code any step gives.
 */
using System;
using tsf4g_tdr_csharp;

namespace ResData
{
    ///<summary>
    ///TDR定义的结构体 ResHeartSaleCfg
    ///</summary>
    public class ResHeartSaleCfg
    {
        public ResHeartSaleCfg()
        {
            // stCost must exist before unpack, which fills it in place rather than creating it.
            this.stCost = new ResData.ResAward();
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
        /// 从网络包中提取表示结构体ResHeartSaleCfg自身的数据
        /// </summary>
        /// <param name = "srcBuf">存储数据的字节流</param>
        /// <param name="cutVer">版本截取号</param>
        /// <returns>错误类型，成功时返回TdrError.ErrorType.TDR_NO_ERROR枚举值</returns>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = srcBuf.readUInt32(ref this.dwBuyCount);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            // The nested record is read between the two UInt32 values, so its bytes sit there in
            // the buffer; an error from it stops the read before dwHeartNum.
            iRet = this.stCost.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwHeartNum);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            // Reached only after all three reads succeed, so iRet is TDR_NO_ERROR.
            this.TransferData();
            return iRet;
        }
        /// <summary>类型为UNIT32的字段dwBuyCount</summary>
        public UInt32 dwBuyCount;
        /// <summary>类型为ResAward结构体的字段stCost</summary>
        public ResData.ResAward stCost;
        /// <summary>类型为UNIT32的字段dwHeartNum</summary>
        public UInt32 dwHeartNum;
    }
}

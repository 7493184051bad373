/*
 * Decodes a counted array of ResMoneyBuffInfo records. unpack reads a UInt16 count and rejects
 * counts above 3. It grows astExtraCurrency only when it is shorter than the count, then unpacks
 * that many entries in order with the clamped cutVer. ResFriendDegreeConf reads one of these in
 * the middle of its own fields.
 */
using System;
using tsf4g_tdr_csharp;

namespace ResData
{
    ///<summary>
    ///TDR定义的结构体 ResMoneyBuffInfoList
    ///</summary>
    public class ResMoneyBuffInfoList
    {
        /// <summary>
        /// One ready entry at start, so counts of 0 or 1 reuse it without allocating.
        /// </summary>
        public ResMoneyBuffInfoList()
        {
            this.astExtraCurrency = new ResData.ResMoneyBuffInfo[1];
            this.astExtraCurrency[0] = new ResData.ResMoneyBuffInfo();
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
        /// 从网络包中提取表示结构体ResMoneyBuffInfoList自身的数据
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
            iRet = srcBuf.readUInt16(ref this.wExtraCurrencyNum);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            // The cap is 3; a count of 4 returns TDR_ERR_REFER_SURPASS_COUNT and reads no entries.
            if (3 < wExtraCurrencyNum)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // A too-short array is replaced by exactly wExtraCurrencyNum new entries; e.g. count 3
            // against length 1 builds three fresh ones, while a later count of 2 reuses that
            // length-3 array.
            if (astExtraCurrency.Length < wExtraCurrencyNum)
            {
                this.astExtraCurrency = new ResMoneyBuffInfo[wExtraCurrencyNum];
                for (int i = 0; i < wExtraCurrencyNum; ++i)
                {
                    this.astExtraCurrency[i] = new ResMoneyBuffInfo();
                }
            }
            // Entries past wExtraCurrencyNum are never read, so only the first wExtraCurrencyNum
            // entries hold data from this unpack.
            for (int i = 0; i < wExtraCurrencyNum; ++i)
            {
                iRet = this.astExtraCurrency[i].unpack(ref srcBuf, cutVer);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
            }
            this.TransferData();
            return iRet;
        }
        /// <summary>类型为UINT16的字段wExtraCurrencyNum</summary>
        public UInt16 wExtraCurrencyNum;
        /// <summary>类型为ResMoneyBuffInfo结构体数组astExtraCurrency</summary>
        public ResData.ResMoneyBuffInfo[] astExtraCurrency;
    }
}

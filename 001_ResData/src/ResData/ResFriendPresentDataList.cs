/*
 * Decodes a counted array of ResFriendPresentData records. unpack reads a UInt16 count wNum and
 * rejects counts above 2. It then makes sure astPresents has at least that many entries and
 * unpacks each entry in turn with the clamped cutVer, returning the first error.
 */
using System;
using tsf4g_tdr_csharp;

namespace ResData
{
    ///<summary>
    ///TDR定义的结构体 ResFriendPresentDataList
    ///</summary>
    public class ResFriendPresentDataList
    {
        /// <summary>
        /// Starts with one ready entry, so a count of 0 or 1 needs no new allocation.
        /// </summary>
        public ResFriendPresentDataList()
        {
            this.astPresents = new ResData.ResFriendPresentData[1];
            this.astPresents[0] = new ResData.ResFriendPresentData();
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
        /// 从网络包中提取表示结构体ResFriendPresentDataList自身的数据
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
            iRet = srcBuf.readUInt16(ref this.wNum);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            // The hard cap is 2 entries; a count of 3 returns TDR_ERR_REFER_SURPASS_COUNT before
            // anything is allocated.
            if (2 < wNum)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // The array is replaced only when too small, and then with exactly wNum fresh entries;
            // e.g. wNum 2 against the initial length 1 discards the old entry and builds two new
            // ones.
            if (astPresents.Length < wNum)
            {
                this.astPresents = new ResFriendPresentData[wNum];
                for (int i = 0; i < wNum; ++i)
                {
                    this.astPresents[i] = new ResFriendPresentData();
                }
            }
            // Only the first wNum entries are read, so callers must use wNum rather than
            // astPresents.Length; with wNum 0 the default entry stays unread.
            for (int i = 0; i < wNum; ++i)
            {
                iRet = this.astPresents[i].unpack(ref srcBuf, cutVer);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
            }
            this.TransferData();
            return iRet;
        }
        /// <summary>类型为UINT16的字段wNum</summary>
        public UInt16 wNum;
        /// <summary>类型为ResFriendPresentData结构体数组astPresents</summary>
        public ResData.ResFriendPresentData[] astPresents;
    }
}

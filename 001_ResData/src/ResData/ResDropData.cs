/*
 * Decodes a drop rule: ResDropData reads its ID and two count fields as 32-bit integers, then
 * unpacks six DropItem records in array order, each holding one 32-bit ID. Every DropItem receives
 * the cutVer as normalized by the outer unpack, and the first error from any read stops decoding
 * and is returned.
 */
using tsf4g_tdr_csharp;
namespace ResData
{
    // 掉落项
    //  MetaLib: DropItem
    //  TagSetVersion: 0
    public class DropItem
    {
        public static readonly uint BASEVERSION = 1;    // 基础版本号，兼容输入参数确定的版本小于此数时会出错。
        public static readonly uint CURRVERSION = 1;    // 当前版本号，兼容输入参数确定的版本大于此数时会使用当前版本。
        public DropItem()
        {
        }

        public int iID;    // ID
        private void TransferData()
        {
        }
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0 or above CURRVERSION becomes CURRVERSION; with both constants at 1,
            // every input ends as 1 and passes the BASEVERSION check.
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = srcBuf.readInt32(ref iID);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            TransferData();
            return iRet;
        }
    };
    // 刷墙组合规则
    //  MetaLib: ResDropData
    //  TagSetVersion: 0
    public class ResDropData
    {
        public static readonly uint BASEVERSION = 1;    // 基础版本号，兼容输入参数确定的版本小于此数时会出错。
        public static readonly uint CURRVERSION = 1;    // 当前版本号，兼容输入参数确定的版本大于此数时会使用当前版本。
        public ResDropData()
        {
            // The array is filled with six instances up front, because unpack calls into each slot
            // and never allocates one.
            astDropItem = new DropItem[6];
            for (int i = 0; i < 6; i++)
            {
                astDropItem[i] = new DropItem();
            }
        }

        public int iID;    // ID
        public int iMinCount;    // 最少刷出几种道具
        public int iMaxCount;    // 最多刷出几种道具
        public DropItem[] astDropItem;    // 列表 MAXNUM 6
        private void TransferData()
        {
        }
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // Fields are read in stream order. After a failure, the fields already read keep their
            // new values and the rest keep their old ones.
            iRet = srcBuf.readInt32(ref iID);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = srcBuf.readInt32(ref iMinCount);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = srcBuf.readInt32(ref iMaxCount);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            // The loop always reads six items, whatever iMinCount and iMaxCount hold, so the
            // stream must carry all six slots; an error in slot 3 leaves slots 0 to 2 updated.
            for (int i = 0; i < 6; i++)
            {
                iRet = astDropItem[i].unpack(ref srcBuf, cutVer);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
            }
            TransferData();
            return iRet;
        }
    };
} // ResData

/*
 * Decodes a gain-tip list: a one-byte ID, a length-prefixed zero-terminated title of at most 32
 * bytes, then exactly two GainTipData records, each unpacked with the same normalized cutVer. The
 * title passes the same prefix, size and terminator checks that GainTipData applies to its own
 * fields. Only after both records succeed does TransferData convert the title buffer to a UTF-8
 * string and release it.
 */
using Assets.Plugins.Common;
using System;
using tsf4g_tdr_csharp;
namespace ResData
{
    // 获取途径提示列表
    //  MetaLib: ResGainTips
    //  TagSetVersion: 1
    public class ResGainTipsData
    {
        public static readonly uint BASEVERSION = 1;    // 基础版本号，兼容输入参数确定的版本小于此数时会出错。
        public static readonly uint CURRVERSION = 1;    // 当前版本号，兼容输入参数确定的版本大于此数时会使用当前版本。
        public ResGainTipsData()
        {
            // The title buffer starts at one byte, and unpack grows it to the prefix length, up to
            // LENGTH_szTitle.
            szTitle_ByteArray = new byte[1];
            // Both slots are filled in advance because unpack writes into existing GainTipData
            // objects.
            astGainTipArray = new GainTipData[2];
            for (int i = 0; i < 2; i++)
            {
                astGainTipArray[i] = new GainTipData();
            }
            szTitle = System.String.Empty;
        }

        public byte bID;    // 途径提示ID（id相同的数据不同语言配置）
        public static readonly uint LENGTH_szTitle = 32;
        private byte[] szTitle_ByteArray;
        public string szTitle;
        public GainTipData[] astGainTipArray;    // 单条途径数据 MAXNUM 2
        private void TransferData()
        {
            szTitle = StringOperator.ToUtf8String(szTitle_ByteArray);
            szTitle_ByteArray = null;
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
            // the BASEVERSION check passes.
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = srcBuf.readUInt8(ref bID);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            {
                uint iRelValLenHostSzTitle = 0;
                iRet = srcBuf.readUInt32(ref iRelValLenHostSzTitle);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                // An oversized prefix is refused before any allocation: a prefix of 40 is rejected
                // here if fewer bytes remain, and otherwise by the 32-byte limit below.
                if (iRelValLenHostSzTitle > srcBuf.getLeftSize())
                {
                    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                }
                if (iRelValLenHostSzTitle > szTitle_ByteArray.GetLength(0))
                {
                    if (iRelValLenHostSzTitle <= LENGTH_szTitle)
                    {
                        szTitle_ByteArray = new byte[iRelValLenHostSzTitle];
                    }
                    else
                    {
                        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                    }
                }
                if (1 > iRelValLenHostSzTitle)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                }
                iRet = srcBuf.readCString(ref szTitle_ByteArray, (int)iRelValLenHostSzTitle);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                if (szTitle_ByteArray[iRelValLenHostSzTitle - 1] != 0)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                int iCStrLen = TdrTypeUtil.cstrlen(szTitle_ByteArray) + 1;
                if (iRelValLenHostSzTitle != iCStrLen)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
            }
            // Both records are always read. An error in either returns before TransferData, so
            // szTitle keeps its earlier value while bID already holds the new one.
            for (int i = 0; i < 2; i++)
            {
                iRet = astGainTipArray[i].unpack(ref srcBuf, cutVer);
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

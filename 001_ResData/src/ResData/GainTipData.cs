/*
 * Decodes one gain-tip record from a TdrReadBuf. The record holds four text fields, each stored as
 * a length prefix followed by zero-terminated bytes, and they land in szIcon, szName, szJumpInfo
 * and szDesc. unpack first normalizes the requested cut version. It then reads the fields in that
 * fixed order into private byte buffers, checking each prefix against the bytes left, the 32-byte
 * limit and the terminator layout; the first failed check returns its error code at once. Only
 * when all four fields pass does TransferData turn the buffers into UTF-8 strings, and
 * ResGainTipsData reads two such records per list.
 */
using Assets.Plugins.Common;
using System;
using tsf4g_tdr_csharp;
namespace ResData
{
    // 获取途径提示数据
    //  MetaLib: ResGainTips
    //  TagSetVersion: 0
    public class GainTipData
    {
        public static readonly uint BASEVERSION = 1;    // 基础版本号，兼容输入参数确定的版本小于此数时会出错。
        public static readonly uint CURRVERSION = 1;    // 当前版本号，兼容输入参数确定的版本大于此数时会使用当前版本。
        public GainTipData()
        {
            // Each buffer starts at one byte, so a prefix of 1 reuses it, and a longer prefix up
            // to 32 makes unpack replace it with an array of exactly that length.
            szIcon_ByteArray = new byte[1];
            szName_ByteArray = new byte[1];
            szJumpInfo_ByteArray = new byte[1];
            szDesc_ByteArray = new byte[1];
            // The strings stay empty until a complete unpack succeeds, because only TransferData
            // assigns them; a failed unpack therefore leaves them at their earlier values.
            szIcon = System.String.Empty;
            szName = System.String.Empty;
            szJumpInfo = System.String.Empty;
            szDesc = System.String.Empty;
        }

        /// <summary>
        /// Largest accepted length prefix for szIcon, terminator included; a prefix of 33 is
        /// refused. The other three LENGTH_ constants bound their fields the same way.
        /// </summary>
        public static readonly uint LENGTH_szIcon = 32;
        private byte[] szIcon_ByteArray;
        public string szIcon;
        public static readonly uint LENGTH_szName = 32;
        private byte[] szName_ByteArray;
        public string szName;
        public static readonly uint LENGTH_szJumpInfo = 32;
        private byte[] szJumpInfo_ByteArray;
        public string szJumpInfo;
        public static readonly uint LENGTH_szDesc = 32;
        private byte[] szDesc_ByteArray;
        public string szDesc;
        /// <summary>
        /// Converts each buffer with StringOperator.ToUtf8String and then sets it to null, so after
        /// a successful unpack the text exists only in the public strings.
        /// </summary>
        private void TransferData()
        {
            szIcon = StringOperator.ToUtf8String(szIcon_ByteArray);
            szIcon_ByteArray = null;
            szName = StringOperator.ToUtf8String(szName_ByteArray);
            szName_ByteArray = null;
            szJumpInfo = StringOperator.ToUtf8String(szJumpInfo_ByteArray);
            szJumpInfo_ByteArray = null;
            szDesc = StringOperator.ToUtf8String(szDesc_ByteArray);
            szDesc_ByteArray = null;
        }
        /// <summary>
        /// Does no work and reports success; the defaults come from the constructor.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0 or above CURRVERSION is treated as the current version; with both
            // constants at 1, the inputs 0, 1 and 5 all become 1 and pass the BASEVERSION check
            // below.
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            {
                // Each of the four blocks reads a 32-bit length L, then L bytes whose last byte
                // must be zero. For example, L = 6 with five text bytes and a zero passes if
                // cstrlen reports 5 for the buffer.
                uint iRelValLenHostSzIcon = 0;
                iRet = srcBuf.readUInt32(ref iRelValLenHostSzIcon);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                // This is checked before any allocation, so a prefix larger than the unread
                // remainder is refused without touching the buffer.
                if (iRelValLenHostSzIcon > srcBuf.getLeftSize())
                {
                    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                }
                // The buffer only grows: a prefix up to its current length reuses it, and a larger
                // prefix is allowed only up to LENGTH_szIcon. With the initial one-byte buffer and
                // enough bytes left, L = 20 allocates 20 bytes, while L = 40 returns
                // TDR_ERR_STR_LEN_TOO_BIG.
                if (iRelValLenHostSzIcon > szIcon_ByteArray.GetLength(0))
                {
                    if (iRelValLenHostSzIcon <= LENGTH_szIcon)
                    {
                        szIcon_ByteArray = new byte[iRelValLenHostSzIcon];
                    }
                    else
                    {
                        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                    }
                }
                // A zero prefix never exceeds the buffer size, so it is caught only here; the
                // field needs at least its terminator.
                if (1 > iRelValLenHostSzIcon)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                }
                iRet = srcBuf.readCString(ref szIcon_ByteArray, (int)iRelValLenHostSzIcon);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                // The byte at index L - 1 must be zero, which for L = 6 is szIcon_ByteArray[5].
                if (szIcon_ByteArray[iRelValLenHostSzIcon - 1] != 0)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                // The prefix must equal cstrlen plus one; a prefix of 6 with a buffer whose
                // cstrlen is 2 returns TDR_ERR_STR_LEN_CONFLICT.
                int iCStrLen = TdrTypeUtil.cstrlen(szIcon_ByteArray) + 1;
                if (iRelValLenHostSzIcon != iCStrLen)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
            }
            {
                // This block applies the same checks to szName with LENGTH_szName, and runs only
                // after szIcon succeeded, because the fields follow one another in the stream.
                uint iRelValLenHostSzName = 0;
                iRet = srcBuf.readUInt32(ref iRelValLenHostSzName);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                if (iRelValLenHostSzName > srcBuf.getLeftSize())
                {
                    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                }
                if (iRelValLenHostSzName > szName_ByteArray.GetLength(0))
                {
                    if (iRelValLenHostSzName <= LENGTH_szName)
                    {
                        szName_ByteArray = new byte[iRelValLenHostSzName];
                    }
                    else
                    {
                        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                    }
                }
                if (1 > iRelValLenHostSzName)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                }
                iRet = srcBuf.readCString(ref szName_ByteArray, (int)iRelValLenHostSzName);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                if (szName_ByteArray[iRelValLenHostSzName - 1] != 0)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                int iCStrLen = TdrTypeUtil.cstrlen(szName_ByteArray) + 1;
                if (iRelValLenHostSzName != iCStrLen)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
            }
            {
                // szJumpInfo follows szName in the stream and is bounded by LENGTH_szJumpInfo.
                uint iRelValLenHostSzJumpInfo = 0;
                iRet = srcBuf.readUInt32(ref iRelValLenHostSzJumpInfo);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                if (iRelValLenHostSzJumpInfo > srcBuf.getLeftSize())
                {
                    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                }
                if (iRelValLenHostSzJumpInfo > szJumpInfo_ByteArray.GetLength(0))
                {
                    if (iRelValLenHostSzJumpInfo <= LENGTH_szJumpInfo)
                    {
                        szJumpInfo_ByteArray = new byte[iRelValLenHostSzJumpInfo];
                    }
                    else
                    {
                        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                    }
                }
                if (1 > iRelValLenHostSzJumpInfo)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                }
                iRet = srcBuf.readCString(ref szJumpInfo_ByteArray, (int)iRelValLenHostSzJumpInfo);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                if (szJumpInfo_ByteArray[iRelValLenHostSzJumpInfo - 1] != 0)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                int iCStrLen = TdrTypeUtil.cstrlen(szJumpInfo_ByteArray) + 1;
                if (iRelValLenHostSzJumpInfo != iCStrLen)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
            }
            {
                // szDesc is the last field; once it passes, every buffer holds a checked string.
                uint iRelValLenHostSzDesc = 0;
                iRet = srcBuf.readUInt32(ref iRelValLenHostSzDesc);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                if (iRelValLenHostSzDesc > srcBuf.getLeftSize())
                {
                    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                }
                if (iRelValLenHostSzDesc > szDesc_ByteArray.GetLength(0))
                {
                    if (iRelValLenHostSzDesc <= LENGTH_szDesc)
                    {
                        szDesc_ByteArray = new byte[iRelValLenHostSzDesc];
                    }
                    else
                    {
                        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                    }
                }
                if (1 > iRelValLenHostSzDesc)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                }
                iRet = srcBuf.readCString(ref szDesc_ByteArray, (int)iRelValLenHostSzDesc);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                if (szDesc_ByteArray[iRelValLenHostSzDesc - 1] != 0)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                int iCStrLen = TdrTypeUtil.cstrlen(szDesc_ByteArray) + 1;
                if (iRelValLenHostSzDesc != iCStrLen)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
            }
            // This point is reached only when every field passed, with iRet still TDR_NO_ERROR.
            TransferData();
            return iRet;
        }
    };
} // ResData

/*
 * Decodes one hero attribute display row from a TdrReadBuf. The row starts with three single-byte
 * fields for attribute ID, group and percent flag, followed by three length-prefixed,
 * zero-terminated texts for name, description and icon. Each text goes into a private byte buffer
 * that unpack grows to the stated length within a 32-byte limit, and the buffer must end in a
 * terminator at its last byte; the first failed check returns its error code. Only after all three
 * texts pass does TransferData produce the public UTF-8 strings and release the buffers.
 */
using Assets.Plugins.Common;
using System;
using tsf4g_tdr_csharp;
namespace ResData
{
    // HeroShow数据定义
    //  MetaLib: ResHeroAttrShow
    //  TagSetVersion: 0
    public class ResHeroAttrShowData
    {
        public static readonly uint BASEVERSION = 1;    // 基础版本号，兼容输入参数确定的版本小于此数时会出错。
        public static readonly uint CURRVERSION = 1;    // 当前版本号，兼容输入参数确定的版本大于此数时会使用当前版本。
        public ResHeroAttrShowData()
        {
            // The buffers start at one byte: a prefix of 1 reuses them, and a longer prefix up to
            // 32 replaces them with an array of exactly that size.
            szAttrName_ByteArray = new byte[1];
            szAttrDesc_ByteArray = new byte[1];
            szIcon_ByteArray = new byte[1];
            // These strings stay empty until a full unpack succeeds, since only TransferData
            // assigns them.
            szAttrName = System.String.Empty;
            szAttrDesc = System.String.Empty;
            szIcon = System.String.Empty;
        }
        public byte bAttrID;    // 属性ID
        public byte bAttrGroup;    // 属性组ID(用于界面显示)
        public byte bIsPercent;    // 是否主显示百分比

        /// <summary>
        /// Prefix limit for the name, terminator included; the other two LENGTH_ constants bound
        /// the description and the icon the same way.
        /// </summary>
        public static readonly uint LENGTH_szAttrName = 32;
        private byte[] szAttrName_ByteArray;
        public string szAttrName;
        public static readonly uint LENGTH_szAttrDesc = 32;
        private byte[] szAttrDesc_ByteArray;
        public string szAttrDesc;
        public static readonly uint LENGTH_szIcon = 32;
        private byte[] szIcon_ByteArray;
        public string szIcon;
        /// <summary>
        /// Converts each buffer with StringOperator.ToUtf8String and sets it to null, so after
        /// success the text exists only in the public strings.
        /// </summary>
        private void TransferData()
        {
            szAttrName = StringOperator.ToUtf8String(szAttrName_ByteArray);
            szAttrName_ByteArray = null;
            szAttrDesc = StringOperator.ToUtf8String(szAttrDesc_ByteArray);
            szAttrDesc_ByteArray = null;
            szIcon = StringOperator.ToUtf8String(szIcon_ByteArray);
            szIcon_ByteArray = null;
        }
        /// <summary>
        /// Only reports success; the defaults come from the constructor.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0 or above CURRVERSION becomes CURRVERSION; with both constants at 1,
            // every input ends as 1 and the BASEVERSION check passes.
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // The three byte fields come first in the stream. If a later text fails, these keep
            // their newly read values while the strings keep their old ones.
            iRet = srcBuf.readUInt8(ref bAttrID);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt8(ref bAttrGroup);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt8(ref bIsPercent);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            {
                // Each text block reads a 32-bit length L, then L bytes whose last byte must be
                // zero; L = 0 and L = 33 are both rejected.
                uint iRelValLenHostSzAttrName = 0;
                iRet = srcBuf.readUInt32(ref iRelValLenHostSzAttrName);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                // The prefix is checked against the unread bytes before any allocation, so a
                // length the buffer cannot supply never resizes the array.
                if (iRelValLenHostSzAttrName > srcBuf.getLeftSize())
                {
                    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                }
                // The buffer only grows. With the initial one-byte array and at least 12 bytes
                // left, L = 12 allocates 12 bytes, while L = 40 returns an error.
                if (iRelValLenHostSzAttrName > szAttrName_ByteArray.GetLength(0))
                {
                    if (iRelValLenHostSzAttrName <= LENGTH_szAttrName)
                    {
                        szAttrName_ByteArray = new byte[iRelValLenHostSzAttrName];
                    }
                    else
                    {
                        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                    }
                }
                // A zero prefix never exceeds the buffer size, so it is caught only here; the text
                // needs at least its terminator.
                if (1 > iRelValLenHostSzAttrName)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                }
                iRet = srcBuf.readCString(ref szAttrName_ByteArray, (int)iRelValLenHostSzAttrName);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                // For L = 12, the byte at index 11 must be zero.
                if (szAttrName_ByteArray[iRelValLenHostSzAttrName - 1] != 0)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                // The prefix must also equal cstrlen plus one, so for L = 12 cstrlen must report
                // 11; any other value returns TDR_ERR_STR_LEN_CONFLICT.
                int iCStrLen = TdrTypeUtil.cstrlen(szAttrName_ByteArray) + 1;
                if (iRelValLenHostSzAttrName != iCStrLen)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
            }
            {
                // The description follows the name in the stream and is bounded by
                // LENGTH_szAttrDesc.
                uint iRelValLenHostSzAttrDesc = 0;
                iRet = srcBuf.readUInt32(ref iRelValLenHostSzAttrDesc);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                if (iRelValLenHostSzAttrDesc > srcBuf.getLeftSize())
                {
                    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                }
                if (iRelValLenHostSzAttrDesc > szAttrDesc_ByteArray.GetLength(0))
                {
                    if (iRelValLenHostSzAttrDesc <= LENGTH_szAttrDesc)
                    {
                        szAttrDesc_ByteArray = new byte[iRelValLenHostSzAttrDesc];
                    }
                    else
                    {
                        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                    }
                }
                if (1 > iRelValLenHostSzAttrDesc)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                }
                iRet = srcBuf.readCString(ref szAttrDesc_ByteArray, (int)iRelValLenHostSzAttrDesc);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                if (szAttrDesc_ByteArray[iRelValLenHostSzAttrDesc - 1] != 0)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                int iCStrLen = TdrTypeUtil.cstrlen(szAttrDesc_ByteArray) + 1;
                if (iRelValLenHostSzAttrDesc != iCStrLen)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
            }
            {
                // The icon is the last field and is bounded by LENGTH_szIcon.
                uint iRelValLenHostSzIcon = 0;
                iRet = srcBuf.readUInt32(ref iRelValLenHostSzIcon);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                if (iRelValLenHostSzIcon > srcBuf.getLeftSize())
                {
                    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                }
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
                if (1 > iRelValLenHostSzIcon)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                }
                iRet = srcBuf.readCString(ref szIcon_ByteArray, (int)iRelValLenHostSzIcon);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                if (szIcon_ByteArray[iRelValLenHostSzIcon - 1] != 0)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                int iCStrLen = TdrTypeUtil.cstrlen(szIcon_ByteArray) + 1;
                if (iRelValLenHostSzIcon != iCStrLen)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
            }
            // Reached only when all six fields were read, with iRet still TDR_NO_ERROR.
            TransferData();
            return iRet;
        }
    };
} // ResData

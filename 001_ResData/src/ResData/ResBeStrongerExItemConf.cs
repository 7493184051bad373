/*
 * Decodes one record of three length-prefixed strings and a 32-bit ID from a TDR read buffer.
 * unpack reads name, content, the ID and category in that order into private byte arrays. Each
 * string's prefix is checked against the bytes left, a per-field maximum and the position of its
 * zero terminator. Only after every check passes does TransferData turn the byte arrays into the
 * public string fields as UTF-8 and drop the arrays, so a failed read leaves the strings at their
 * earlier values.
 */
using ResDefine;
using System;

namespace ResData
{
    /// <summary>
    /// 变强活动外显道具
    /// </summary>
    public class ResBeStrongerExItemConf
    {
        /// <summary>
        /// Holds the raw bytes of szName, including the terminating zero, between the read and
        /// TransferData.
        /// </summary>
        private byte[] szName_ByteArray;
        private byte[] szContent_ByteArray;
        public uint dwPropID; //器灵道具ID
        private byte[] szCategory_ByteArray;

        public string szName; //活动名字
        public string szContent; //活动内容
        public string szCategory; //活动类型

        //默认构造函数
        public ResBeStrongerExItemConf()
        {

            // One-byte buffers are placeholders; unpack replaces a buffer with a larger one when a
            // length prefix needs more room.
            szName_ByteArray = new byte[1];
            szContent_ByteArray = new byte[1];
            szCategory_ByteArray = new byte[1];

            szName = System.String.Empty;
            szContent = System.String.Empty;
            szCategory = System.String.Empty;
        }

        //meta中定义的常量
        public readonly static uint BASEVERSION = 1;
        public readonly static uint CURRVERSION = 1;
        /// <summary>
        /// Upper bounds, in bytes including the terminator, for each string's length prefix: 128,
        /// 256 and 32.
        /// </summary>
        public readonly static uint LENGTH_szName = 128;
        public readonly static uint LENGTH_szContent = 256;
        public readonly static uint LENGTH_szCategory = 32;


        private void TransferData()
        {

            // Each string is decoded from its buffer and the buffer is then set to null, so the
            // raw bytes are not kept once the text exists.
            szName = Assets.Plugins.Common.StringOperator.ToUtf8String(szName_ByteArray);
            szName_ByteArray = null;

            szContent = Assets.Plugins.Common.StringOperator.ToUtf8String(szContent_ByteArray);
            szContent_ByteArray = null;

            szCategory = Assets.Plugins.Common.StringOperator.ToUtf8String(szCategory_ByteArray);
            szCategory_ByteArray = null;
        }
        //construct
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }
        //unpackage ResBeStrongerExItemConf
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            // check cutVer
            if (cutVer == 0 || CURRVERSION < cutVer) { cutVer = CURRVERSION; }
            if (BASEVERSION > cutVer) { return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL; }

            // The block only scopes nTmpCount and nRealStrLen; the category block further down
            // declares its own.
            if (true)
            {
                uint nTmpCount = 0;

                // The 32-bit prefix gives the string size in bytes, counting the zero terminator;
                // for example "abc" is sent as 4 followed by a, b, c, 0.
                ret = srcBuf.readUInt32(ref nTmpCount);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) { return ret; }
                // A prefix larger than the bytes remaining fails before any buffer is allocated.
                if (nTmpCount > srcBuf.getLeftSize()) {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                }
                // The buffer grows to exactly the prefix size only when the current one is too
                // small and the prefix is within LENGTH_szName; otherwise the existing, possibly
                // larger, buffer is reused.
                if (nTmpCount > szName_ByteArray.GetLength(0)) 
                {
                    if (nTmpCount <= LENGTH_szName)
                    {
                        szName_ByteArray = new byte[nTmpCount];
                    }
                    else
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                    }
                }
                // A zero prefix is rejected here, which also keeps the index nTmpCount-1 below
                // from going negative.
                if (1 > nTmpCount) { return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL; }
                ret = srcBuf.readCString(ref szName_ByteArray, (int)nTmpCount);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) { return ret; }
                // The last byte read must be the terminator.
                if (0 != szName_ByteArray[nTmpCount-1])
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }

                // cstrlen stops at the first zero, so embedded zeros fail this check: bytes a, 0,
                // c, 0 with prefix 4 give 1 + 1 = 2, not 4.
                int nRealStrLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szName_ByteArray) + 1;
                if (nTmpCount != nRealStrLen)
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                // Content goes through the same steps, bounded by LENGTH_szContent.
                ret = srcBuf.readUInt32(ref nTmpCount);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) { return ret; }
                if (nTmpCount > srcBuf.getLeftSize()) {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                }
                if (nTmpCount > szContent_ByteArray.GetLength(0)) 
                {
                    if (nTmpCount <= LENGTH_szContent)
                    {
                        szContent_ByteArray = new byte[nTmpCount];
                    }
                    else
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                    }
                }
                if (1 > nTmpCount) { return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL; }
                ret = srcBuf.readCString(ref szContent_ByteArray, (int)nTmpCount);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) { return ret; }
                if (0 != szContent_ByteArray[nTmpCount-1])
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }

                nRealStrLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szContent_ByteArray) + 1;
                if (nTmpCount != nRealStrLen)
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
            }

            // The 32-bit ID sits between content and category in the buffer.
            ret = srcBuf.readUInt32(ref dwPropID);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) { return ret; }

            if (true)
            {
                uint nTmpCount = 0;

                ret = srcBuf.readUInt32(ref nTmpCount);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) { return ret; }
                if (nTmpCount > srcBuf.getLeftSize()) {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                }
                // Category follows the same rules, with a limit of LENGTH_szCategory, 32 bytes.
                if (nTmpCount > szCategory_ByteArray.GetLength(0)) 
                {
                    if (nTmpCount <= LENGTH_szCategory)
                    {
                        szCategory_ByteArray = new byte[nTmpCount];
                    }
                    else
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                    }
                }
                if (1 > nTmpCount) { return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL; }
                ret = srcBuf.readCString(ref szCategory_ByteArray, (int)nTmpCount);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) { return ret; }
                if (0 != szCategory_ByteArray[nTmpCount-1])
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }

                int nRealStrLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szCategory_ByteArray) + 1;
                if (nTmpCount != nRealStrLen)
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
            }

            // The public strings change only here, after all three have passed their checks.
            TransferData();
            return ret;
        }

    };

}

/*
 * Decodes one bulletin entry from a TDR read buffer. unpack reads two IDs, a length-prefixed
 * zero-terminated content string, four timing values, and then a counted list of up to three extra
 * parameters, returning the first non-success code it meets. Only after every read succeeds does
 * TransferData turn the raw string bytes into the public szContentFormat string and drop the byte
 * array.
 */
using System;
using tsf4g_tdr_csharp;
using Assets.Plugins.Common;

namespace ResData
{
    public class ResBulletinCfg
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public UInt32 dwID;
        public UInt32 dwType;
        /// <summary>
        /// Upper bound on the stored string length in bytes, terminator included, so at most 249
        /// bytes of text.
        /// </summary>
        public static readonly uint LENGTH_szContentFormat = 0XFA;
        byte[] szContentFormat_ByteArray;
        public UInt32 dwTimeControlType;
        public UInt32 dwStartTime;
        public UInt32 dwEndTime;
        public UInt32 dwInterval;
        public UInt32 dwExtraParamNum;
        public UInt32[] ParamList;

        public string szContentFormat;

        /// <summary>
        /// The buffers start at one element. unpack replaces them with larger ones only when a
        /// record needs more room.
        /// </summary>
        public ResBulletinCfg()
        {
            szContentFormat_ByteArray = new byte[(1)];
            ParamList = new UInt32[(1)];
            szContentFormat = string.Empty;
        }
        void TransferData()
        {
            // Runs only at the end of a successful unpack, so an error return leaves
            // szContentFormat at its previous value.
            szContentFormat = StringOperator.ToUtf8String(szContentFormat_ByteArray); szContentFormat_ByteArray = null;
        }

        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = srcBuf.readUInt32(ref dwID);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            ret = srcBuf.readUInt32(ref dwType);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            {
                // On the wire this is a 32-bit byte count that includes the trailing zero,
                // followed by that many bytes.
                UInt32 cstrLen = 0;
                ret = srcBuf.readUInt32(ref cstrLen);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                    return ret;
                // The count is checked against the bytes left before any array is allocated, so a
                // corrupt large count fails without allocating.
                if (cstrLen > srcBuf.getLeftSize())
                {
                    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                }
                else if (cstrLen > szContentFormat_ByteArray.GetLength(0))
                {
                    if (cstrLen <= LENGTH_szContentFormat)
                    {
                        szContentFormat_ByteArray = new byte[cstrLen];
                    }
                    else
                    {
                        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                    }
                }

                // A count of 0 passes the checks above but is rejected here, because even an empty
                // string needs its terminator byte.
                if ((int)1 > cstrLen)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                }
                else
                {
                }
                ret = srcBuf.readCString(ref szContentFormat_ByteArray, (Int32)cstrLen);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                    return ret;
                if (szContentFormat_ByteArray[cstrLen - 1] != 0)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                // cstrlen stops at the first zero byte, so the count must be exactly that plus
                // one. "abc" sent as 4 bytes passes, while 5 bytes of "ab", zero, "c", zero give 2
                // + 1 = 3 and fail.
                Int32 cstrRealLen = (TdrTypeUtil.cstrlen(szContentFormat_ByteArray) + 1);
                if (cstrLen != cstrRealLen)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
            }

            ret = srcBuf.readUInt32(ref dwTimeControlType);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            ret = srcBuf.readUInt32(ref dwStartTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            ret = srcBuf.readUInt32(ref dwEndTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            ret = srcBuf.readUInt32(ref dwInterval);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            ret = srcBuf.readUInt32(ref dwExtraParamNum);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;

            // At most three parameters are accepted. The array can stay longer than
            // dwExtraParamNum, so only the first dwExtraParamNum entries belong to this record.
            if (3 < dwExtraParamNum)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            if (ParamList.Length < dwExtraParamNum)
            {
                ParamList = new System.UInt32[dwExtraParamNum];
            }
            for (UInt32 i = 0; i < dwExtraParamNum; i++)
            {
                ret = srcBuf.readUInt32(ref ParamList[i]);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                    return ret;
            }

            TransferData();

            return ret;
        }
    }
}

/*
 * Decodes one witness entry. unpack reads a 32-bit ID, two length-prefixed zero-terminated strings
 * (icon, then name), a one-byte count, and up to six 32-bit grade IDs. The strings are read into
 * private byte arrays and checked for an exact terminator position. TransferData converts both to
 * the public string fields only after every read has succeeded. Each step returns the first
 * non-success code, leaving later fields untouched.
 */
using System;
using tsf4g_tdr_csharp;
using Assets.Plugins.Common;

namespace ResData
{
    public class ResGalaxyArenaWitnessCfg
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public UInt32 dwID;
        /// <summary>
        /// Each string allows at most 32 bytes including the terminator, which leaves 31 bytes of
        /// text.
        /// </summary>
        public static readonly uint LENGTH_szShowIcon = 0X20;
        byte[] szShowIcon_ByteArray;
        public static readonly uint LENGTH_szShowName = 0X20;
        byte[] szShowName_ByteArray;
        public byte bGradeIdCnt;
        /// <summary>
        /// unpack fills only the first bGradeIdCnt entries. A count of 0 leaves the single slot
        /// allocated by the constructor at 0.
        /// </summary>
        public UInt32[] GradeIds;

        public string szShowIcon;
        public string szShowName;

        public ResGalaxyArenaWitnessCfg()
        {
            szShowIcon_ByteArray = new byte[(1)];
            szShowName_ByteArray = new byte[(1)];
            GradeIds = new UInt32[(1)];
            szShowIcon = string.Empty;
            szShowName = string.Empty;
        }
        void TransferData()
        {
            szShowIcon = StringOperator.ToUtf8String(szShowIcon_ByteArray); szShowIcon_ByteArray = null;
            szShowName = StringOperator.ToUtf8String(szShowName_ByteArray); szShowName_ByteArray = null;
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
            {
                // Icon string: the 32-bit count covers the text plus the terminator, and it must
                // fit both the bytes left in the buffer and LENGTH_szShowIcon.
                UInt32 cstrLen = 0;
                ret = srcBuf.readUInt32(ref cstrLen);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                    return ret;
                if (cstrLen > srcBuf.getLeftSize())
                {
                    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                }
                else if (cstrLen > szShowIcon_ByteArray.GetLength(0))
                {
                    // A count of 33 fails here with TDR_ERR_STR_LEN_TOO_BIG, while a count of 20
                    // replaces the one-byte array with a 20-byte one.
                    if (cstrLen <= LENGTH_szShowIcon)
                    {
                        szShowIcon_ByteArray = new byte[cstrLen];
                    }
                    else
                    {
                        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                    }
                }

                if ((int)1 > cstrLen)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                }
                else
                {
                }
                ret = srcBuf.readCString(ref szShowIcon_ByteArray, (Int32)cstrLen);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                    return ret;
                // The last counted byte must be zero; otherwise the declared count does not end on
                // a terminator.
                if (szShowIcon_ByteArray[cstrLen - 1] != 0)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                // An earlier zero also fails. A count of 6 over "ab", zero, "cd", zero gives
                // cstrlen 2, and 2 + 1 = 3 differs from 6.
                Int32 cstrRealLen = (TdrTypeUtil.cstrlen(szShowIcon_ByteArray) + 1);
                if (cstrLen != cstrRealLen)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
            }

            {
                // Name string, decoded with the same rules as the icon but into its own buffer and
                // against LENGTH_szShowName.
                UInt32 cstrLen = 0;
                ret = srcBuf.readUInt32(ref cstrLen);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                    return ret;
                if (cstrLen > srcBuf.getLeftSize())
                {
                    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                }
                else if (cstrLen > szShowName_ByteArray.GetLength(0))
                {
                    if (cstrLen <= LENGTH_szShowName)
                    {
                        szShowName_ByteArray = new byte[cstrLen];
                    }
                    else
                    {
                        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                    }
                }

                if ((int)1 > cstrLen)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                }
                else
                {
                }
                ret = srcBuf.readCString(ref szShowName_ByteArray, (Int32)cstrLen);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                    return ret;
                if (szShowName_ByteArray[cstrLen - 1] != 0)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                Int32 cstrRealLen = (TdrTypeUtil.cstrlen(szShowName_ByteArray) + 1);
                if (cstrLen != cstrRealLen)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
            }

            ret = srcBuf.readUInt8(ref bGradeIdCnt);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;

            // Counts above 6 are rejected before any grade ID is read.
            if (6 < bGradeIdCnt)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            if (GradeIds.Length < bGradeIdCnt)
            {
                GradeIds = new System.UInt32[bGradeIdCnt];
            }
            for (Int32 i = 0; i < bGradeIdCnt; i++)
            {
                ret = srcBuf.readUInt32(ref GradeIds[i]);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                    return ret;
            }

            // Conversion happens last, so an error anywhere above leaves szShowIcon and szShowName
            // unchanged.
            TransferData();

            return ret;
        }
    }
}

/*
 * Decodes one puzzle record from a TdrReadBuf: a 32-bit ID, a question string of up to 128 bytes,
 * three option strings of up to 64 bytes each, then a one-byte answer. Each string is stored as a
 * 32-bit length, which includes the closing zero, followed by that many bytes. unpack checks each
 * string before and after reading it. The byte arrays are staging buffers that TransferData turns
 * into the public UTF-8 strings once the whole record is read, then discards. Any failing step
 * returns its error code at once.
 */
using System;
using tsf4g_tdr_csharp;
using Assets.Plugins.Common;

namespace ResData
{
    public class RichManPuzzleCfg
    {
        public UInt32 dwID;
        /// <summary>
        /// One staging buffer per string field. readCString fills it, and TransferData sets it to
        /// null after conversion.
        /// </summary>
        private byte[] szQuestion_ByteArray;
        private byte[] A_ByteArray;
        private byte[] B_ByteArray;
        private byte[] C_ByteArray;
        public byte bAnswer;

        public String szQuestion;
        public String A;
        public String B;
        public String C;

        public static readonly UInt32 BASEVERSION = 1;
        public static readonly UInt32 CURRVERSION = 1;
        /// <summary>
        /// Caps on each string's declared length, closing zero included. Since the last byte must
        /// be zero, the question carries at most 127 text bytes and each option 63.
        /// </summary>
        public static readonly UInt32 LENGTH_szQuestion = 128;
        public static readonly UInt32 LENGTH_A = 64;
        public static readonly UInt32 LENGTH_B = 64;
        public static readonly UInt32 LENGTH_C = 64;

        /// <summary>
        /// Each buffer starts one byte long, so the first string longer than one byte causes an
        /// allocation. The public strings stay empty until a full unpack succeeds.
        /// </summary>
        public RichManPuzzleCfg()
        {
            szQuestion_ByteArray = new byte[1];
            A_ByteArray = new byte[1];
            B_ByteArray = new byte[1];
            C_ByteArray = new byte[1];
            szQuestion = string.Empty;
            A = string.Empty;
            B = string.Empty;
            C = string.Empty;
        }

        private void TransferData()
        {
            szQuestion = StringOperator.ToUtf8String(szQuestion_ByteArray);
            szQuestion_ByteArray = null;
            A = StringOperator.ToUtf8String(A_ByteArray);
            A_ByteArray = null;
            B = StringOperator.ToUtf8String(B_ByteArray);
            B_ByteArray = null;
            C = StringOperator.ToUtf8String(C_ByteArray);
            C_ByteArray = null;
        }

        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType nRet = TdrError.ErrorType.TDR_NO_ERROR;

            return nRet;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            TdrError.ErrorType nRet = TdrError.ErrorType.TDR_NO_ERROR;

            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            nRet = srcBuf.readUInt32(ref this.dwID);
            if (nRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return nRet;
            }

            // Each string is laid out as a 32-bit declared length followed by exactly that many
            // bytes ending in zero. A question of four characters arrives as length 5 followed by
            // five bytes.
            UInt32 szQuestion_szBuf = 0;
            nRet = srcBuf.readUInt32(ref szQuestion_szBuf);
            if (nRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return nRet;
            }

            // The length is checked against the unread bytes first. A length of 200 with only 50
            // bytes left returns TDR_ERR_SHORT_BUF_FOR_READ before the cap is looked at.
            if ((int)szQuestion_szBuf > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

            // The buffer only grows. Starting from the one-byte array, a declared 40 allocates
            // byte[40], while 129 exceeds LENGTH_szQuestion and is refused.
            if ((int)szQuestion_szBuf > szQuestion_ByteArray.GetLength(0))
            {
                if (szQuestion_szBuf <= LENGTH_szQuestion)
                {
                    szQuestion_ByteArray = new byte[szQuestion_szBuf];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }

            // This is reached with a length of 0, which passes the two checks above; at least the
            // closing zero byte is required.
            if (1 > szQuestion_szBuf)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            nRet = srcBuf.readCString(ref szQuestion_ByteArray, (int)szQuestion_szBuf);
            if (nRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return nRet;
            }

            // After the read, the last declared byte must be zero, and cstrlen plus one must equal
            // the declared length. A 5-byte field for which cstrlen returns 3 is a conflict.
            if (0 != szQuestion_ByteArray[szQuestion_szBuf - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int realLen = TdrTypeUtil.cstrlen(szQuestion_ByteArray) + 1;
            if (szQuestion_szBuf != realLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            // Options A, B and C repeat the same checks with their own buffers and the 64-byte
            // cap. realLen is reassigned for each of them.
            UInt32 A_szBuf = 0;
            nRet = srcBuf.readUInt32(ref A_szBuf);
            if (nRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return nRet;
            }

            if ((int)A_szBuf > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

            if ((int)A_szBuf > A_ByteArray.GetLength(0))
            {
                if (A_szBuf <= LENGTH_A)
                {
                    A_ByteArray = new byte[A_szBuf];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }

            if (1 > A_szBuf)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            nRet = srcBuf.readCString(ref A_ByteArray, (int)A_szBuf);
            if (nRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return nRet;
            }

            if (0 != A_ByteArray[A_szBuf - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            realLen = TdrTypeUtil.cstrlen(A_ByteArray) + 1;
            if (A_szBuf != realLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            UInt32 B_szBuf = 0;
            nRet = srcBuf.readUInt32(ref B_szBuf);
            if (nRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return nRet;
            }

            if ((int)B_szBuf > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

            if ((int)B_szBuf > B_ByteArray.GetLength(0))
            {
                if (B_szBuf <= LENGTH_B)
                {
                    B_ByteArray = new byte[B_szBuf];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }

            if (1 > B_szBuf)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            nRet = srcBuf.readCString(ref B_ByteArray, (int)B_szBuf);
            if (nRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return nRet;
            }

            if (0 != B_ByteArray[B_szBuf - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            realLen = TdrTypeUtil.cstrlen(B_ByteArray) + 1;
            if (B_szBuf != realLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            UInt32 C_szBuf = 0;
            nRet = srcBuf.readUInt32(ref C_szBuf);
            if (nRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return nRet;
            }

            if ((int)C_szBuf > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

            if ((int)C_szBuf > C_ByteArray.GetLength(0))
            {
                if (C_szBuf <= LENGTH_C)
                {
                    C_ByteArray = new byte[C_szBuf];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }

            if (1 > C_szBuf)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            nRet = srcBuf.readCString(ref C_ByteArray, (int)C_szBuf);
            if (nRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return nRet;
            }

            if (0 != C_ByteArray[C_szBuf - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            realLen = TdrTypeUtil.cstrlen(C_ByteArray) + 1;
            if (C_szBuf != realLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            // The answer byte comes last in the layout; a failure here still returns before any
            // string is converted.
            nRet = srcBuf.readUInt8(ref this.bAnswer);
            if (nRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return nRet;
            }

            // Conversion happens only after the answer byte is read. On any failure, the four
            // public strings keep their earlier values while dwID may already be updated.
            TransferData();

            return nRet;
        }
    }
}

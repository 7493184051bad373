/*
 * Decodes a record made of one uint followed by twelve length-prefixed, zero-terminated strings
 * from a TDR read buffer. unpack reads each string into its own private byte array, growing that
 * array up to a 32-byte limit. It checks each length prefix against the bytes left in the buffer
 * and against where the terminator actually sits. Only when all twelve pass does TransferData turn
 * the byte arrays into UTF-8 strings and drop them. If any step fails, the public string fields
 * keep their earlier values, and the failure comes back as a TDR error code rather than an
 * exception.
 */
using Assets.Plugins.Common;
using tsf4g_csharp_interface;
using tsf4g_tdr_csharp;

namespace ResData
{
    public class ResStarSignsShipCfg
    {
        /// <summary>
        /// Read before any string, as a raw 32-bit value.
        /// </summary>
        public uint dwMAINSTARSIGNS;
        /// <summary>
        /// Each public string starts empty and is replaced only by TransferData after a fully
        /// successful unpack.
        /// </summary>
        public string szCANCER = string.Empty;
        public string szTAURUS = string.Empty;
        public string szSCORPIO = string.Empty;
        public string szLEO = string.Empty;
        public string szPISCES = string.Empty;
        public string szCAPRICORN = string.Empty;
        public string szVIRGO = string.Empty;
        public string szARIES = string.Empty;
        public string szSAGITTARIUS = string.Empty;
        public string szLIBRA = string.Empty;
        public string szAQUARIUS = string.Empty;
        public string szGEMINI = string.Empty;
        /// <summary>
        /// Both version bounds are 1, so unpack's clamping maps every cutVer to 1.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        // szCANCER
        private byte[] szCANCER_ByteArray = new byte[1];
        /// <summary>
        /// Limit on the declared length, terminator included, so at most 31 bytes of text fit.
        /// </summary>
        public static readonly uint LENGTH_szCANCER = 32;
        // szTAURUS
        private byte[] szTAURUS_ByteArray = new byte[1];
        public static readonly uint LENGTH_szTAURUS = 32;
        // szSCORPIO
        private byte[] szSCORPIO_ByteArray = new byte[1];
        public static readonly uint LENGTH_szSCORPIO = 32;
        // szLEO
        private byte[] szLEO_ByteArray = new byte[1];
        public static readonly uint LENGTH_szLEO = 32;
        // szPISCES
        private byte[] szPISCES_ByteArray = new byte[1];
        public static readonly uint LENGTH_szPISCES = 32;
        // szCAPRICORN
        private byte[] szCAPRICORN_ByteArray = new byte[1];
        public static readonly uint LENGTH_szCAPRICORN = 32;
        // szVIRGO
        private byte[] szVIRGO_ByteArray = new byte[1];
        public static readonly uint LENGTH_szVIRGO = 32;
        // szARIES
        private byte[] szARIES_ByteArray = new byte[1];
        public static readonly uint LENGTH_szARIES = 32;
        // szSAGITTARIUS
        private byte[] szSAGITTARIUS_ByteArray = new byte[1];
        public static readonly uint LENGTH_szSAGITTARIUS = 32;
        // szLIBRA
        private byte[] szLIBRA_ByteArray = new byte[1];
        public static readonly uint LENGTH_szLIBRA = 32;
        // szAQUARIUS
        private byte[] szAQUARIUS_ByteArray = new byte[1];
        public static readonly uint LENGTH_szAQUARIUS = 32;
        // szGEMINI
        private byte[] szGEMINI_ByteArray = new byte[1];
        public static readonly uint LENGTH_szGEMINI = 32;

        /// <summary>
        /// Converts each scratch array to a string with the ToUtf8String extension, then sets that
        /// array to null. It is called only as the last step of a unpack that passed every check.
        /// </summary>
        private void TransferData()
        {
            this.szCANCER = szCANCER_ByteArray.ToUtf8String();
            this.szCANCER_ByteArray = null;
            this.szTAURUS = szTAURUS_ByteArray.ToUtf8String();
            this.szTAURUS_ByteArray = null;
            this.szSCORPIO = szSCORPIO_ByteArray.ToUtf8String();
            this.szSCORPIO_ByteArray = null;
            this.szLEO = szLEO_ByteArray.ToUtf8String();
            this.szLEO_ByteArray = null;
            this.szPISCES = szPISCES_ByteArray.ToUtf8String();
            this.szPISCES_ByteArray = null;
            this.szCAPRICORN = szCAPRICORN_ByteArray.ToUtf8String();
            this.szCAPRICORN_ByteArray = null;
            this.szVIRGO = szVIRGO_ByteArray.ToUtf8String();
            this.szVIRGO_ByteArray = null;
            this.szARIES = szARIES_ByteArray.ToUtf8String();
            this.szARIES_ByteArray = null;
            this.szSAGITTARIUS = szSAGITTARIUS_ByteArray.ToUtf8String();
            this.szSAGITTARIUS_ByteArray = null;
            this.szLIBRA = szLIBRA_ByteArray.ToUtf8String();
            this.szLIBRA_ByteArray = null;
            this.szAQUARIUS = szAQUARIUS_ByteArray.ToUtf8String();
            this.szAQUARIUS_ByteArray = null;
            this.szGEMINI = szGEMINI_ByteArray.ToUtf8String();
            this.szGEMINI_ByteArray = null;
        }

        /// <summary>
        /// Does no setup and reports success. The field initialisers already give each string an
        /// empty value and each scratch array one byte.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            return iRet;
        }

        /// <summary>
        /// Returns TDR_NO_ERROR only when the uint and all twelve strings decode. On the first
        /// failure it returns that code at once. dwMAINSTARSIGNS and any scratch arrays already
        /// filled stay changed, but the public strings are untouched.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            // Runs before any byte is read, so this error leaves the buffer position where it was.
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            // A short buffer here stops decoding before any string is touched.
            iRet = srcBuf.readUInt32(ref this.dwMAINSTARSIGNS);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            #region szCANCER
            {
                // Each string is stored as a uint byte count, which includes the terminating zero,
                // followed by that many bytes.
                uint iStrLen = 0;
                iRet = srcBuf.readUInt32(ref iStrLen);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

                // The declared length is checked against the unread bytes before anything is
                // allocated. A prefix of 0xFFFFFFFF therefore fails here and never reaches the
                // allocation.
                if (iStrLen > srcBuf.getLeftSize())
                {
                    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                }

                // The array grows only when it is too small, and then to exactly the declared
                // length. For example, a prefix of 12 replaces the 1-byte array with a 12-byte
                // one, while 40 returns TDR_ERR_STR_LEN_TOO_BIG.
                if (iStrLen > this.szCANCER_ByteArray.GetLength(0))
                {
                    if (iStrLen <= LENGTH_szCANCER)
                    {
                        this.szCANCER_ByteArray = new byte[iStrLen];
                    }
                    else
                    {
                        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                    }
                }

                // Zero is rejected because the terminator alone needs one byte. The check sits
                // after the growth step, where 0 never causes an allocation.
                if (1 > iStrLen)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                }

                // Fills the scratch array from the buffer using the declared length, which has
                // already been checked against both the buffer and the array.
                iRet = srcBuf.readCString(ref this.szCANCER_ByteArray, (int)iStrLen);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

                // The last declared byte must be the terminator. For example, prefix 6 with five
                // text bytes and a zero passes, but a non-zero sixth byte returns
                // TDR_ERR_STR_LEN_CONFLICT.
                if (0 != this.szCANCER_ByteArray[iStrLen - 1])
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }

                // cstrlen gives the count of bytes before the first zero, so the prefix must equal
                // that count plus one. A zero at index 2 under prefix 6 gives 3, which does not
                // match 6, so the record is rejected.
                int iStrLenT = TdrTypeUtil.cstrlen(this.szCANCER_ByteArray) + 1;
                if (iStrLen != iStrLenT)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
            }
            #endregion
            #region szTAURUS
            {
                // szTAURUS follows, decoded with the same checks and order as szCANCER.
                uint iStrLen = 0;
                iRet = srcBuf.readUInt32(ref iStrLen);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

                // With 10 bytes left, a prefix of 11 stops here even though 11 is within the
                // 32-byte limit.
                if (iStrLen > srcBuf.getLeftSize())
                {
                    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                }

                // When the array is already large enough from an earlier record, it is reused as
                // is and may be longer than this record's prefix.
                if (iStrLen > this.szTAURUS_ByteArray.GetLength(0))
                {
                    if (iStrLen <= LENGTH_szTAURUS)
                    {
                        this.szTAURUS_ByteArray = new byte[iStrLen];
                    }
                    else
                    {
                        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                    }
                }

                if (1 > iStrLen)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                }

                // The checks that follow look only up to index iStrLen - 1, so any bytes past that
                // left over in a reused array do not affect this record.
                iRet = srcBuf.readCString(ref this.szTAURUS_ByteArray, (int)iStrLen);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

                if (0 != this.szTAURUS_ByteArray[iStrLen - 1])
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }

                int iStrLenT = TdrTypeUtil.cstrlen(this.szTAURUS_ByteArray) + 1;
                if (iStrLen != iStrLenT)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
            }
            #endregion
            #region szSCORPIO
            {
                // szSCORPIO is the third string and uses the same length-prefix scheme.
                uint iStrLen = 0;
                iRet = srcBuf.readUInt32(ref iStrLen);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

                if (iStrLen > srcBuf.getLeftSize())
                {
                    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                }

                // A prefix of exactly 32 is allowed and allocates 32 bytes; 33 returns
                // TDR_ERR_STR_LEN_TOO_BIG.
                if (iStrLen > this.szSCORPIO_ByteArray.GetLength(0))
                {
                    if (iStrLen <= LENGTH_szSCORPIO)
                    {
                        this.szSCORPIO_ByteArray = new byte[iStrLen];
                    }
                    else
                    {
                        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                    }
                }

                // Reached with a prefix of 0: the buffer and growth checks both pass, so this is
                // where the empty prefix is refused.
                if (1 > iStrLen)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                }

                iRet = srcBuf.readCString(ref this.szSCORPIO_ByteArray, (int)iStrLen);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

                if (0 != this.szSCORPIO_ByteArray[iStrLen - 1])
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }

                int iStrLenT = TdrTypeUtil.cstrlen(this.szSCORPIO_ByteArray) + 1;
                if (iStrLen != iStrLenT)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
            }
            #endregion
            #region szLEO
            {
                // szLEO, the fourth string, is handled with the same steps.
                uint iStrLen = 0;
                iRet = srcBuf.readUInt32(ref iStrLen);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

                if (iStrLen > srcBuf.getLeftSize())
                {
                    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                }

                if (iStrLen > this.szLEO_ByteArray.GetLength(0))
                {
                    if (iStrLen <= LENGTH_szLEO)
                    {
                        this.szLEO_ByteArray = new byte[iStrLen];
                    }
                    else
                    {
                        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                    }
                }

                if (1 > iStrLen)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                }

                iRet = srcBuf.readCString(ref this.szLEO_ByteArray, (int)iStrLen);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

                // Prefix 1 with a single zero byte is the shortest valid string and passes both
                // terminator checks.
                if (0 != this.szLEO_ByteArray[iStrLen - 1])
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }

                int iStrLenT = TdrTypeUtil.cstrlen(this.szLEO_ByteArray) + 1;
                if (iStrLen != iStrLenT)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
            }
            #endregion
            #region szPISCES
            {
                // szPISCES, the fifth string, is handled with the same steps.
                uint iStrLen = 0;
                iRet = srcBuf.readUInt32(ref iStrLen);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

                if (iStrLen > srcBuf.getLeftSize())
                {
                    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                }

                if (iStrLen > this.szPISCES_ByteArray.GetLength(0))
                {
                    if (iStrLen <= LENGTH_szPISCES)
                    {
                        this.szPISCES_ByteArray = new byte[iStrLen];
                    }
                    else
                    {
                        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                    }
                }

                if (1 > iStrLen)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                }

                iRet = srcBuf.readCString(ref this.szPISCES_ByteArray, (int)iStrLen);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

                // A string is rejected if its declared length runs past the terminator, even when
                // the bytes themselves are readable.
                if (0 != this.szPISCES_ByteArray[iStrLen - 1])
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }

                int iStrLenT = TdrTypeUtil.cstrlen(this.szPISCES_ByteArray) + 1;
                if (iStrLen != iStrLenT)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
            }
            #endregion
            #region szCAPRICORN
            {
                // szCAPRICORN, the sixth string, is handled with the same steps.
                uint iStrLen = 0;
                iRet = srcBuf.readUInt32(ref iStrLen);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

                if (iStrLen > srcBuf.getLeftSize())
                {
                    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                }

                if (iStrLen > this.szCAPRICORN_ByteArray.GetLength(0))
                {
                    if (iStrLen <= LENGTH_szCAPRICORN)
                    {
                        this.szCAPRICORN_ByteArray = new byte[iStrLen];
                    }
                    else
                    {
                        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                    }
                }

                if (1 > iStrLen)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                }

                iRet = srcBuf.readCString(ref this.szCAPRICORN_ByteArray, (int)iStrLen);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

                if (0 != this.szCAPRICORN_ByteArray[iStrLen - 1])
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }

                // For example, prefix 4 over bytes of three text characters and a zero gives
                // cstrlen 3, plus 1 is 4, so it passes.
                int iStrLenT = TdrTypeUtil.cstrlen(this.szCAPRICORN_ByteArray) + 1;
                if (iStrLen != iStrLenT)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
            }
            #endregion
            #region szVIRGO
            {
                // szVIRGO, the seventh string, is handled with the same steps.
                uint iStrLen = 0;
                iRet = srcBuf.readUInt32(ref iStrLen);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

                if (iStrLen > srcBuf.getLeftSize())
                {
                    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                }

                // Growth depends on the array length left from earlier calls, not on the limit, so
                // an array stays at its largest size until TransferData drops it.
                if (iStrLen > this.szVIRGO_ByteArray.GetLength(0))
                {
                    if (iStrLen <= LENGTH_szVIRGO)
                    {
                        this.szVIRGO_ByteArray = new byte[iStrLen];
                    }
                    else
                    {
                        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                    }
                }

                if (1 > iStrLen)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                }

                iRet = srcBuf.readCString(ref this.szVIRGO_ByteArray, (int)iStrLen);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

                if (0 != this.szVIRGO_ByteArray[iStrLen - 1])
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }

                int iStrLenT = TdrTypeUtil.cstrlen(this.szVIRGO_ByteArray) + 1;
                if (iStrLen != iStrLenT)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
            }
            #endregion
            #region szARIES
            {
                // szARIES, the eighth string, is handled with the same steps.
                uint iStrLen = 0;
                iRet = srcBuf.readUInt32(ref iStrLen);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

                // Each block checks the remaining size again, because the earlier strings have
                // used up part of the buffer.
                if (iStrLen > srcBuf.getLeftSize())
                {
                    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                }

                if (iStrLen > this.szARIES_ByteArray.GetLength(0))
                {
                    if (iStrLen <= LENGTH_szARIES)
                    {
                        this.szARIES_ByteArray = new byte[iStrLen];
                    }
                    else
                    {
                        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                    }
                }

                if (1 > iStrLen)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                }

                iRet = srcBuf.readCString(ref this.szARIES_ByteArray, (int)iStrLen);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

                if (0 != this.szARIES_ByteArray[iStrLen - 1])
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }

                int iStrLenT = TdrTypeUtil.cstrlen(this.szARIES_ByteArray) + 1;
                if (iStrLen != iStrLenT)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
            }
            #endregion
            #region szSAGITTARIUS
            {
                // szSAGITTARIUS, the ninth string, is handled with the same steps.
                uint iStrLen = 0;
                iRet = srcBuf.readUInt32(ref iStrLen);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

                if (iStrLen > srcBuf.getLeftSize())
                {
                    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                }

                if (iStrLen > this.szSAGITTARIUS_ByteArray.GetLength(0))
                {
                    if (iStrLen <= LENGTH_szSAGITTARIUS)
                    {
                        this.szSAGITTARIUS_ByteArray = new byte[iStrLen];
                    }
                    else
                    {
                        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                    }
                }

                if (1 > iStrLen)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                }

                iRet = srcBuf.readCString(ref this.szSAGITTARIUS_ByteArray, (int)iStrLen);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

                if (0 != this.szSAGITTARIUS_ByteArray[iStrLen - 1])
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }

                int iStrLenT = TdrTypeUtil.cstrlen(this.szSAGITTARIUS_ByteArray) + 1;
                if (iStrLen != iStrLenT)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
            }
            #endregion
            #region szLIBRA
            {
                // szLIBRA, the tenth string, is handled with the same steps.
                uint iStrLen = 0;
                iRet = srcBuf.readUInt32(ref iStrLen);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

                if (iStrLen > srcBuf.getLeftSize())
                {
                    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                }

                if (iStrLen > this.szLIBRA_ByteArray.GetLength(0))
                {
                    if (iStrLen <= LENGTH_szLIBRA)
                    {
                        this.szLIBRA_ByteArray = new byte[iStrLen];
                    }
                    else
                    {
                        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                    }
                }

                if (1 > iStrLen)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                }

                iRet = srcBuf.readCString(ref this.szLIBRA_ByteArray, (int)iStrLen);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

                if (0 != this.szLIBRA_ByteArray[iStrLen - 1])
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }

                int iStrLenT = TdrTypeUtil.cstrlen(this.szLIBRA_ByteArray) + 1;
                if (iStrLen != iStrLenT)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
            }
            #endregion
            #region szAQUARIUS
            {
                // szAQUARIUS, the eleventh string, is handled with the same steps.
                uint iStrLen = 0;
                iRet = srcBuf.readUInt32(ref iStrLen);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

                if (iStrLen > srcBuf.getLeftSize())
                {
                    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                }

                if (iStrLen > this.szAQUARIUS_ByteArray.GetLength(0))
                {
                    if (iStrLen <= LENGTH_szAQUARIUS)
                    {
                        this.szAQUARIUS_ByteArray = new byte[iStrLen];
                    }
                    else
                    {
                        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                    }
                }

                if (1 > iStrLen)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                }

                iRet = srcBuf.readCString(ref this.szAQUARIUS_ByteArray, (int)iStrLen);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

                if (0 != this.szAQUARIUS_ByteArray[iStrLen - 1])
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }

                int iStrLenT = TdrTypeUtil.cstrlen(this.szAQUARIUS_ByteArray) + 1;
                if (iStrLen != iStrLenT)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
            }
            #endregion
            #region szGEMINI
            {
                // szGEMINI is the twelfth and last string; after it, control passes to
                // TransferData.
                uint iStrLen = 0;
                iRet = srcBuf.readUInt32(ref iStrLen);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

                if (iStrLen > srcBuf.getLeftSize())
                {
                    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                }

                if (iStrLen > this.szGEMINI_ByteArray.GetLength(0))
                {
                    if (iStrLen <= LENGTH_szGEMINI)
                    {
                        this.szGEMINI_ByteArray = new byte[iStrLen];
                    }
                    else
                    {
                        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                    }
                }

                if (1 > iStrLen)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                }

                iRet = srcBuf.readCString(ref this.szGEMINI_ByteArray, (int)iStrLen);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

                // Failing here still leaves the first eleven scratch arrays filled while every
                // public string keeps its old value.
                if (0 != this.szGEMINI_ByteArray[iStrLen - 1])
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }

                int iStrLenT = TdrTypeUtil.cstrlen(this.szGEMINI_ByteArray) + 1;
                if (iStrLen != iStrLenT)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
            }
            #endregion

            // Reached only after every string has passed its checks, so the public strings change
            // together or not at all.
            TransferData();

            // Holds TDR_NO_ERROR here, the result of the last successful check.
            return iRet;
        }
    }
}

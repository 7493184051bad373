/*
 * Decodes one system music event record from a TDR read buffer: a 32-bit iID followed by three
 * length-prefixed, zero-terminated byte strings, read in the order start event, end event, bank
 * name. unpack returns at the first error. Each string's count must be between 1 and its 128-byte
 * cap, fit in the bytes left, end in a zero byte and contain no earlier zero. TransferData then
 * replaces the byte arrays with strings, and it runs only after every field has been read.
 */
namespace ResData
{
    using tsf4g_tdr_csharp;

    public class ResSystemMusicEventConf
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        /// <summary>
        /// Each cap includes the terminating zero, so each string carries at most 127 bytes of
        /// text.
        /// </summary>
        public static readonly uint LENGTH_szStartMusicEvent = 128;
        public static readonly uint LENGTH_szEndMusicEvent = 128;
        public static readonly uint LENGTH_szBankName = 128;
        
        // 显示: ID

        public int iID;
        private byte[] szStartMusicEvent_ByteArray;

        // 显示: 进入音效主键

        public string szStartMusicEvent;
        private byte[] szEndMusicEvent_ByteArray;

        // 显示: 退出音效主键

        public string szEndMusicEvent;
        private byte[] szBankName_ByteArray;

        // 显示: Bank名

        public string szBankName;

        public ResSystemMusicEventConf()
        {
            // The one-byte starting arrays are reused as they are for a count of 1 and replaced by
            // an exactly sized array for larger counts.
            this.szStartMusicEvent_ByteArray = new byte[1];
            this.szEndMusicEvent_ByteArray = new byte[1];
            this.szBankName_ByteArray = new byte[1];
            this.szStartMusicEvent = string.Empty;
            this.szEndMusicEvent = string.Empty;
            this.szBankName = string.Empty;
        }

        /// <summary>
        /// Called once at the end of a successful unpack. Clearing the arrays leaves only the
        /// decoded public strings.
        /// </summary>
        private void TransferData()
        {
            this.szStartMusicEvent = Assets.Plugins.Common.StringOperator.ToUtf8String(szStartMusicEvent_ByteArray);
            this.szStartMusicEvent_ByteArray = (byte[])null;
            this.szEndMusicEvent = Assets.Plugins.Common.StringOperator.ToUtf8String(szEndMusicEvent_ByteArray);
            this.szEndMusicEvent_ByteArray = (byte[])null;
            this.szBankName = Assets.Plugins.Common.StringOperator.ToUtf8String(szBankName_ByteArray);
            this.szBankName_ByteArray = (byte[])null;
        }

        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType eRet = TdrError.ErrorType.TDR_NO_ERROR;
            return eRet;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType eRet = TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0, or one above CURRVERSION, becomes CURRVERSION. Since both constants
            // are 1, the result is always 1 and the check below never returns an error.
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }


            // 原子

            eRet = srcBuf.readInt32(ref iID);

            if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
            {
                return eRet;
            }


            // 变长
            uint szStartMusicEventSize = 0;
            // An unsigned byte count that includes the terminating zero; the string bytes follow
            // directly after it.
            eRet = srcBuf.readUInt32(ref szStartMusicEventSize);

            if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
            {
                return eRet;
            }

            // The count is bounded by the remaining buffer before any allocation, so a count
            // larger than the data fails with TDR_ERR_SHORT_BUF_FOR_READ first.
            if (szStartMusicEventSize > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }


            // For example, a count of 100 allocates byte[100], while 129 returns
            // TDR_ERR_STR_LEN_TOO_BIG.
            if (szStartMusicEventSize > szStartMusicEvent_ByteArray.GetLength(0))
            {
                if (szStartMusicEventSize <= LENGTH_szStartMusicEvent)
                {
                    szStartMusicEvent_ByteArray = new byte[szStartMusicEventSize];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }

            }

            // Zero is rejected because no terminator would fit. This check also keeps the index
            // count - 1 below from wrapping around.
            if (1 > szStartMusicEventSize)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            eRet = srcBuf.readCString(ref szStartMusicEvent_ByteArray, (int)szStartMusicEventSize);


            if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
            {
                return eRet;
            }

            // For example, a count of 10 requires element 9 to be zero.
            if (0 != szStartMusicEvent_ByteArray[szStartMusicEventSize - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            // Together with the previous check, this requires the first zero byte to sit exactly
            // at the last declared position. Otherwise the record fails with
            // TDR_ERR_STR_LEN_CONFLICT.
            int nReadSize = (TdrTypeUtil.cstrlen(szStartMusicEvent_ByteArray) + 1);

            if (szStartMusicEventSize != nReadSize)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }


            // 变长
            uint szEndMusicEventSize = 0;
            // End event string: same layout and checks as the start event.
            eRet = srcBuf.readUInt32(ref szEndMusicEventSize);

            if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
            {
                return eRet;
            }

            if (szEndMusicEventSize > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }


            if (szEndMusicEventSize > szEndMusicEvent_ByteArray.GetLength(0))
            {
                if (szEndMusicEventSize <= LENGTH_szEndMusicEvent)
                {
                    szEndMusicEvent_ByteArray = new byte[szEndMusicEventSize];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }

            }

            if (1 > szEndMusicEventSize)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            eRet = srcBuf.readCString(ref szEndMusicEvent_ByteArray, (int)szEndMusicEventSize);


            if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
            {
                return eRet;
            }

            if (0 != szEndMusicEvent_ByteArray[szEndMusicEventSize - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            nReadSize = (TdrTypeUtil.cstrlen(szEndMusicEvent_ByteArray) + 1);

            if (szEndMusicEventSize != nReadSize)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }


            // 变长
            uint szBankNameSize = 0;
            // Bank name: the same checks again, with its own 128-byte cap.
            eRet = srcBuf.readUInt32(ref szBankNameSize);

            if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
            {
                return eRet;
            }

            if (szBankNameSize > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }


            if (szBankNameSize > szBankName_ByteArray.GetLength(0))
            {
                if (szBankNameSize <= LENGTH_szBankName)
                {
                    szBankName_ByteArray = new byte[szBankNameSize];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }

            }

            if (1 > szBankNameSize)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            eRet = srcBuf.readCString(ref szBankName_ByteArray, (int)szBankNameSize);


            if (TdrError.ErrorType.TDR_NO_ERROR != eRet)
            {
                return eRet;
            }

            if (0 != szBankName_ByteArray[szBankNameSize - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            nReadSize = (TdrTypeUtil.cstrlen(szBankName_ByteArray) + 1);

            if (szBankNameSize != nReadSize)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            // TransferData runs only here, after all four fields succeed. Any earlier return
            // leaves the public strings unchanged.
            TransferData();
            return eRet;
        }
    }
}

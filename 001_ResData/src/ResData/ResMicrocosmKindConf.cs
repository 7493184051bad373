/*
 * Decodes one record from a TDR read buffer that mixes fixed-size numbers with seven
 * length-prefixed, zero-terminated strings. Each string arrives as a 32-bit length that counts the
 * terminator, followed by that many bytes. For each string, unpack checks the length against the
 * unread bytes and a per-field cap, grows that field's byte buffer if needed, reads the bytes, and
 * checks that the only zero is the last byte. After every field is read, TransferData turns the
 * byte buffers into the public strings. A failure at any step returns its error and skips that
 * conversion.
 */
namespace ResData
{
    using Assets.Plugins.Common;
    using tsf4g_tdr_csharp;

    public class ResMicrocosmKindConf
    {
        /// <summary>
        /// Each buffer starts at one byte, enough for an empty string's lone terminator. unpack
        /// replaces a buffer with one of the exact stated length whenever that length is larger.
        /// </summary>
        public ResMicrocosmKindConf()
        {
            this.szName_ByteArray = new byte[1];
            this.szSuitName_ByteArray = new byte[1];
            this.szIcon_ByteArray = new byte[1];
            this.szCoverIcon_ByteArray = new byte[1];
            this.szDesc_ByteArray = new byte[1];
            this.szShopDesc_ByteArray = new byte[1];
            this.szLongDesc_ByteArray = new byte[1];
            
            // These stay empty unless an unpack runs to the end.
            this.szName = string.Empty;
            this.szSuitName = string.Empty;
            this.szIcon = string.Empty;
            this.szCoverIcon = string.Empty;
            this.szDesc = string.Empty;
            this.szShopDesc = string.Empty;
            this.szLongDesc = string.Empty;
        }

        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        /// <summary>
        /// Caps on each string's stated length, terminator included, so szName holds at most 31
        /// text bytes. A larger stated length fails with TDR_ERR_STR_LEN_TOO_BIG.
        /// </summary>
        public static readonly uint LENGTH_szName = 32;
        public static readonly uint LENGTH_szSuitName = 32;
        public static readonly uint LENGTH_szIcon = 32;
        public static readonly uint LENGTH_szCoverIcon = 32;
        public static readonly uint LENGTH_szDesc = 256;
        public static readonly uint LENGTH_szShopDesc = 256;
        public static readonly uint LENGTH_szLongDesc = 512;

        public ushort wKindID;
        public byte bIsOpen;
        public byte bColorType;
        /// <summary>
        /// Holds the raw szName bytes between the read and TransferData; the other byte array
        /// fields play the same role for their strings.
        /// </summary>
        private byte[] szName_ByteArray;
        private byte[] szSuitName_ByteArray;
        public byte bAttrID;
        public uint dwAttrValue;
        private byte[] szIcon_ByteArray;
        private byte[] szCoverIcon_ByteArray;
        /// <summary>
        /// Four signed 16-bit values, read back to back in left, top, right, bottom order, between
        /// szCoverIcon and szDesc.
        /// </summary>
        public short nLeftArea;
        public short nTopArea;
        public short nRightArea;
        public short nBottomArea;
        private byte[] szDesc_ByteArray;
        private byte[] szShopDesc_ByteArray;
        private byte[] szLongDesc_ByteArray;

        /// <summary>
        /// Decoded copies of the byte arrays, written only by TransferData.
        /// </summary>
        public string szName;
        public string szSuitName;
        public string szIcon;
        public string szCoverIcon;
        public string szDesc;
        public string szShopDesc;
        public string szLongDesc;

        /// <summary>
        /// Converts each buffer with StringOperator.ToUtf8String and clears the buffer reference,
        /// going through the strings in the order they are read.
        /// </summary>
        private void TransferData()
        {
            this.szName = StringOperator.ToUtf8String(this.szName_ByteArray);
            this.szName_ByteArray = null;
            this.szSuitName = StringOperator.ToUtf8String(this.szSuitName_ByteArray);
            this.szSuitName_ByteArray = null;
            this.szIcon = StringOperator.ToUtf8String(this.szIcon_ByteArray);
            this.szIcon_ByteArray = null;
            this.szCoverIcon = StringOperator.ToUtf8String(this.szCoverIcon_ByteArray);
            this.szCoverIcon_ByteArray = null;
            this.szDesc = StringOperator.ToUtf8String(this.szDesc_ByteArray);
            this.szDesc_ByteArray = null;
            this.szShopDesc = StringOperator.ToUtf8String(this.szShopDesc_ByteArray);
            this.szShopDesc_ByteArray = null;
            this.szLongDesc = StringOperator.ToUtf8String(this.szLongDesc_ByteArray);
            this.szLongDesc_ByteArray = null;
        }

        /// <summary>
        /// Returns success and leaves every field as the constructor set it.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            return iRet;
        }

        /// <summary>
        /// Stream order is wKindID (2), bIsOpen and bColorType (1 each), szName, szSuitName,
        /// bAttrID (1), dwAttrValue (4), szIcon, szCoverIcon, the four area values (2 each), then
        /// szDesc, szShopDesc and szLongDesc. The fixed fields total 2 + 1 + 1 + 1 + 4 + 8 = 17
        /// bytes. Each string adds 4 length bytes plus its stated length.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // Holds the current string's stated length and is reused for all seven strings.
            uint tmp_uint32 = 0;

            // Both 0 and any cutVer above CURRVERSION become CURRVERSION. With the constants at 1,
            // the base check then always compares 1 with 1.
            if (0 == cutVer || ResMicrocosmKindConf.CURRVERSION < cutVer)
            {
                cutVer = ResMicrocosmKindConf.CURRVERSION;
            }
            if (ResMicrocosmKindConf.BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            /* get basic_entry #wKindID */
            iRet = srcBuf.readUInt16(ref this.wKindID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            /* get basic_entry #bIsOpen */
            iRet = srcBuf.readUInt8(ref this.bIsOpen);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            /* get basic_entry #bColorType */
            iRet = srcBuf.readUInt8(ref this.bColorType);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            /* get basic_entry #szName_Len */
            iRet = srcBuf.readUInt32(ref tmp_uint32);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // A stated length larger than the unread bytes fails before any allocation or read.
            if ((int)tmp_uint32 > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

            // The buffer only grows. A length within the current size reuses the buffer, and a
            // larger one is allowed up to LENGTH_szName. Example: a stated length of 12 replaces
            // the 1-byte buffer with a 12-byte one, while 40 fails as too big.
            if ((int)tmp_uint32 > this.szName_ByteArray.GetLength(0))
            {
                if (tmp_uint32 <= ResMicrocosmKindConf.LENGTH_szName)
                {
                    this.szName_ByteArray = new byte[tmp_uint32];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }

            // Zero passes both checks above because it is not larger than either bound, so it is
            // rejected here: every string needs at least its terminator.
            if (1 > tmp_uint32)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            /* get basic_entry #szName */
            iRet = srcBuf.readCString(ref this.szName_ByteArray, (int)tmp_uint32);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // Checked before cstrlen, so the scan below always finds a zero within the stated
            // bytes.
            if (this.szName_ByteArray[tmp_uint32 - 1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            // cstrlen counts the bytes before the first zero, so adding one and comparing with the
            // stated length rejects embedded zeros. Example: length 3 with bytes 'a','b',0 gives 2
            // + 1 = 3 and passes. Length 4 with 'a',0,'b',0 gives 1 + 1 = 2 and fails with
            // TDR_ERR_STR_LEN_CONFLICT.
            int str_size = TdrTypeUtil.cstrlen(this.szName_ByteArray) + 1;

            if (tmp_uint32 != (int)str_size)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            /* get basic_entry #szSuitName_Len */
            iRet = srcBuf.readUInt32(ref tmp_uint32);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // szSuitName goes through the same five checks as szName, using its own buffer and the
            // 32-byte cap.
            if ((int)tmp_uint32 > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

            if ((int)tmp_uint32 > this.szSuitName_ByteArray.GetLength(0))
            {
                if (tmp_uint32 <= ResMicrocosmKindConf.LENGTH_szSuitName)
                {
                    this.szSuitName_ByteArray = new byte[tmp_uint32];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }

            if (1 > tmp_uint32)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            /* get basic_entry #szSuitName */
            iRet = srcBuf.readCString(ref this.szSuitName_ByteArray, (int)tmp_uint32);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // Each string gets its own terminator check; passing one string says nothing about the
            // next.
            if (this.szSuitName_ByteArray[tmp_uint32 - 1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            str_size = TdrTypeUtil.cstrlen(this.szSuitName_ByteArray) + 1;

            if (tmp_uint32 != (int)str_size)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            /* get basic_entry #bAttrID */
            iRet = srcBuf.readUInt8(ref this.bAttrID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            /* get basic_entry #dwAttrValue */
            iRet = srcBuf.readUInt32(ref this.dwAttrValue);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            /* get basic_entry #szIcon_Len */
            iRet = srcBuf.readUInt32(ref tmp_uint32);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // szIcon repeats the pattern with a 32-byte cap.
            if ((int)tmp_uint32 > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

            if ((int)tmp_uint32 > this.szIcon_ByteArray.GetLength(0))
            {
                if (tmp_uint32 <= ResMicrocosmKindConf.LENGTH_szIcon)
                {
                    this.szIcon_ByteArray = new byte[tmp_uint32];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }

            if (1 > tmp_uint32)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            /* get basic_entry #szIcon */
            iRet = srcBuf.readCString(ref this.szIcon_ByteArray, (int)tmp_uint32);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (this.szIcon_ByteArray[tmp_uint32 - 1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            str_size = TdrTypeUtil.cstrlen(this.szIcon_ByteArray) + 1;

            if (tmp_uint32 != (int)str_size)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            /* get basic_entry #szCoverIcon_Len */
            iRet = srcBuf.readUInt32(ref tmp_uint32);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // szCoverIcon repeats it, also capped at 32 bytes.
            if ((int)tmp_uint32 > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

            if ((int)tmp_uint32 > this.szCoverIcon_ByteArray.GetLength(0))
            {
                if (tmp_uint32 <= ResMicrocosmKindConf.LENGTH_szCoverIcon)
                {
                    this.szCoverIcon_ByteArray = new byte[tmp_uint32];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }

            if (1 > tmp_uint32)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            /* get basic_entry #szCoverIcon */
            iRet = srcBuf.readCString(ref this.szCoverIcon_ByteArray, (int)tmp_uint32);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (this.szCoverIcon_ByteArray[tmp_uint32 - 1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            str_size = TdrTypeUtil.cstrlen(this.szCoverIcon_ByteArray) + 1;

            if (tmp_uint32 != (int)str_size)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            /* get basic_entry #nLeftArea */
            iRet = srcBuf.readInt16(ref this.nLeftArea);
            // The area values are signed 16-bit, so each falls in -32768 to 32767.
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            /* get basic_entry #nTopArea */
            iRet = srcBuf.readInt16(ref this.nTopArea);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            /* get basic_entry #nRightArea */
            iRet = srcBuf.readInt16(ref this.nRightArea);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            /* get basic_entry #nBottomArea */
            iRet = srcBuf.readInt16(ref this.nBottomArea);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            /* get basic_entry #szDesc_Len */
            iRet = srcBuf.readUInt32(ref tmp_uint32);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // szDesc allows up to 256 bytes including its terminator.
            if ((int)tmp_uint32 > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

            if ((int)tmp_uint32 > this.szDesc_ByteArray.GetLength(0))
            {
                if (tmp_uint32 <= ResMicrocosmKindConf.LENGTH_szDesc)
                {
                    this.szDesc_ByteArray = new byte[tmp_uint32];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }

            if (1 > tmp_uint32)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            /* get basic_entry #szDesc */
            iRet = srcBuf.readCString(ref this.szDesc_ByteArray, (int)tmp_uint32);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (this.szDesc_ByteArray[tmp_uint32 - 1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            str_size = TdrTypeUtil.cstrlen(this.szDesc_ByteArray) + 1;

            if (tmp_uint32 != (int)str_size)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            /* get basic_entry #szShopDesc_Len */
            iRet = srcBuf.readUInt32(ref tmp_uint32);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // szShopDesc uses the same 256-byte cap as szDesc.
            if ((int)tmp_uint32 > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

            if ((int)tmp_uint32 > this.szShopDesc_ByteArray.GetLength(0))
            {
                if (tmp_uint32 <= ResMicrocosmKindConf.LENGTH_szShopDesc)
                {
                    this.szShopDesc_ByteArray = new byte[tmp_uint32];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }

            if (1 > tmp_uint32)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            /* get basic_entry #szShopDesc */
            iRet = srcBuf.readCString(ref this.szShopDesc_ByteArray, (int)tmp_uint32);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (this.szShopDesc_ByteArray[tmp_uint32 - 1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            str_size = TdrTypeUtil.cstrlen(this.szShopDesc_ByteArray) + 1;

            if (tmp_uint32 != (int)str_size)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            /* get basic_entry #szLongDesc_Len */
            iRet = srcBuf.readUInt32(ref tmp_uint32);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // szLongDesc has the largest cap, 512 bytes, and is the last field in the record.
            if ((int)tmp_uint32 > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

            if ((int)tmp_uint32 > this.szLongDesc_ByteArray.GetLength(0))
            {
                if (tmp_uint32 <= ResMicrocosmKindConf.LENGTH_szLongDesc)
                {
                    this.szLongDesc_ByteArray = new byte[tmp_uint32];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }

            if (1 > tmp_uint32)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            /* get basic_entry #szLongDesc */
            iRet = srcBuf.readCString(ref this.szLongDesc_ByteArray, (int)tmp_uint32);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (this.szLongDesc_ByteArray[tmp_uint32 - 1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            str_size = TdrTypeUtil.cstrlen(this.szLongDesc_ByteArray) + 1;

            if (tmp_uint32 != (int)str_size)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            // Runs only after all seven strings pass their checks. On any earlier error, the
            // public strings keep the values they had before the call, and the byte arrays hold
            // whatever was read.
            this.TransferData();

            return iRet;
        }
    }
}

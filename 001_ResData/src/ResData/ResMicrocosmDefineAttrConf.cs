/*
 * Decodes one fixed-size record from a TDR read buffer: a 32-bit ID, three single-byte values, a
 * 6-byte text field and two nested three-byte entries. ResMicrocosmDefineAttrConf.unpack reads its
 * own fields, then passes the same buffer and its clamped version to
 * ResMicrocosmDefineEngrave.unpack twice, so one cursor moves through outer and inner fields in a
 * single pass. A failed read returns its error at once. Only a complete read reaches TransferData,
 * which turns the text bytes into a string.
 */
namespace ResData
{
    using Assets.Plugins.Common;
    using tsf4g_tdr_csharp;

    /// <summary>
    /// A fixed entry of one byte followed by one 16-bit value, three bytes on the wire.
    /// </summary>
    public class ResMicrocosmDefineEngrave
    {
        public ResMicrocosmDefineEngrave()
        {
        }

        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        public byte bAttrID;
        public ushort wCoe;

        private void TransferData()
        {
        }

        /// <summary>
        /// Returns success without touching any field; values come only from unpack.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            return iRet;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // A cutVer of 0, or one above CURRVERSION, is treated as CURRVERSION. With both
            // constants at 1, inputs 0, 1 and 9 all become 1 before the base check.
            if (0 == cutVer || ResMicrocosmDefineEngrave.CURRVERSION < cutVer)
            {
                cutVer = ResMicrocosmDefineEngrave.CURRVERSION;
            }
            if (ResMicrocosmDefineEngrave.BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            /* get basic_entry #bAttrID */
            iRet = srcBuf.readUInt8(ref this.bAttrID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            /* get basic_entry #wCoe */
            iRet = srcBuf.readUInt16(ref this.wCoe);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // Empty for this type, so success leaves the two read values as the result.
            this.TransferData();

            return iRet;
        }
    }
    public class ResMicrocosmDefineAttrConf
    {
        public ResMicrocosmDefineAttrConf()
        {
            // Six bytes matches the count the unpack loop fills. Both engrave slots are created
            // here because unpack fills existing entries and does not allocate them.
            this.szDefineAttr_ByteArray = new byte[6];
            this.astDefineEngraveAttr = new ResMicrocosmDefineEngrave[2];
            for (int MicrocosmDefineAttrEngRaveLoop = 0; MicrocosmDefineAttrEngRaveLoop < 2; MicrocosmDefineAttrEngRaveLoop++)
            {
                this.astDefineEngraveAttr[MicrocosmDefineAttrEngRaveLoop] = new ResMicrocosmDefineEngrave();
            }
            // Stays empty until an unpack runs to the end.
            this.szDefineAttr = string.Empty;
        }

        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        private byte[] szDefineAttr_ByteArray;

        public string szDefineAttr;

        public uint dwID;
        public byte bBreakTimes;
        public byte bDegradeTimes;
        public ResMicrocosmDefineEngrave[] astDefineEngraveAttr;
        public byte bDefineLevel;

        private void TransferData()
        {
            // Runs last, so the string is built from all six bytes; the buffer reference is
            // dropped after conversion.
            this.szDefineAttr = StringOperator.ToUtf8String(this.szDefineAttr_ByteArray);
            this.szDefineAttr_ByteArray = null;
        }

        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            return iRet;
        }

        /// <summary>
        /// Reads 19 bytes in stream order: dwID (4), then bBreakTimes, bDegradeTimes and
        /// bDefineLevel (1 each), then six text bytes, then two engraves of 3 each (4 + 3 + 6 + 6 =
        /// 19). This order differs from the declaration order, and the stream order is the one that
        /// counts.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || ResMicrocosmDefineAttrConf.CURRVERSION < cutVer)
            {
                cutVer = ResMicrocosmDefineAttrConf.CURRVERSION;
            }
            if (ResMicrocosmDefineAttrConf.BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            /* get basic_entry #dwID */
            iRet = srcBuf.readUInt32(ref this.dwID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            /* get basic_entry #bBreakTimes */
            iRet = srcBuf.readUInt8(ref this.bBreakTimes);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            /* get basic_entry #bDegradeTimes */
            iRet = srcBuf.readUInt8(ref this.bDegradeTimes);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            /* get basic_entry #bDefineLevel */
            iRet = srcBuf.readUInt8(ref this.bDefineLevel);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            /* get basic_entry #szDefineAttr */
            for (int MicrocosmUnpackU8Loop = 0; MicrocosmUnpackU8Loop < 6; MicrocosmUnpackU8Loop++)
            {
                // The text field is a fixed six bytes with no length prefix and no terminator
                // check.
                iRet = srcBuf.readUInt8(ref this.szDefineAttr_ByteArray[MicrocosmUnpackU8Loop]);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }

            /* get users_func_entry #astDefineEngraveAttr */
            for (int MicrocosmUnpackStructLoop = 0; MicrocosmUnpackStructLoop < 2; MicrocosmUnpackStructLoop++)
            {
                // Passes the already clamped cutVer, so each nested entry checks the same version.
                // A failure in the second entry leaves the first one filled.
                iRet = this.astDefineEngraveAttr[MicrocosmUnpackStructLoop].unpack(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }

            // Reached only when every read succeeded, so a partial record never has its string
            // converted.
            this.TransferData();

            return iRet;
        }
    }
}

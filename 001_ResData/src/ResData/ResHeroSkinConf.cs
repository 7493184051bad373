/*
 * Decodes one hero skin configuration record from a TDR read buffer into public fields. unpack
 * reads every field in a fixed order, checks each read's error code and returns at the first
 * failure. Each text field arrives as a 32-bit declared length followed by that many bytes ending
 * in a zero byte; it is checked against its LENGTH_ cap and kept in a private byte array. Only
 * after the last field is read does TransferData turn the byte arrays into the public strings and
 * drop the arrays, so the strings stay empty unless unpack succeeds. construct does no work and
 * reports success.
 */
namespace ResData
{
    public class ResHeroSkinConf
    {
        public uint dwSkinID;
        
        public uint dwHeroID;
        
        /// <summary>
        /// Holds the raw bytes of szName between reading and conversion. It starts as a 1-byte
        /// array, is replaced by an array of exactly the declared length when a longer name
        /// arrives, and is set to null by TransferData; the other _ByteArray fields follow the same
        /// pattern.
        /// </summary>
        private byte[] szName_ByteArray;
        
        public byte bSkinType;
        
        private byte[] szGainPath_ByteArray;
        
        public byte bIOSAuditOpen;
        
        private byte[] szSkinIcon_ByteArray;
        
        private byte[] szCornerIcon_ByteArray;
        
        public uint dwPutOnCondID;
        
        public PropConf[] astProp;
        
        private byte[] szDesc_ByteArray;
        
        private byte[] szTypeDesc_ByteArray;
        
        private byte[] szFuncDesc_ByteArray;
        
        public uint dwCompensateDiamondNum;
        
        public byte bActivityHeroSkinIdentifier;
        
        public uint dwCompensateDiamondForDay;
        
        /// <summary>
        /// Filled from its byte array only by TransferData at the end of a successful unpack; until
        /// then it is the empty string set in the constructor. The same holds for the six string
        /// fields below.
        /// </summary>
        public string szName;
        
        public string szGainPath;
        
        public string szSkinIcon;
        
        public string szCornerIcon;
        
        public string szDesc;
        
        public string szTypeDesc;
        
        public string szFuncDesc;
        
        /// <summary>
        /// Allocates everything unpack writes into. Each text field gets a 1-byte array, so unpack
        /// reuses it only for a declared length of 1 and otherwise allocates a new one. astProp
        /// gets three PropConf instances, so the fixed-size loop in unpack always finds an object
        /// to call.
        /// </summary>
        public ResHeroSkinConf()
        {
            this.szName_ByteArray = new byte[1];
            this.szGainPath_ByteArray = new byte[1];
            this.szSkinIcon_ByteArray = new byte[1];
            this.szCornerIcon_ByteArray = new byte[1];
            this.astProp = new PropConf[3];
            for (int i = 0; i < 3; i++)
            {
                this.astProp[i] = new PropConf();
            }
            this.szDesc_ByteArray = new byte[1];
            this.szTypeDesc_ByteArray = new byte[1];
            this.szFuncDesc_ByteArray = new byte[1];
            this.szName = string.Empty;
            this.szGainPath = string.Empty;
            this.szSkinIcon = string.Empty;
            this.szCornerIcon = string.Empty;
            this.szDesc = string.Empty;
            this.szTypeDesc = string.Empty;
            this.szFuncDesc = string.Empty;
        }
        
        /// <summary>
        /// Version bounds that unpack uses to normalize cutVer; with both at 1, a cutVer of 0 or 7
        /// becomes 1, and 1 stays 1.
        /// </summary>
        public static readonly uint BASEVERSION = 1U;
        
        public static readonly uint CURRVERSION = 1U;
        
        /// <summary>
        /// Upper bound on the declared length of szName that unpack accepts, counting the zero
        /// terminator; a larger declared length returns TDR_ERR_STR_LEN_TOO_BIG. The LENGTH_
        /// constants below play the same role for their own fields.
        /// </summary>
        public static readonly uint LENGTH_szName = 32U;
        
        public static readonly uint LENGTH_szGainPath = 32U;
        
        public static readonly uint LENGTH_szSkinIcon = 128U;
        
        public static readonly uint LENGTH_szCornerIcon = 32U;
        
        public static readonly uint LENGTH_szDesc = 512U;
        
        public static readonly uint LENGTH_szTypeDesc = 64U;
        
        public static readonly uint LENGTH_szFuncDesc = 64U;
        
        /// <summary>
        /// Converts each byte array to a string with ToUtf8String and then sets the array to null.
        /// It runs only as the last step of unpack, after every read has succeeded.
        /// </summary>
        private void TransferData()
        {
            this.szName = Assets.Plugins.Common.StringOperator.ToUtf8String(this.szName_ByteArray);
            this.szName_ByteArray = null;
            this.szGainPath = Assets.Plugins.Common.StringOperator.ToUtf8String(this.szGainPath_ByteArray);
            this.szGainPath_ByteArray = null;
            this.szSkinIcon = Assets.Plugins.Common.StringOperator.ToUtf8String(this.szSkinIcon_ByteArray);
            this.szSkinIcon_ByteArray = null;
            this.szCornerIcon = Assets.Plugins.Common.StringOperator.ToUtf8String(this.szCornerIcon_ByteArray);
            this.szCornerIcon_ByteArray = null;
            this.szDesc = Assets.Plugins.Common.StringOperator.ToUtf8String(this.szDesc_ByteArray);
            this.szDesc_ByteArray = null;
            this.szTypeDesc = Assets.Plugins.Common.StringOperator.ToUtf8String(this.szTypeDesc_ByteArray);
            this.szTypeDesc_ByteArray = null;
            this.szFuncDesc = Assets.Plugins.Common.StringOperator.ToUtf8String(this.szFuncDesc_ByteArray);
            this.szFuncDesc_ByteArray = null;
        }
        
        /// <summary>
        /// Touches no field and always returns TDR_NO_ERROR; the defaults were already set by the
        /// constructor.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }
        
        /// <summary>
        /// Reads the record field by field in the order the buffer holds them, so these blocks must
        /// match the writer's layout: moving or removing one read shifts every later field. Fields
        /// read before a failing step keep their new values, while the strings keep their old
        /// values because conversion happens only at the end. TransferData leaves the byte arrays
        /// null, so this method expects an instance that has not been unpacked before.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // Normalizes the requested version: 0, or anything above CURRVERSION, is treated as
            // CURRVERSION, so a cutVer of 0 or 3 becomes 1 here.
            if (((cutVer == 0) 
                        || (CURRVERSION < cutVer)))
            {
                cutVer = CURRVERSION;
            }
            // A version below BASEVERSION is rejected before any byte is read.
            if ((BASEVERSION > cutVer))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // The two leading IDs are read before any text field. A failure returns the buffer's
            // own error code unchanged.
            ret = srcBuf.readUInt32(ref this.dwSkinID);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref this.dwHeroID);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return ret;
            }
            // Each text field is a 32-bit declared length that counts the zero terminator,
            // followed by that many bytes. Example for a five-character name: the length is 6, and
            // the buffer must still hold 6 bytes. 6 exceeds the 1-byte starting array but not the
            // cap of 32, so a 6-byte array is allocated and read. Byte 5 must be zero, and
            // cstrlen's result plus one must equal 6.
            uint szNameLenAdaptor = 0U;
            ret = srcBuf.readUInt32(ref szNameLenAdaptor);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return ret;
            }
            else
            {
                // Checked before any allocation, so a declared length larger than the remaining
                // bytes fails with TDR_ERR_SHORT_BUF_FOR_READ without reaching readCString.
                if ((srcBuf.getLeftSize() < szNameLenAdaptor))
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                }
                // A length of 0 cannot hold even the terminator and is rejected. A length of 1 is
                // the empty string and fits the starting 1-byte array.
                if ((szNameLenAdaptor < 1))
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                }
                // Reuses the current array when it already has room for the declared length.
                if ((szNameLenAdaptor <= this.szName_ByteArray.GetLength(0)))
                {
                    ret = srcBuf.readCString(ref this.szName_ByteArray, ((int)(szNameLenAdaptor)));
                }
                else
                {
                    // Allocates only up to LENGTH_szName bytes, so a declared length of 40 returns
                    // TDR_ERR_STR_LEN_TOO_BIG before any allocation or read.
                    if ((szNameLenAdaptor <= LENGTH_szName))
                    {
                        this.szName_ByteArray = new byte[szNameLenAdaptor];
                        ret = srcBuf.readCString(ref this.szName_ByteArray, ((int)(szNameLenAdaptor)));
                    }
                    else
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                    }
                }
                if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return ret;
                }
                else
                {
                    // The last declared byte must be the zero terminator; otherwise the declared
                    // length and the content disagree.
                    if ((this.szName_ByteArray[(szNameLenAdaptor - 1)] != 0))
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                    }
                    // The declared length must also equal cstrlen's count plus one; for a declared
                    // length of 6, the count must be 5, or TDR_ERR_STR_LEN_CONFLICT is returned.
                    int cstrLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szName_ByteArray);
                    cstrLen = (cstrLen + 1);
                    if ((szNameLenAdaptor != cstrLen))
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                    }
                }
            }
            // A single byte between the name and the gain path; its position is part of the
            // layout.
            ret = srcBuf.readUInt8(ref this.bSkinType);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return ret;
            }
            // Same length-prefixed checks as szName, capped at LENGTH_szGainPath, which is 32
            // bytes.
            uint szGainPathLenAdaptor = 0U;
            ret = srcBuf.readUInt32(ref szGainPathLenAdaptor);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return ret;
            }
            else
            {
                if ((srcBuf.getLeftSize() < szGainPathLenAdaptor))
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                }
                if ((szGainPathLenAdaptor < 1))
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                }
                if ((szGainPathLenAdaptor <= this.szGainPath_ByteArray.GetLength(0)))
                {
                    ret = srcBuf.readCString(ref this.szGainPath_ByteArray, ((int)(szGainPathLenAdaptor)));
                }
                else
                {
                    if ((szGainPathLenAdaptor <= LENGTH_szGainPath))
                    {
                        this.szGainPath_ByteArray = new byte[szGainPathLenAdaptor];
                        ret = srcBuf.readCString(ref this.szGainPath_ByteArray, ((int)(szGainPathLenAdaptor)));
                    }
                    else
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                    }
                }
                if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return ret;
                }
                else
                {
                    if ((this.szGainPath_ByteArray[(szGainPathLenAdaptor - 1)] != 0))
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                    }
                    int cstrLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szGainPath_ByteArray);
                    cstrLen = (cstrLen + 1);
                    if ((szGainPathLenAdaptor != cstrLen))
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                    }
                }
            }
            ret = srcBuf.readUInt8(ref this.bIOSAuditOpen);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return ret;
            }
            // Same checks with the larger cap LENGTH_szSkinIcon of 128 bytes. No fixed-size field
            // separates this text field from szCornerIcon, which follows directly.
            uint szSkinIconLenAdaptor = 0U;
            ret = srcBuf.readUInt32(ref szSkinIconLenAdaptor);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return ret;
            }
            else
            {
                if ((srcBuf.getLeftSize() < szSkinIconLenAdaptor))
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                }
                if ((szSkinIconLenAdaptor < 1))
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                }
                if ((szSkinIconLenAdaptor <= this.szSkinIcon_ByteArray.GetLength(0)))
                {
                    ret = srcBuf.readCString(ref this.szSkinIcon_ByteArray, ((int)(szSkinIconLenAdaptor)));
                }
                else
                {
                    if ((szSkinIconLenAdaptor <= LENGTH_szSkinIcon))
                    {
                        this.szSkinIcon_ByteArray = new byte[szSkinIconLenAdaptor];
                        ret = srcBuf.readCString(ref this.szSkinIcon_ByteArray, ((int)(szSkinIconLenAdaptor)));
                    }
                    else
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                    }
                }
                if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return ret;
                }
                else
                {
                    if ((this.szSkinIcon_ByteArray[(szSkinIconLenAdaptor - 1)] != 0))
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                    }
                    int cstrLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szSkinIcon_ByteArray);
                    cstrLen = (cstrLen + 1);
                    if ((szSkinIconLenAdaptor != cstrLen))
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                    }
                }
            }
            // Same checks, capped at 32 bytes.
            uint szCornerIconLenAdaptor = 0U;
            ret = srcBuf.readUInt32(ref szCornerIconLenAdaptor);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return ret;
            }
            else
            {
                if ((srcBuf.getLeftSize() < szCornerIconLenAdaptor))
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                }
                if ((szCornerIconLenAdaptor < 1))
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                }
                if ((szCornerIconLenAdaptor <= this.szCornerIcon_ByteArray.GetLength(0)))
                {
                    ret = srcBuf.readCString(ref this.szCornerIcon_ByteArray, ((int)(szCornerIconLenAdaptor)));
                }
                else
                {
                    if ((szCornerIconLenAdaptor <= LENGTH_szCornerIcon))
                    {
                        this.szCornerIcon_ByteArray = new byte[szCornerIconLenAdaptor];
                        ret = srcBuf.readCString(ref this.szCornerIcon_ByteArray, ((int)(szCornerIconLenAdaptor)));
                    }
                    else
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                    }
                }
                if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return ret;
                }
                else
                {
                    if ((this.szCornerIcon_ByteArray[(szCornerIconLenAdaptor - 1)] != 0))
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                    }
                    int cstrLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szCornerIcon_ByteArray);
                    cstrLen = (cstrLen + 1);
                    if ((szCornerIconLenAdaptor != cstrLen))
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                    }
                }
            }
            ret = srcBuf.readUInt32(ref this.dwPutOnCondID);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return ret;
            }
            // for array define
            {
                int astPropCount;
                // Always unpacks exactly three PropConf entries, with no count stored in the
                // buffer, and passes down the normalized cutVer. The first failing entry ends the
                // whole unpack and leaves the later entries untouched.
                for (astPropCount = 0; (astPropCount < 3); astPropCount = (astPropCount + 1))
                {
                    ret = this.astProp[astPropCount].unpack(ref srcBuf, cutVer);
                    if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
                    {
                        return ret;
                    }
                }
            }
            // The longest text field: the declared length may be up to LENGTH_szDesc, 512 bytes
            // including the terminator, so 513 returns TDR_ERR_STR_LEN_TOO_BIG.
            uint szDescLenAdaptor = 0U;
            ret = srcBuf.readUInt32(ref szDescLenAdaptor);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return ret;
            }
            else
            {
                if ((srcBuf.getLeftSize() < szDescLenAdaptor))
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                }
                if ((szDescLenAdaptor < 1))
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                }
                if ((szDescLenAdaptor <= this.szDesc_ByteArray.GetLength(0)))
                {
                    ret = srcBuf.readCString(ref this.szDesc_ByteArray, ((int)(szDescLenAdaptor)));
                }
                else
                {
                    if ((szDescLenAdaptor <= LENGTH_szDesc))
                    {
                        this.szDesc_ByteArray = new byte[szDescLenAdaptor];
                        ret = srcBuf.readCString(ref this.szDesc_ByteArray, ((int)(szDescLenAdaptor)));
                    }
                    else
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                    }
                }
                if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return ret;
                }
                else
                {
                    if ((this.szDesc_ByteArray[(szDescLenAdaptor - 1)] != 0))
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                    }
                    int cstrLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szDesc_ByteArray);
                    cstrLen = (cstrLen + 1);
                    if ((szDescLenAdaptor != cstrLen))
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                    }
                }
            }
            // Same checks, capped at 64 bytes, as is szFuncDesc below.
            uint szTypeDescLenAdaptor = 0U;
            ret = srcBuf.readUInt32(ref szTypeDescLenAdaptor);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return ret;
            }
            else
            {
                if ((srcBuf.getLeftSize() < szTypeDescLenAdaptor))
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                }
                if ((szTypeDescLenAdaptor < 1))
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                }
                if ((szTypeDescLenAdaptor <= this.szTypeDesc_ByteArray.GetLength(0)))
                {
                    ret = srcBuf.readCString(ref this.szTypeDesc_ByteArray, ((int)(szTypeDescLenAdaptor)));
                }
                else
                {
                    if ((szTypeDescLenAdaptor <= LENGTH_szTypeDesc))
                    {
                        this.szTypeDesc_ByteArray = new byte[szTypeDescLenAdaptor];
                        ret = srcBuf.readCString(ref this.szTypeDesc_ByteArray, ((int)(szTypeDescLenAdaptor)));
                    }
                    else
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                    }
                }
                if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return ret;
                }
                else
                {
                    if ((this.szTypeDesc_ByteArray[(szTypeDescLenAdaptor - 1)] != 0))
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                    }
                    int cstrLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szTypeDesc_ByteArray);
                    cstrLen = (cstrLen + 1);
                    if ((szTypeDescLenAdaptor != cstrLen))
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                    }
                }
            }
            uint szFuncDescLenAdaptor = 0U;
            ret = srcBuf.readUInt32(ref szFuncDescLenAdaptor);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return ret;
            }
            else
            {
                if ((srcBuf.getLeftSize() < szFuncDescLenAdaptor))
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                }
                if ((szFuncDescLenAdaptor < 1))
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                }
                if ((szFuncDescLenAdaptor <= this.szFuncDesc_ByteArray.GetLength(0)))
                {
                    ret = srcBuf.readCString(ref this.szFuncDesc_ByteArray, ((int)(szFuncDescLenAdaptor)));
                }
                else
                {
                    if ((szFuncDescLenAdaptor <= LENGTH_szFuncDesc))
                    {
                        this.szFuncDesc_ByteArray = new byte[szFuncDescLenAdaptor];
                        ret = srcBuf.readCString(ref this.szFuncDesc_ByteArray, ((int)(szFuncDescLenAdaptor)));
                    }
                    else
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                    }
                }
                if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return ret;
                }
                else
                {
                    if ((this.szFuncDesc_ByteArray[(szFuncDescLenAdaptor - 1)] != 0))
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                    }
                    int cstrLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szFuncDesc_ByteArray);
                    cstrLen = (cstrLen + 1);
                    if ((szFuncDescLenAdaptor != cstrLen))
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                    }
                }
            }
            // Fixed-size fields follow the last text field. A buffer that ends early fails here
            // after every string was read but before any was converted.
            ret = srcBuf.readUInt32(ref this.dwCompensateDiamondNum);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return ret;
            }
            ret = srcBuf.readUInt8(ref this.bActivityHeroSkinIdentifier);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref this.dwCompensateDiamondForDay);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return ret;
            }
            // Reached only when every read above succeeded, so the public strings change only on
            // full success. ret is TDR_NO_ERROR at this point.
            this.TransferData();
            return ret;
        }
    }
}

/*
 * Defines configuration records that fill themselves from a TdrReadBuf, one record per class.
 * Every unpack first clamps the requested cut version. It then reads the fields in declaration
 * order and returns the first non-success error code at once. Strings are read as a length prefix
 * followed by a zero-terminated byte run into a private byte array. TransferData turns those
 * arrays into UTF-8 strings only after the whole record has been read. Nested records are unpacked
 * with the same cut version, so the byte layout a caller must supply is set entirely by the order
 * of the read calls.
 */
using tsf4g_tdr_csharp;


namespace ResData
{
    /// <summary>
    /// Record whose wire layout starts with a 32-byte fixed block. That block holds seven 32-bit
    /// values, two single bytes and one 16-bit value, in the order unpack reads them. After it come
    /// a nested condition record, two strings, three get-way records and a final 32-bit id.
    /// </summary>
    public class ResMicrocosmConf
    {
        public uint dwID;
        public uint dwUpgradeResID;
        public uint dwMaxUpgradeTimes;
        public uint dwEngraveAttrIdx;
        public byte bColorType;
        public ushort wKind;
        public byte bQuality;
        public uint dwReclaimBaseMoneyNum;
        public uint dwMainAttrIdx;
        public uint dwExtraSkillID;
        public ResCond stExtraSkillActiveCond;
        /// <summary>
        /// Staging buffer for the name bytes while unpacking. TransferData replaces it with null
        /// after converting it, so the public string is the only copy kept.
        /// </summary>
        byte[] szName_ByteArray;
        byte[] szExtraSkillDesc_ByteArray;
        /// <summary>
        /// Always holds three entries. The constructor creates all three and unpack fills exactly
        /// three, so resizing the array requires changing both loops.
        /// </summary>
        public ResPropGetWay[] astGetWay;
        public uint dwPropID;
        public string szName;
        public string szExtraSkillDesc;

        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        /// <summary>
        /// Caps the name's byte count including the terminator, since unpack compares it against
        /// the length prefix, which counts the trailing zero. The name can therefore carry at most
        /// 31 content bytes.
        /// </summary>
        public static readonly uint LENGTH_szName = 32;
        /// <summary>
        /// Same rule as LENGTH_szName: up to 255 content bytes plus the zero terminator.
        /// </summary>
        public static readonly uint LENGTH_szExtraSkillDesc = 256;

   
        /// <summary>
        /// Starts each byte array at one byte so unpack can call GetLength on it. Any string longer
        /// than one byte then forces an allocation of exactly lenNum bytes. The nested records are
        /// created here because unpack writes into them rather than replacing them.
        /// </summary>
        public ResMicrocosmConf()
        {
            stExtraSkillActiveCond = new ResCond();
            szName_ByteArray = new byte[1];
            szExtraSkillDesc_ByteArray = new byte[1];
            astGetWay = new ResPropGetWay[3];
            for (int i = 0; i < 3; ++i)
            {
                astGetWay[i] = new ResPropGetWay();
            }
            szName = string.Empty;
            szExtraSkillDesc = string.Empty;
        }
        /// <summary>
        /// Decodes each staging array as UTF-8 into its string field and then drops the array. It
        /// runs at the end of a successful unpack, when every length and terminator check has
        /// already passed.
        /// </summary>
        private void TransferData()
        {
            szName = Assets.Plugins.Common.StringOperator.ToUtf8String(szName_ByteArray);
            szName_ByteArray = null;
            szExtraSkillDesc = Assets.Plugins.Common.StringOperator.ToUtf8String(szExtraSkillDesc_ByteArray);
            szExtraSkillDesc_ByteArray = null;
        }
        
        
        /// <summary>
        /// Does no work and always reports success; field defaults come from the constructor.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            
            return ret;
        }
        
    /// <summary>
    /// Reads one record from srcBuf, advancing its read position. It stops at the first failing
    /// read, so on error the fields read so far hold new values while the rest keep their old ones.
    /// </summary>
    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;


                // A cut version of 0, or one above CURRVERSION, means "use the newest layout".
                // With both constants at 1, an input of 0, 1 or 7 all become 1 here.
                if (cutVer == 0 || CURRVERSION < cutVer)
                {
                    cutVer = CURRVERSION;
                }
                
                // Rejects layouts older than the oldest one this class can decode.
                if (BASEVERSION > cutVer)
                {
                    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
                }
        
        // First field of the 32-byte fixed block. Each read below consumes 4, 2 or 1 bytes
        // according to its type.
        ret = srcBuf.readUInt32(ref this.dwID);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = srcBuf.readUInt32(ref this.dwUpgradeResID);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = srcBuf.readUInt32(ref this.dwMaxUpgradeTimes);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = srcBuf.readUInt32(ref this.dwEngraveAttrIdx);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = srcBuf.readUInt8(ref this.bColorType);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = srcBuf.readUInt16(ref this.wKind);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = srcBuf.readUInt8(ref this.bQuality);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = srcBuf.readUInt32(ref this.dwReclaimBaseMoneyNum);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = srcBuf.readUInt32(ref this.dwMainAttrIdx);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = srcBuf.readUInt32(ref this.dwExtraSkillID);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
                    // The nested condition record is read in place, inside the parent's byte
                    // stream, and receives the already clamped cut version.
                    ret = this.stExtraSkillActiveCond.unpack(ref srcBuf, cutVer);
                    if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                    {
                        return ret;
                    }
                {
                    // The name is stored as a 32-bit byte count followed by that many bytes, with
                    // the count including the terminating zero. For "Hello", the count is 6 and
                    // the bytes are H e l l o 0.
                    uint lenNum = 0;
                    ret = srcBuf.readUInt32(ref lenNum);
                    if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                    {
                        return ret;
                    }

                    // Fails before any allocation when the prefix claims more bytes than remain. A
                    // corrupt count therefore cannot cause a large array to be created.
                    if (lenNum > srcBuf.getLeftSize())
                    {
                        return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                    }

                    // The array grows only when the incoming string is longer than the current
                    // buffer, and only up to LENGTH_szName. For example, a count of 6 against the
                    // initial one-byte array allocates six bytes, while a count of 33 returns
                    // TDR_ERR_STR_LEN_TOO_BIG.
                    if (lenNum > this.szName_ByteArray.GetLength(0))
                    {
                        if (lenNum <= LENGTH_szName)
                        {
                            this.szName_ByteArray = new byte[lenNum];
                        }
                        else
                        {
                            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                        }
                    }

                    // A count of 0 reaches this point because the one-byte buffer already fits it.
                    // It is rejected here, because even an empty string needs its terminator byte.
                    if (1 > lenNum)
                    {
                        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                    }

                    // Copies exactly lenNum bytes, terminator included, into the buffer.
                    ret = srcBuf.readCString(ref this.szName_ByteArray, (int)lenNum);
                    if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                    {
                        return ret;
                    }

                    // The last byte read must be the zero terminator. A count of 6 with bytes H e
                    // l l o ! fails here.
                    if (0 != szName_ByteArray[(int)(lenNum - 1)])
                    {
                        return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                    }

                    // Also rejects an embedded zero. For bytes H i 0 x y 0 with a count of 6,
                    // cstrlen gives 2, so actlen is 3 and does not equal 6.
                    int actlen = (int)TdrTypeUtil.cstrlen(szName_ByteArray) + 1;
                    if (lenNum != actlen)
                    {
                        return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                    }
                }
                {
                    // Same length-prefixed string rules as the name, but capped at 256 bytes
                    // including the terminator.
                    uint lenNum = 0;
                    ret = srcBuf.readUInt32(ref lenNum);
                    if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                    {
                        return ret;
                    }

                    if (lenNum > srcBuf.getLeftSize())
                    {
                        return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                    }

                    if (lenNum > this.szExtraSkillDesc_ByteArray.GetLength(0))
                    {
                        if (lenNum <= LENGTH_szExtraSkillDesc)
                        {
                            this.szExtraSkillDesc_ByteArray = new byte[lenNum];
                        }
                        else
                        {
                            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                        }
                    }

                    if (1 > lenNum)
                    {
                        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                    }

                    ret = srcBuf.readCString(ref this.szExtraSkillDesc_ByteArray, (int)lenNum);
                    if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                    {
                        return ret;
                    }

                    if (0 != szExtraSkillDesc_ByteArray[(int)(lenNum - 1)])
                    {
                        return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                    }

                    int actlen = (int)TdrTypeUtil.cstrlen(szExtraSkillDesc_ByteArray) + 1;
                    if (lenNum != actlen)
                    {
                        return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                    }
                }
        
            // Reads the three get-way records back to back. A failure in record two leaves record
            // three untouched.
            for (int _i0 = 0; _i0 < 3; ++_i0)
            {
                ret = this.astGetWay[_i0].unpack(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }
        
        // The prop id comes after all variable-length data, so its offset depends on both string
        // lengths and on the nested records' sizes.
        ret = srcBuf.readUInt32(ref this.dwPropID);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
                // Reached only when every read has succeeded. An early return leaves the public
                // strings unchanged from before this call.
                TransferData();
                
                return ret;
            }
        }
/// <summary>
/// Fixed 6-byte record: a 32-bit id followed by two single bytes.
/// </summary>
public class ResMicrocosmSlotConf
{
    public uint dwID;
    public byte bColorType;
    public byte bNeedRebirthRank;

    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;
    
   
    /// <summary>
    /// Holds no strings or nested records, so there is nothing to allocate.
    /// </summary>
    public ResMicrocosmSlotConf()
    {
    }
    /// <summary>
    /// Has no string fields to convert. unpack still calls it, as every record here does.
    /// </summary>
    private void TransferData()
    {
    }
    
    public TdrError.ErrorType construct()
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        
        return ret;
    }
    
/// <summary>
/// Reads the three fields in order, using the same cut-version clamp and early-return rules as the
/// other records.
/// </summary>
public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
{
    TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;


            // With both version constants at 1, any input cut version is clamped to 1.
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
    
    // The id occupies the first 4 bytes and the two single-byte fields follow directly, for 6
    // bytes in all.
    ret = srcBuf.readUInt32(ref this.dwID);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret)
    {
        return ret;
    }
    
    ret = srcBuf.readUInt8(ref this.bColorType);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret)
    {
        return ret;
    }
    
    ret = srcBuf.readUInt8(ref this.bNeedRebirthRank);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret)
    {
        return ret;
    }
    
            // Has no effect for this record and is reached only after all three reads succeed.
            TransferData();
            
            return ret;
        }
        }
    /// <summary>
    /// Fixed 30-byte record: a 32-bit id, two single bytes, then six 32-bit values.
    /// </summary>
    public class ResMicrocosmLevelUpConf
    {
        public uint dwID;
        public byte bLevel;
        public byte bQuality;
        public uint dwLevelUpExp;
        public uint dwLevelUpMoney;
        public uint dwDecomposeMoney;
        public uint dwExp;
        public uint dwExpRate;
        public uint dwSwallowMoney;

        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

   
        /// <summary>
        /// Has no strings or nested records, so the default constructor leaves every field at zero.
        /// </summary>
        public ResMicrocosmLevelUpConf()
        {
        }
        private void TransferData()
        {
        }
        
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            
            return ret;
        }
        
    /// <summary>
    /// Consumes exactly 30 bytes on success. A failing read returns its error, and the fields read
    /// before it keep their new values.
    /// </summary>
    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;


                // An input cut version of 0, or one above CURRVERSION, selects the current layout.
                if (cutVer == 0 || CURRVERSION < cutVer)
                {
                    cutVer = CURRVERSION;
                }
                
                if (BASEVERSION > cutVer)
                {
                    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
                }
        
        ret = srcBuf.readUInt32(ref this.dwID);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        // Level and quality are one byte each. The reads after them go back to 4-byte values, so
        // their relative order fixes every offset from byte 6 onward.
        ret = srcBuf.readUInt8(ref this.bLevel);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = srcBuf.readUInt8(ref this.bQuality);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        // The six 32-bit values start at byte offset 6 and end at offset 30.
        ret = srcBuf.readUInt32(ref this.dwLevelUpExp);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = srcBuf.readUInt32(ref this.dwLevelUpMoney);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = srcBuf.readUInt32(ref this.dwDecomposeMoney);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = srcBuf.readUInt32(ref this.dwExp);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = srcBuf.readUInt32(ref this.dwExpRate);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = srcBuf.readUInt32(ref this.dwSwallowMoney);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
                // No strings to convert, so the record is complete once the last read succeeds.
                TransferData();
                
                return ret;
            }
        }
    /// <summary>
    /// Fixed 14-byte record: a 32-bit id, two single bytes, and two 32-bit values.
    /// </summary>
    public class ResMicrocosmExpExchangeConf
    {
        public uint dwID;
        public byte bLevel;
        public byte bQuality;
        public uint dwExp;
        public uint dwExpRate;

        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

   
        public ResMicrocosmExpExchangeConf()
        {
        }
        private void TransferData()
        {
        }
        
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            
            return ret;
        }
        
    /// <summary>
    /// Reads the record in field order with the shared clamp and early-return behaviour. It
    /// consumes 14 bytes when every read succeeds.
    /// </summary>
    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;


                // Clamps 0 or any too-large cut version to CURRVERSION before any bytes are read.
                if (cutVer == 0 || CURRVERSION < cutVer)
                {
                    cutVer = CURRVERSION;
                }
                
                if (BASEVERSION > cutVer)
                {
                    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
                }
        
        ret = srcBuf.readUInt32(ref this.dwID);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        // Level and quality are single bytes at offsets 4 and 5. dwExp starts at offset 6.
        ret = srcBuf.readUInt8(ref this.bLevel);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = srcBuf.readUInt8(ref this.bQuality);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = srcBuf.readUInt32(ref this.dwExp);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        // Last field; it ends at byte offset 14.
        ret = srcBuf.readUInt32(ref this.dwExpRate);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
                // Has no effect here, since the record holds no strings.
                TransferData();
                
                return ret;
            }
        }
    /// <summary>
    /// Record made of a 7-byte fixed head (a 32-bit index and three single bytes), two nested
    /// attribute-region records, and a length-prefixed name.
    /// </summary>
    public class ResMicrocosmMainAttrConf
    {
        public uint dwMainAttrIdx;
        public byte bColorType;
        public byte bQuality;
        public byte bLevel;
        public ResAttrRegion[] astAttr;
        /// <summary>
        /// Staging buffer for the name bytes. After TransferData it is null and the public string
        /// holds the name.
        /// </summary>
        byte[] szName_ByteArray;
        public string szName;

        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        /// <summary>
        /// Includes the terminator, so the name carries at most 31 content bytes.
        /// </summary>
        public static readonly uint LENGTH_szName = 32;

   
        /// <summary>
        /// Creates both attribute regions so unpack can fill them in place. The name buffer starts
        /// at one byte so its length can be compared in unpack.
        /// </summary>
        public ResMicrocosmMainAttrConf()
        {
            astAttr = new ResAttrRegion[2];
            for (int i = 0; i < 2; ++i)
            {
                astAttr[i] = new ResAttrRegion();
            }
            szName_ByteArray = new byte[1];
            szName = string.Empty;
        }
        /// <summary>
        /// Converts the name bytes to a UTF-8 string once all reads and string checks have passed,
        /// and drops the byte array.
        /// </summary>
        private void TransferData()
        {
            szName = Assets.Plugins.Common.StringOperator.ToUtf8String(szName_ByteArray);
            szName_ByteArray = null;
        }
        
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            
            return ret;
        }
        
    /// <summary>
    /// Reads the fixed head, both attribute regions, then the name. It stops at the first error,
    /// leaving the name string as it was before the call.
    /// </summary>
    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;


                // Both version constants are 1, so any cut version passed in is clamped to 1 here.
                if (cutVer == 0 || CURRVERSION < cutVer)
                {
                    cutVer = CURRVERSION;
                }
                
                if (BASEVERSION > cutVer)
                {
                    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
                }
        
        // The index takes 4 bytes and is followed by three single-byte fields, ending at offset 7.
        ret = srcBuf.readUInt32(ref this.dwMainAttrIdx);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = srcBuf.readUInt8(ref this.bColorType);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = srcBuf.readUInt8(ref this.bQuality);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = srcBuf.readUInt8(ref this.bLevel);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
            // Both regions are read with the clamped cut version. Their sizes determine where the
            // name's length prefix begins.
            for (int _i0 = 0; _i0 < 2; ++_i0)
            {
                ret = this.astAttr[_i0].unpack(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }
                {
                    // Same rules as the other strings: the count includes the zero terminator,
                    // must fit the remaining bytes, must be between 1 and 32, and must match the
                    // terminator's position.
                    uint lenNum = 0;
                    ret = srcBuf.readUInt32(ref lenNum);
                    if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                    {
                        return ret;
                    }

                    // Checked before any allocation, so a corrupt count cannot cause a large array
                    // to be created.
                    if (lenNum > srcBuf.getLeftSize())
                    {
                        return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                    }

                    // Allocates an exact-size buffer only when the current one is too small. A
                    // count of 33 returns TDR_ERR_STR_LEN_TOO_BIG.
                    if (lenNum > this.szName_ByteArray.GetLength(0))
                    {
                        if (lenNum <= LENGTH_szName)
                        {
                            this.szName_ByteArray = new byte[lenNum];
                        }
                        else
                        {
                            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                        }
                    }

                    // A count of 0 passes the size check above but is rejected here, since a
                    // terminator is always required.
                    if (1 > lenNum)
                    {
                        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                    }

                    ret = srcBuf.readCString(ref this.szName_ByteArray, (int)lenNum);
                    if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                    {
                        return ret;
                    }

                    // The byte at index lenNum - 1 must be zero; otherwise the string is not
                    // terminated where its count says.
                    if (0 != szName_ByteArray[(int)(lenNum - 1)])
                    {
                        return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                    }

                    // Rejects an embedded zero. For bytes A 0 B 0 with a count of 4, actlen is 2,
                    // so the check fails.
                    int actlen = (int)TdrTypeUtil.cstrlen(szName_ByteArray) + 1;
                    if (lenNum != actlen)
                    {
                        return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                    }
                }
        
                // Reached only after the name has passed every check.
                TransferData();
                
                return ret;
            }
        }
    /// <summary>
    /// Fixed 20-byte record of five 32-bit values.
    /// </summary>
    public class ResMicrocosmRefineConf
    {
        public uint dwCostPropID;
        public uint dwLockPropID;
        public uint dwCostPropCount;
        public uint dwCostMoney;
        public uint dwRefineTimesEffect;

        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

   
        public ResMicrocosmRefineConf()
        {
        }
        /// <summary>
        /// Has nothing to convert, because the record holds only numbers.
        /// </summary>
        private void TransferData()
        {
        }
        
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            
            return ret;
        }
        
    /// <summary>
    /// Reads the five values in order, consuming 20 bytes on success. It stops at the first failing
    /// read.
    /// </summary>
    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;


                // Clamps 0 or any too-large cut version to CURRVERSION.
                if (cutVer == 0 || CURRVERSION < cutVer)
                {
                    cutVer = CURRVERSION;
                }
                
                if (BASEVERSION > cutVer)
                {
                    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
                }
        
        // Each of the five reads takes 4 bytes, so the fields start at offsets 0, 4, 8, 12 and 16.
        ret = srcBuf.readUInt32(ref this.dwCostPropID);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = srcBuf.readUInt32(ref this.dwLockPropID);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = srcBuf.readUInt32(ref this.dwCostPropCount);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = srcBuf.readUInt32(ref this.dwCostMoney);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = srcBuf.readUInt32(ref this.dwRefineTimesEffect);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
                // Has no effect here; no string fields exist to convert.
                TransferData();
                
                return ret;
            }
        }
    /// <summary>
    /// Record with an 11-byte fixed head (three single bytes, then four 16-bit values), three
    /// length-prefixed strings, and a trailing 16-bit value.
    /// </summary>
    public class ResAttrGroupConf
    {
        public byte bAttrID;
        public byte bAttrGroup;
        public byte bIsPercent;
        public ushort wAttrUpperValue;
        public ushort wUnitGrade;
        public ushort wLowFactor;
        public ushort wHighFactor;
        byte[] szAttrName_ByteArray;
        byte[] szAttrDesc_ByteArray;
        byte[] szIcon_ByteArray;
        public ushort wEngraveUpperValue;
        public string szAttrName;
        public string szAttrDesc;
        public string szIcon;

        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        /// <summary>
        /// Each of the three string caps counts the terminator, allowing 31 content bytes per
        /// string.
        /// </summary>
        public static readonly uint LENGTH_szAttrName = 32;
        public static readonly uint LENGTH_szAttrDesc = 32;
        public static readonly uint LENGTH_szIcon = 32;

   
        /// <summary>
        /// Each byte array starts at one byte so GetLength works on the first unpack. Longer
        /// strings are given exact-size arrays as they are read.
        /// </summary>
        public ResAttrGroupConf()
        {
            szAttrName_ByteArray = new byte[1];
            szAttrDesc_ByteArray = new byte[1];
            szIcon_ByteArray = new byte[1];
            szAttrName = string.Empty;
            szAttrDesc = string.Empty;
            szIcon = string.Empty;
        }
        /// <summary>
        /// Converts all three byte arrays to UTF-8 strings and nulls them. It runs only after every
        /// string has passed its length and terminator checks.
        /// </summary>
        private void TransferData()
        {
            szAttrName = Assets.Plugins.Common.StringOperator.ToUtf8String(szAttrName_ByteArray);
            szAttrName_ByteArray = null;
            szAttrDesc = Assets.Plugins.Common.StringOperator.ToUtf8String(szAttrDesc_ByteArray);
            szAttrDesc_ByteArray = null;
            szIcon = Assets.Plugins.Common.StringOperator.ToUtf8String(szIcon_ByteArray);
            szIcon_ByteArray = null;
        }
        
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            
            return ret;
        }
        
    /// <summary>
    /// Reads the fixed head, three strings, then the trailing value. The trailing value's offset
    /// therefore depends on all three string lengths.
    /// </summary>
    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;


                // Both version constants are 1, so every cut version reaching here becomes 1.
                if (cutVer == 0 || CURRVERSION < cutVer)
                {
                    cutVer = CURRVERSION;
                }
                
                if (BASEVERSION > cutVer)
                {
                    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
                }
        
        // The three single-byte fields occupy offsets 0 to 2. The four 16-bit values follow at
        // offsets 3, 5, 7 and 9.
        ret = srcBuf.readUInt8(ref this.bAttrID);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = srcBuf.readUInt8(ref this.bAttrGroup);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = srcBuf.readUInt8(ref this.bIsPercent);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = srcBuf.readUInt16(ref this.wAttrUpperValue);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = srcBuf.readUInt16(ref this.wUnitGrade);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = srcBuf.readUInt16(ref this.wLowFactor);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = srcBuf.readUInt16(ref this.wHighFactor);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
                {
                    // The attribute name uses the shared string rules: a 32-bit count including
                    // the terminator, between 1 and 32, fitting the remaining bytes, and with its
                    // first zero at the last position.
                    uint lenNum = 0;
                    ret = srcBuf.readUInt32(ref lenNum);
                    if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                    {
                        return ret;
                    }

                    // Rejects a count larger than the unread bytes before anything is allocated.
                    if (lenNum > srcBuf.getLeftSize())
                    {
                        return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                    }

                    if (lenNum > this.szAttrName_ByteArray.GetLength(0))
                    {
                        if (lenNum <= LENGTH_szAttrName)
                        {
                            this.szAttrName_ByteArray = new byte[lenNum];
                        }
                        else
                        {
                            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                        }
                    }

                    // A count of 0 is rejected, because an empty string is still sent as one zero
                    // byte with a count of 1.
                    if (1 > lenNum)
                    {
                        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                    }

                    ret = srcBuf.readCString(ref this.szAttrName_ByteArray, (int)lenNum);
                    if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                    {
                        return ret;
                    }

                    // Together with the cstrlen check below, this requires the first and only zero
                    // to be the final byte.
                    if (0 != szAttrName_ByteArray[(int)(lenNum - 1)])
                    {
                        return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                    }

                    int actlen = (int)TdrTypeUtil.cstrlen(szAttrName_ByteArray) + 1;
                    if (lenNum != actlen)
                    {
                        return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                    }
                }
                {
                    // The description string follows the name directly and is also capped at 32
                    // bytes including the terminator.
                    uint lenNum = 0;
                    ret = srcBuf.readUInt32(ref lenNum);
                    if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                    {
                        return ret;
                    }

                    // Same remaining-bytes check as the name, so a truncated buffer fails before
                    // allocation.
                    if (lenNum > srcBuf.getLeftSize())
                    {
                        return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                    }

                    if (lenNum > this.szAttrDesc_ByteArray.GetLength(0))
                    {
                        if (lenNum <= LENGTH_szAttrDesc)
                        {
                            this.szAttrDesc_ByteArray = new byte[lenNum];
                        }
                        else
                        {
                            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                        }
                    }

                    if (1 > lenNum)
                    {
                        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                    }

                    ret = srcBuf.readCString(ref this.szAttrDesc_ByteArray, (int)lenNum);
                    if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                    {
                        return ret;
                    }

                    if (0 != szAttrDesc_ByteArray[(int)(lenNum - 1)])
                    {
                        return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                    }

                    int actlen = (int)TdrTypeUtil.cstrlen(szAttrDesc_ByteArray) + 1;
                    if (lenNum != actlen)
                    {
                        return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                    }
                }
                {
                    // The icon string follows the description with the same 32-byte cap and the
                    // same terminator rules.
                    uint lenNum = 0;
                    ret = srcBuf.readUInt32(ref lenNum);
                    if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                    {
                        return ret;
                    }

                    if (lenNum > srcBuf.getLeftSize())
                    {
                        return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                    }

                    // Grows the icon buffer to exactly lenNum bytes when needed. A count above 32
                    // fails with TDR_ERR_STR_LEN_TOO_BIG.
                    if (lenNum > this.szIcon_ByteArray.GetLength(0))
                    {
                        if (lenNum <= LENGTH_szIcon)
                        {
                            this.szIcon_ByteArray = new byte[lenNum];
                        }
                        else
                        {
                            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                        }
                    }

                    if (1 > lenNum)
                    {
                        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                    }

                    ret = srcBuf.readCString(ref this.szIcon_ByteArray, (int)lenNum);
                    if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                    {
                        return ret;
                    }

                    if (0 != szIcon_ByteArray[(int)(lenNum - 1)])
                    {
                        return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                    }

                    // For bytes a b 0 with a count of 3, cstrlen gives 2 and actlen is 3, so the
                    // string is accepted.
                    int actlen = (int)TdrTypeUtil.cstrlen(szIcon_ByteArray) + 1;
                    if (lenNum != actlen)
                    {
                        return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                    }
                }
        
        // The last field is read after all three strings, so its position shifts with their
        // lengths.
        ret = srcBuf.readUInt16(ref this.wEngraveUpperValue);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
                // Converts the three strings only when the whole record has been read; an earlier
                // error leaves the string fields unchanged.
                TransferData();
                
                return ret;
            }
        }
}

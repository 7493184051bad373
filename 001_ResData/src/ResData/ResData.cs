/*
 * Defines fixed-layout records that are filled by reading values one after another from a
 * TdrReadBuf. Each class pairs public fields with an unpack method. That method clamps the
 * requested version, reads the fields in their declared order, and returns the first error the
 * buffer reports, leaving the fields already read overwritten. Text fields arrive as a 32-bit
 * length followed by that many bytes. They are checked against a per-field maximum and for a
 * trailing zero byte, then turned into strings by TransferData only once every read has succeeded.
 * ResUnionWarStrengthenConf reads two nested UnionWarCollectStrengthenInfo records in the middle
 * of its own data and passes its clamped version down to them.
 */
namespace ResData 
{
    using tsf4g_tdr_csharp;
    using Assets.Plugins.Common;
    
    
    // union_war_collect_refresh_conf 
    public class ResUnionWarCollectRefreshConf
    {
        /// <summary>
        /// Filled by unpack in this declared order. The byte layout is fixed by the sequence of
        /// reads in unpack, not by the order of these declarations.
        /// </summary>
        public int iGroupId = 0;
        public int iUpperLimitCount = 0;
        public int iLowerLimitCount = 0;
        public int iStartTime = 0;
        public int iIntervalTime = 0;
        /// <summary>
        /// Read as a single unsigned byte between 32-bit reads, so its width is part of where every
        /// later field starts.
        /// </summary>
        public byte bShowRefreshTips = 0;
        public int iMaxRefreshTimes = 0;
        /// <summary>
        /// Also a single byte, read just before the first text length prefix.
        /// </summary>
        public byte bRefreshType = 0;
        /// <summary>
        /// Starts with one byte, so a length prefix of 1 (only the terminating zero) fits without a
        /// new array; larger prefixes up to LENGTH_szOpenDay replace it inside unpack.
        /// </summary>
        private byte[] szOpenDay_ByteArray = new byte[1];
        private byte[] szOpenTime_ByteArray = new byte[1];
        /// <summary>
        /// Stays empty until unpack finishes without error, because TransferData runs only after
        /// the last read.
        /// </summary>
        public string szOpenDay = string.Empty;
        public string szOpenTime = string.Empty;
        /// <summary>
        /// Sets both strings to empty, the same values the field initializers already give.
        /// </summary>
        public ResUnionWarCollectRefreshConf()
        {
            this.szOpenDay = string.Empty;
            this.szOpenTime = string.Empty;
        }
        /// <summary>
        /// unpack clamps the caller's version between BASEVERSION and CURRVERSION; with both at 1,
        /// every version that gets past the clamp becomes 1.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        /// <summary>
        /// Largest length prefix, terminating zero included, that unpack accepts for OpenDay; a
        /// larger one returns TDR_ERR_STR_LEN_TOO_BIG.
        /// </summary>
        public static readonly uint LENGTH_szOpenDay = 32;
        public static readonly uint LENGTH_szOpenTime = 32;

        /*this interface used to transfer byte array to string.*/
        void TransferData()
        {
            // Runs only at the end of a successful unpack. The byte array still holds the
            // terminating zero read from the buffer, and once converted the array field is set to
            // null, so the string is all that remains.
            this.szOpenDay = StringOperator.ToUtf8String(szOpenDay_ByteArray);
            this.szOpenDay_ByteArray = null;
            this.szOpenTime = StringOperator.ToUtf8String(szOpenTime_ByteArray);
            this.szOpenTime_ByteArray = null;
        }

        /// <summary>
        /// Returns TDR_NO_ERROR without touching any field; starting values come from the field
        /// initializers and the constructor.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }

        /// <summary>
        /// Reads the record from srcBuf in a fixed order and stops at the first failed read. The
        /// error is returned with the fields read so far already overwritten and the strings not
        /// yet set. cutVer is clamped, but it does not change which fields are read.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            uint iNetSize = 0;

            // A version of 0, or one above CURRVERSION, is replaced by CURRVERSION: both 0 and 7
            // become 1.
            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            // Rejects versions below BASEVERSION. Because BASEVERSION equals CURRVERSION here, the
            // clamp above leaves no value that reaches this return.
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // Each read moves srcBuf forward; on a nonzero error the method returns at once, so
            // later fields keep their previous values.
            ret = srcBuf.readInt32(ref this.iGroupId); 
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
            {
                return ret;
            }

            ret = srcBuf.readInt32(ref this.iUpperLimitCount); 
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
            {
                return ret;
            }

            ret = srcBuf.readInt32(ref this.iLowerLimitCount); 
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
            {
                return ret;
            }

            ret = srcBuf.readInt32(ref this.iStartTime); 
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
            {
                return ret;
            }

            ret = srcBuf.readInt32(ref this.iIntervalTime); 
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
            {
                return ret;
            }

            ret = srcBuf.readUInt8(ref this.bShowRefreshTips); 
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
            {
                return ret;
            }

            // Read after the single byte of bShowRefreshTips, so a change to that byte read shifts
            // this value.
            ret = srcBuf.readInt32(ref this.iMaxRefreshTimes); 
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
            {
                return ret;
            }

            ret = srcBuf.readUInt8(ref this.bRefreshType); 
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
            {
                return ret;
            }

            // Length prefix for szOpenDay, counting the terminating zero: the text "abc" is sent
            // as 4 followed by four bytes whose last is zero.
            iNetSize = 0;
            ret = srcBuf.readUInt32(ref iNetSize);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // Order of checks: a prefix larger than the bytes left fails before any allocation,
            // then a prefix larger than the current array is allowed only up to LENGTH_szOpenDay.
            // For 40 with 100 bytes left, 40 > 1 and 40 > 32 give TDR_ERR_STR_LEN_TOO_BIG; for 20,
            // a new 20-byte array is made.
            if (iNetSize > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            else if (iNetSize > this.szOpenDay_ByteArray.GetLength(0))
            {
                if (iNetSize <= ResUnionWarCollectRefreshConf.LENGTH_szOpenDay)
                {
                    this.szOpenDay_ByteArray = new byte[iNetSize];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }

            // A prefix of 0 passes both checks above, since 0 is greater than neither the bytes
            // left nor the array size. It is rejected here, so every accepted field carries at
            // least one byte, which the iNetSize - 1 index below relies on.
            if (1 > iNetSize)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            
            // Reads exactly iNetSize bytes into the array; on a fresh instance the array is either
            // the first single byte (iNetSize 1) or a new array of exactly iNetSize bytes.
            ret = srcBuf.readCString(ref szOpenDay_ByteArray,(int)iNetSize);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // The last byte read must be zero, and the value cstrlen returns plus one must equal
            // iNetSize. For iNetSize 6, cstrlen must return exactly 5; anything else gives
            // TDR_ERR_STR_LEN_CONFLICT.
            if (szOpenDay_ByteArray[iNetSize - 1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            else 
            {
                int iStrLen = TdrTypeUtil.cstrlen(this.szOpenDay_ByteArray) + 1;

                if (iNetSize != (uint)iStrLen) 
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
            }
            

            // Same length-prefixed read for szOpenTime, with the same order of checks and its own
            // cap, LENGTH_szOpenTime (32).
            iNetSize = 0;
            ret = srcBuf.readUInt32(ref iNetSize);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            if (iNetSize > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            else if (iNetSize > this.szOpenTime_ByteArray.GetLength(0))
            {
                if (iNetSize <= ResUnionWarCollectRefreshConf.LENGTH_szOpenTime)
                {
                    this.szOpenTime_ByteArray = new byte[iNetSize];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }

            // Rejects a zero prefix before readCString and before the index at iNetSize - 1.
            if (1 > iNetSize)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            
            ret = srcBuf.readCString(ref szOpenTime_ByteArray,(int)iNetSize);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // Like the OpenDay field, this requires a zero last byte and a cstrlen result of
            // exactly iNetSize - 1.
            if (szOpenTime_ByteArray[iNetSize - 1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            else 
            {
                int iStrLen = TdrTypeUtil.cstrlen(this.szOpenTime_ByteArray) + 1;

                if (iNetSize != (uint)iStrLen) 
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
            }
            
            /*this interface used to transfer byte array to string.*/
            TransferData();
            // ret is TDR_NO_ERROR here because every failure returned earlier, so the strings are
            // set only on this path.
            return ret;
        }
    }
    
    // union_war_collect_strengthen_info 
    public class UnionWarCollectStrengthenInfo
    {
        /// <summary>
        /// Three signed 32-bit values read in this order; the record has no text field, so its
        /// TransferData does nothing.
        /// </summary>
        public int iType = 0;
        public int iValue1 = 0;
        public int iValue2 = 0;
        public UnionWarCollectStrengthenInfo()
        {
        }
        /// <summary>
        /// Same clamp as every record here: with both constants at 1, any accepted version becomes
        /// 1.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        /*this interface used to transfer byte array to string.*/
        void TransferData()
        {
        }

        /// <summary>
        /// Returns TDR_NO_ERROR and leaves the three values at their initializers.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }

        /// <summary>
        /// Called directly or from ResUnionWarStrengthenConf.unpack, which passes its already
        /// clamped cutVer and the same srcBuf by reference, so reading continues where the outer
        /// record stopped.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // A failure on any of the three reads returns at once, and the outer record then stops
            // too.
            ret = srcBuf.readInt32(ref this.iType); 
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
            {
                return ret;
            }

            ret = srcBuf.readInt32(ref this.iValue1); 
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
            {
                return ret;
            }

            ret = srcBuf.readInt32(ref this.iValue2); 
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
            {
                return ret;
            }
            
            /*this interface used to transfer byte array to string.*/
            TransferData();
            return ret;
        }
    }
    
    // union_war_strengthen_conf 
    public class ResUnionWarStrengthenConf
    {
        public int iID = 0;
        /// <summary>
        /// Allocated with 6 entries by the constructor, matching the 6 reads in unpack; the buffer
        /// carries no count for it.
        /// </summary>
        public int[] HeroIDList;
        /// <summary>
        /// Two nested records, created in the constructor so that unpack can call each one's unpack
        /// directly.
        /// </summary>
        public UnionWarCollectStrengthenInfo[] astCollectInfo;
        public int iHeroStrengthenType = 0;
        public int iHeroStrengthenValue = 0;
        /// <summary>
        /// One byte at first; unpack replaces it when the description's length prefix is larger, up
        /// to LENGTH_szThisWeekDesc.
        /// </summary>
        private byte[] szThisWeekDesc_ByteArray = new byte[1];
        public string szThisWeekDesc = string.Empty;
        /// <summary>
        /// Must run before unpack: it allocates the hero id array and the two nested records that
        /// unpack fills in place.
        /// </summary>
        public ResUnionWarStrengthenConf()
        {
            HeroIDList = new int[6];
            astCollectInfo = new UnionWarCollectStrengthenInfo[2];
            for (int i = 0; i < 2; i++)
            {
                astCollectInfo[i] = new UnionWarCollectStrengthenInfo();
            }
            this.szThisWeekDesc = string.Empty;
        }
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        /// <summary>
        /// Cap of 256 bytes, terminating zero included, for the description's length prefix.
        /// </summary>
        public static readonly uint LENGTH_szThisWeekDesc = 256;

        /*this interface used to transfer byte array to string.*/
        void TransferData()
        {
            // Called only after every field, including both nested records, has been read;
            // afterwards the byte array field is null.
            this.szThisWeekDesc = StringOperator.ToUtf8String(szThisWeekDesc_ByteArray);
            this.szThisWeekDesc_ByteArray = null;
        }

        public TdrError.ErrorType construct()
        {
            // Returns TDR_NO_ERROR and does not allocate anything; the arrays come from the
            // constructor.
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }

        /// <summary>
        /// Layout as read: iID, six Int32 hero ids, two nested records each read by their own
        /// unpack, two Int32 values, then the length-prefixed description.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            // Unsigned counter shared by both fixed-count loops.
            uint i = 0;
            uint iNetSize = 0;

            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = srcBuf.readInt32(ref this.iID); 
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
            {
                return ret;
            }

            // Fixed count of 6 with no count prefix in the buffer; an error on the k-th id leaves
            // the ids before it overwritten.
            for (i = 0; i < 6; i++)
            {
                ret = srcBuf.readInt32(ref this.HeroIDList[i]); 
                if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
                {
                    return ret;
                }
            }

            // Each nested record reads its three Int32 values from the same buffer position; the
            // clamped cutVer is passed on unchanged.
            for (i = 0; i < 2; i++)
            {
                ret = astCollectInfo[i].unpack(ref srcBuf, cutVer);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }

            ret = srcBuf.readInt32(ref this.iHeroStrengthenType); 
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
            {
                return ret;
            }

            ret = srcBuf.readInt32(ref this.iHeroStrengthenValue); 
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
            {
                return ret;
            }

            // The description's length prefix counts its terminating zero, like the other text
            // fields in this file.
            iNetSize = 0;
            ret = srcBuf.readUInt32(ref iNetSize);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // Too few bytes left fails first; then a prefix above the current array size is
            // accepted only up to 256. For 300 with 400 bytes left, the result is
            // TDR_ERR_STR_LEN_TOO_BIG.
            if (iNetSize > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            else if (iNetSize > this.szThisWeekDesc_ByteArray.GetLength(0))
            {
                if (iNetSize <= ResUnionWarStrengthenConf.LENGTH_szThisWeekDesc)
                {
                    this.szThisWeekDesc_ByteArray = new byte[iNetSize];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }

            // A zero prefix is rejected here, after the size checks, so the index at iNetSize - 1
            // below is never -1.
            if (1 > iNetSize)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            
            ret = srcBuf.readCString(ref szThisWeekDesc_ByteArray,(int)iNetSize);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // The last byte read must be zero and cstrlen plus one must equal iNetSize; otherwise
            // TDR_ERR_STR_LEN_CONFLICT.
            if (szThisWeekDesc_ByteArray[iNetSize - 1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            else 
            {
                int iStrLen = TdrTypeUtil.cstrlen(this.szThisWeekDesc_ByteArray) + 1;

                if (iNetSize != (uint)iStrLen) 
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
            }
            
            /*this interface used to transfer byte array to string.*/
            TransferData();
            // Reached only when every read succeeded, so ret is TDR_NO_ERROR and szThisWeekDesc
            // has just been set.
            return ret;
        }
    }
    
    // union_war_guide_mask_conf 
    public class ResUnionWarGuideMaskConf
    {
        /// <summary>
        /// Read as unsigned 16-bit, the only 16-bit read in this file; X, Y and dwRadius after it
        /// are unsigned 32-bit.
        /// </summary>
        public ushort wGroupID = 0;
        public uint X = 0;
        public uint Y = 0;
        public uint dwRadius = 0;
        /// <summary>
        /// One byte at first; unpack replaces it with an array of exactly the prefix length when
        /// that length is larger than 1 and at most LENGTH_szDesc.
        /// </summary>
        private byte[] szDesc_ByteArray = new byte[1];
        public string szDesc = string.Empty;
        public ResUnionWarGuideMaskConf()
        {
            this.szDesc = string.Empty;
        }
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        /// <summary>
        /// Cap of 256 bytes, terminating zero included, for the length prefix of szDesc.
        /// </summary>
        public static readonly uint LENGTH_szDesc = 256;

        /*this interface used to transfer byte array to string.*/
        void TransferData()
        {
            // Runs after the last check passes; it sets szDesc and then sets the byte array field
            // to null.
            this.szDesc = StringOperator.ToUtf8String(szDesc_ByteArray);
            this.szDesc_ByteArray = null;
        }

        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }

        /// <summary>
        /// Reads wGroupID, X, Y and dwRadius, then the length-prefixed szDesc, returning at the
        /// first error.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            uint iNetSize = 0;

            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // The 16-bit read means X starts 2 bytes after wGroupID rather than 4.
            ret = srcBuf.readUInt16(ref this.wGroupID); 
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
            {
                return ret;
            }

            ret = srcBuf.readUInt32(ref this.X); 
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
            {
                return ret;
            }

            ret = srcBuf.readUInt32(ref this.Y); 
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
            {
                return ret;
            }

            ret = srcBuf.readUInt32(ref this.dwRadius); 
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
            {
                return ret;
            }

            // Length prefix for szDesc; a value of 1 means the text has no characters, only its
            // zero byte.
            iNetSize = 0;
            ret = srcBuf.readUInt32(ref iNetSize);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // Fails with TDR_ERR_SHORT_BUF_FOR_READ before any allocation when the prefix exceeds
            // the bytes left.
            if (iNetSize > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            else if (iNetSize > this.szDesc_ByteArray.GetLength(0))
            {
                if (iNetSize <= ResUnionWarGuideMaskConf.LENGTH_szDesc)
                {
                    this.szDesc_ByteArray = new byte[iNetSize];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }

            // A zero prefix ends here with TDR_ERR_STR_LEN_TOO_SMALL.
            if (1 > iNetSize)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            
            ret = srcBuf.readCString(ref szDesc_ByteArray,(int)iNetSize);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // The byte at iNetSize - 1 must be zero, and cstrlen must return iNetSize - 1.
            if (szDesc_ByteArray[iNetSize - 1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            else 
            {
                int iStrLen = TdrTypeUtil.cstrlen(this.szDesc_ByteArray) + 1;

                if (iNetSize != (uint)iStrLen) 
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
            }
            

            /*this interface used to transfer byte array to string.*/
            TransferData();
            // Only successful reads get here, after szDesc has been set from the bytes.
            return ret;
        }
    }
    
    // union_war_random_award_conf 
    public class ResUnionWarRandomAwardCfg
    {
        /// <summary>
        /// Two unsigned 32-bit values and no text, so TransferData has nothing to convert.
        /// </summary>
        public uint dwID = 0;
        public uint dwDropID = 0;
        public ResUnionWarRandomAwardCfg()
        {
        }
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        /*this interface used to transfer byte array to string.*/
        void TransferData()
        {
        }

        /// <summary>
        /// Returns TDR_NO_ERROR; both values stay 0 from their initializers.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }

        /// <summary>
        /// Reads dwID, then dwDropID; if dwDropID fails, dwID has already been overwritten.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // Each read moves srcBuf forward by one unsigned 32-bit value.
            ret = srcBuf.readUInt32(ref this.dwID); 
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
            {
                return ret;
            }

            ret = srcBuf.readUInt32(ref this.dwDropID); 
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
            {
                return ret;
            }
            
            /*this interface used to transfer byte array to string.*/
            TransferData();
            return ret;
        }
    }
    
    // union_contest_rank_award_conf 
    public class ResUnionContestRankAwardCfg
    {
        /// <summary>
        /// Seven unsigned 32-bit values read in declared order; unpack does not compare dwRankUpper
        /// with dwRankLower.
        /// </summary>
        public uint dwID = 0;
        public uint dwRankUpper = 0;
        public uint dwRankLower = 0;
        public uint dwAwardCount = 0;
        public uint dwMailID = 0;
        public uint dwDropID = 0;
        public uint dwShowID = 0;
        public ResUnionContestRankAwardCfg()
        {
        }
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        /*this interface used to transfer byte array to string.*/
        void TransferData()
        {
        }

        /// <summary>
        /// Returns TDR_NO_ERROR without setting any field.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }

        /// <summary>
        /// Reads the seven values one after another and stops at the first error; there is no text
        /// field, so nothing is converted.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // Like each read below, a nonzero result is returned at once with the earlier fields
            // already set.
            ret = srcBuf.readUInt32(ref this.dwID); 
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
            {
                return ret;
            }

            ret = srcBuf.readUInt32(ref this.dwRankUpper); 
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
            {
                return ret;
            }

            ret = srcBuf.readUInt32(ref this.dwRankLower); 
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
            {
                return ret;
            }

            ret = srcBuf.readUInt32(ref this.dwAwardCount); 
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
            {
                return ret;
            }

            ret = srcBuf.readUInt32(ref this.dwMailID); 
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
            {
                return ret;
            }

            ret = srcBuf.readUInt32(ref this.dwDropID); 
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
            {
                return ret;
            }

            // Last value read; nothing in the buffer after it belongs to this record.
            ret = srcBuf.readUInt32(ref this.dwShowID); 
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
            {
                return ret;
            }
            
            /*this interface used to transfer byte array to string.*/
            TransferData();
            return ret;
        }
    }
    
    // union_money_buy_conf 
    public class ResUnionMoneyBuyCfg
    {
        /// <summary>
        /// Three unsigned 32-bit values read in declared order, with no text field.
        /// </summary>
        public uint dwBuyCount = 0;
        public uint dwCostDiamond = 0;
        public uint dwUnionMoneyNum = 0;
        public ResUnionMoneyBuyCfg()
        {
        }
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        /*this interface used to transfer byte array to string.*/
        void TransferData()
        {
        }

        /// <summary>
        /// Returns TDR_NO_ERROR without touching the three values.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }

        /// <summary>
        /// Reads dwBuyCount, dwCostDiamond and dwUnionMoneyNum in that order and returns the first
        /// error.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // The read order here sets the byte layout; swapping two reads would swap which value
            // lands in which field.
            ret = srcBuf.readUInt32(ref this.dwBuyCount); 
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
            {
                return ret;
            }

            ret = srcBuf.readUInt32(ref this.dwCostDiamond); 
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
            {
                return ret;
            }

            ret = srcBuf.readUInt32(ref this.dwUnionMoneyNum); 
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
            {
                return ret;
            }
            
            /*this interface used to transfer byte array to string.*/
            TransferData();
            return ret;
        }
    }
    
    // union_dungeon_const_conf 
    public class ResUnionDungeonConstConf
    {
        /// <summary>
        /// Two unsigned 32-bit values followed by a length-prefixed text field.
        /// </summary>
        public uint dwID = 0;
        public uint dwDigitalValue = 0;
        /// <summary>
        /// One byte at first, enough for an empty text; larger prefixes up to LENGTH_szStringValue
        /// get a new array of exactly that size.
        /// </summary>
        private byte[] szStringValue_ByteArray = new byte[1];
        public string szStringValue = string.Empty;
        public ResUnionDungeonConstConf()
        {
            this.szStringValue = string.Empty;
        }
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        /// <summary>
        /// Cap of 256 bytes, terminating zero included, for the length prefix of szStringValue.
        /// </summary>
        public static readonly uint LENGTH_szStringValue = 256;

        /*this interface used to transfer byte array to string.*/
        void TransferData()
        {
            // Runs only after both numbers and the text bytes have passed every check; afterwards
            // the byte array field is null.
            this.szStringValue = StringOperator.ToUtf8String(szStringValue_ByteArray);
            this.szStringValue_ByteArray = null;
        }

        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }

        /// <summary>
        /// Reads dwID and dwDigitalValue, then the text, stopping at the first error; szStringValue
        /// is set only when everything succeeds.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            uint iNetSize = 0;

            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = srcBuf.readUInt32(ref this.dwID); 
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
            {
                return ret;
            }

            ret = srcBuf.readUInt32(ref this.dwDigitalValue); 
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
            {
                return ret;
            }

            // Length prefix counting the terminating zero: an empty text is sent as 1 followed by
            // one zero byte.
            iNetSize = 0;
            ret = srcBuf.readUInt32(ref iNetSize);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // The bytes left are checked before the 256-byte cap, so a prefix that is too large
            // for both reports TDR_ERR_SHORT_BUF_FOR_READ.
            if (iNetSize > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            else if (iNetSize > this.szStringValue_ByteArray.GetLength(0))
            {
                if (iNetSize <= ResUnionDungeonConstConf.LENGTH_szStringValue)
                {
                    this.szStringValue_ByteArray = new byte[iNetSize];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }

            // A zero prefix is rejected after the size checks and before the bytes are read.
            if (1 > iNetSize)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            
            ret = srcBuf.readCString(ref szStringValue_ByteArray,(int)iNetSize);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // Requires a zero last byte and a cstrlen result equal to iNetSize - 1; otherwise
            // TDR_ERR_STR_LEN_CONFLICT.
            if (szStringValue_ByteArray[iNetSize - 1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            else 
            {
                int iStrLen = TdrTypeUtil.cstrlen(this.szStringValue_ByteArray) + 1;

                if (iNetSize != (uint)iStrLen) 
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
            }
            
            /*this interface used to transfer byte array to string.*/
            TransferData();
            // ret is TDR_NO_ERROR here, and szStringValue holds the converted bytes.
            return ret;
        }
    }
    
    // union_dungeon_base_conf 
    public class ResUnionDungeonBaseConf
    {
        /// <summary>
        /// Two unsigned 32-bit values read in declared order, with no text field.
        /// </summary>
        public uint dwID = 0;
        public uint dwGroupID = 0;
        public ResUnionDungeonBaseConf()
        {
        }
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        /*this interface used to transfer byte array to string.*/
        void TransferData()
        {
        }

        /// <summary>
        /// Returns TDR_NO_ERROR and leaves both values at 0.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }

        /// <summary>
        /// Reads dwID, then dwGroupID, stopping at the first error after the usual version clamp.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // Each read moves srcBuf forward, so a caller reading several records in a row gets
            // them back to back.
            ret = srcBuf.readUInt32(ref this.dwID); 
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
            {
                return ret;
            }

            ret = srcBuf.readUInt32(ref this.dwGroupID); 
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
            {
                return ret;
            }
            
            /*this interface used to transfer byte array to string.*/
            TransferData();
            // Reached only when both reads succeed; TransferData has nothing to convert for this
            // record.
            return ret;
        }
    }
    
}

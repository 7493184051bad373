/*
 * Each class decodes one record from a TdrReadBuf in a fixed field order. Every unpack first
 * normalizes the requested cut version, then reads each field with the buffer's typed readers and
 * returns the first error code it gets. It calls TransferData only after every read has succeeded.
 * construct does no work and returns TDR_NO_ERROR. Only ResCycleTime has variable-length data: two
 * length-prefixed, zero-terminated byte strings that it checks and then turns into .NET strings.
 * Reads must follow the record's byte layout, because moving one read shifts every field after it.
 */
using tsf4g_tdr_csharp;

namespace ResData
{
public class ResCycleTime
{
    /// <summary>
    /// Each byte buffer starts at one byte, so unpack has an array whose length it can compare
    /// against the incoming prefix. It only grows the array when a string needs more room. The
    /// public strings stay empty until a full unpack succeeds.
    /// </summary>
    public ResCycleTime()
    {
        szStartTime_ByteArray = new byte[1];
        szEndTime_ByteArray = new byte[1];
        szStartTime = string.Empty;
        szEndTime = string.Empty;
    }

    /// <summary>
    /// unpack uses these two bounds to normalize the cut version. Because both are 1, every cutVer
    /// ends up as 1.
    /// </summary>
    public static readonly uint BASEVERSION   = 1;
    public static readonly uint CURRVERSION   = 1;
    
    /// <summary>
    /// This is the largest length prefix unpack accepts for the start string, and it counts the
    /// terminating zero byte. A prefix of 64 passes, while 65 returns TDR_ERR_STR_LEN_TOO_BIG.
    /// </summary>
    public static readonly uint LENGTH_szStartTime = 64;
    private byte[] szStartTime_ByteArray;
    public static readonly uint LENGTH_szEndTime = 64;
    private byte[] szEndTime_ByteArray;
    public string szStartTime;
    public string szEndTime;

    /// <summary>
    /// Runs only after both strings have been read and checked. It converts each byte buffer with
    /// StringOperator.ToUtf8String and then drops the buffer by setting it to null.
    /// </summary>
    private void TransferData()
    {
        szStartTime = Assets.Plugins.Common.StringOperator.ToUtf8String(szStartTime_ByteArray);
        szStartTime_ByteArray = null;
        szEndTime = Assets.Plugins.Common.StringOperator.ToUtf8String(szEndTime_ByteArray);
        szEndTime_ByteArray = null;
    }


    public TdrError.ErrorType construct ()
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        return ret;
    }

    /// <summary>
    /// Reads the start string and then the end string, each as a 32-bit length followed by that
    /// many bytes. Nothing is assigned to the public string fields unless both strings pass every
    /// check.
    /// </summary>
    public TdrError.ErrorType unpack (ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

        // A cutVer of 0 or above CURRVERSION is treated as CURRVERSION. For example, 0 becomes 1,
        // 7 becomes 1 and 1 stays 1, so the BASEVERSION check below cannot fail while both
        // constants are 1.
        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        {
            // The length prefix counts the string bytes plus the closing zero, so "abc" is sent as
            // 4.
            uint uiStrLen = 0;
			ret = srcBuf.readUInt32( ref uiStrLen);
			
			if(TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			// A prefix longer than the bytes still unread is rejected before any array is
			// allocated, so a bad prefix cannot trigger a large allocation.
			if (uiStrLen > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			
			// The buffer only grows, and only up to LENGTH_szStartTime. For example, a prefix of
			// 20 against the initial one-byte array allocates byte[20], while a prefix of 80
			// returns TDR_ERR_STR_LEN_TOO_BIG.
			if ( uiStrLen > szStartTime_ByteArray.GetLength(0))
			{
				if (uiStrLen <= LENGTH_szStartTime)
				{
					szStartTime_ByteArray = new byte[uiStrLen];
				}
				else
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}

            // A prefix of 0 is rejected here, before any string bytes are read. This also keeps
            // the uiStrLen - 1 index below from wrapping around.
            if (1 > uiStrLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
			
			// Copies exactly uiStrLen bytes into the buffer, even when the buffer is larger than
			// that.
			ret = srcBuf.readCString( ref szStartTime_ByteArray, (int)uiStrLen);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            // The last byte the prefix covers must be the zero terminator. Otherwise the prefix
            // and the content disagree.
            if (0 != szStartTime_ByteArray[uiStrLen - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
			
			// cstrlen counts the bytes before the first zero. Adding one must give the prefix,
			// which rules out embedded zeros. For example, with prefix 6 and bytes a,b,0,d,e,0,
			// cstrlen is 2 and 2 + 1 is not 6, so this returns TDR_ERR_STR_LEN_CONFLICT.
			if (uiStrLen != TdrTypeUtil.cstrlen( szStartTime_ByteArray)+1 )
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
		}

        {
            // The end string goes through the same steps as the start string, using its own buffer
            // and the same 64-byte cap. A failure here returns before TransferData, so szStartTime
            // also stays unconverted.
            uint uiStrLen = 0;
			ret = srcBuf.readUInt32( ref uiStrLen);
			
			if(TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			if (uiStrLen > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			
			if ( uiStrLen > szEndTime_ByteArray.GetLength(0))
			{
				if (uiStrLen <= LENGTH_szEndTime)
				{
					szEndTime_ByteArray = new byte[uiStrLen];
				}
				else
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}

            if (1 > uiStrLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
			
			ret = srcBuf.readCString( ref szEndTime_ByteArray, (int)uiStrLen);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            if (0 != szEndTime_ByteArray[uiStrLen - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
			
			if (uiStrLen != TdrTypeUtil.cstrlen( szEndTime_ByteArray)+1 )
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
		}
        // This point is reached only when both strings are valid. After it, both byte buffers are
        // null and the decoded text is in szStartTime and szEndTime.
        TransferData();
    return ret;
    }
}

/// <summary>
/// Fixed-size record made of one unsigned 8-bit type followed by three signed 32-bit parameters.
/// </summary>
public class ResAward
{
    public ResAward()
    {
    }

    public static readonly uint BASEVERSION   = 1;
    public static readonly uint CURRVERSION   = 1;
    
    public byte bType;
    public int iParam1;
    public int iParam2;
    public int iParam3;

    private void TransferData()
    {
    }


    public TdrError.ErrorType construct ()
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        return ret;
    }

    /// <summary>
    /// Reads the fields in declaration order. If a read fails, its code is returned at once. Fields
    /// already read keep their new values and later fields keep their old ones.
    /// </summary>
    public TdrError.ErrorType unpack (ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

        // Same normalization as the other records: 0 or any value above CURRVERSION becomes
        // CURRVERSION.
        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        ret = srcBuf.readUInt8( ref bType);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        ret = srcBuf.readInt32( ref iParam1);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        ret = srcBuf.readInt32( ref iParam2);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        ret = srcBuf.readInt32( ref iParam3);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        // TransferData is empty here, so this call has no effect on the fields.
        TransferData();
        return ret;
    }
}

/// <summary>
/// Fixed-size record made of an unsigned 16-bit type followed by four signed 32-bit parameters.
/// </summary>
public class ResCond
{
    public ResCond()
    {
    }

    public static readonly uint BASEVERSION   = 1;
    public static readonly uint CURRVERSION   = 1;
    
    public ushort wType;
    public int iParam1;
    public int iParam2;
    public int iParam3;
    public int iParam4;

    private void TransferData()
    {
    }


    public TdrError.ErrorType construct ()
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        return ret;
    }

    /// <summary>
    /// Reads wType and then the four parameters in order. It stops at the first non-success code,
    /// leaving the fields read so far updated.
    /// </summary>
    public TdrError.ErrorType unpack (ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        ret = srcBuf.readUInt16( ref wType);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        ret = srcBuf.readInt32( ref iParam1);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        ret = srcBuf.readInt32( ref iParam2);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        ret = srcBuf.readInt32( ref iParam3);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        ret = srcBuf.readInt32( ref iParam4);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        TransferData();
        return ret;
    }
}

/// <summary>
/// Fixed-size record made of two signed 32-bit values, read as ID first and value second.
/// </summary>
public class ResAttr
{
    public ResAttr()
    {
    }

    public static readonly uint BASEVERSION   = 1;
    public static readonly uint CURRVERSION   = 1;
    
    public int iAttrID;
    public int iAttrValue;

    private void TransferData()
    {
    }


    public TdrError.ErrorType construct ()
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        return ret;
    }

    /// <summary>
    /// Stops at the first failing read. If the value read fails, iAttrID has already changed.
    /// </summary>
    public TdrError.ErrorType unpack (ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        ret = srcBuf.readInt32( ref iAttrID);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        ret = srcBuf.readInt32( ref iAttrValue);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        TransferData();
        return ret;
    }
}

/// <summary>
/// Fixed-size record made of an unsigned 32-bit ID followed by an unsigned 16-bit count, so the
/// count cannot exceed 65535.
/// </summary>
public class ResCostItem
{
    public ResCostItem()
    {
    }

    public static readonly uint BASEVERSION   = 1;
    public static readonly uint CURRVERSION   = 1;
    
    public uint dwID;
    public ushort wNum;

    private void TransferData()
    {
    }


    public TdrError.ErrorType construct ()
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        return ret;
    }

    /// <summary>
    /// Reads dwID and then wNum. A short buffer after the ID leaves dwID updated and wNum
    /// unchanged.
    /// </summary>
    public TdrError.ErrorType unpack (ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        ret = srcBuf.readUInt32( ref dwID);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        ret = srcBuf.readUInt16( ref wNum);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        TransferData();
        return ret;
    }
}

/// <summary>
/// Record holding a single unsigned 32-bit ID.
/// </summary>
public class SkillInfo
{
    public SkillInfo()
    {
    }

    public static readonly uint BASEVERSION   = 1;
    public static readonly uint CURRVERSION   = 1;
    
    public uint dwID;

    private void TransferData()
    {
    }


    public TdrError.ErrorType construct ()
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        return ret;
    }

    /// <summary>
    /// The only read is dwID. Its error code is returned as is, or TDR_NO_ERROR on success.
    /// </summary>
    public TdrError.ErrorType unpack (ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        ret = srcBuf.readUInt32( ref dwID);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        TransferData();
        return ret;
    }
}

/// <summary>
/// Fixed-size record whose fields alternate between 16-bit and 32-bit unsigned values: level,
/// experience, award count and drop ID.
/// </summary>
public class ResPlayerLevelupData
{
    public ResPlayerLevelupData()
    {
    }

    public static readonly uint BASEVERSION   = 1;
    public static readonly uint CURRVERSION   = 1;
    
    public ushort wLevel;
    public uint dwExp;
    public ushort wAwardHeart;
    public uint dwDropID;

    private void TransferData()
    {
    }


    public TdrError.ErrorType construct ()
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        return ret;
    }

    /// <summary>
    /// Field order must match the byte layout exactly. Swapping wLevel and dwExp would misread
    /// every byte from the start of the record.
    /// </summary>
    public TdrError.ErrorType unpack (ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        ret = srcBuf.readUInt16( ref wLevel);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        ret = srcBuf.readUInt32( ref dwExp);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        ret = srcBuf.readUInt16( ref wAwardHeart);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        ret = srcBuf.readUInt32( ref dwDropID);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        TransferData();
        return ret;
    }
}

/// <summary>
/// Record holding a single unsigned 32-bit value.
/// </summary>
public class ResHeroAttrData
{
    public ResHeroAttrData()
    {
    }

    public static readonly uint BASEVERSION   = 1;
    public static readonly uint CURRVERSION   = 1;
    
    public uint dwValue;

    private void TransferData()
    {
    }


    public TdrError.ErrorType construct ()
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        return ret;
    }

    /// <summary>
    /// Reads dwValue only and returns the reader's code unchanged.
    /// </summary>
    public TdrError.ErrorType unpack (ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        ret = srcBuf.readUInt32( ref dwValue);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        TransferData();
        return ret;
    }
}

/// <summary>
/// Fixed-size record made of two unsigned 32-bit values, type first and parameter second.
/// </summary>
public class TriggerResult
{
    public TriggerResult()
    {
    }

    public static readonly uint BASEVERSION   = 1;
    public static readonly uint CURRVERSION   = 1;
    
    public uint dwType;
    public uint dwParam;

    private void TransferData()
    {
    }


    public TdrError.ErrorType construct ()
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        return ret;
    }

    /// <summary>
    /// Reads dwType and then dwParam, stopping at the first failure.
    /// </summary>
    public TdrError.ErrorType unpack (ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        ret = srcBuf.readUInt32( ref dwType);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        ret = srcBuf.readUInt32( ref dwParam);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        TransferData();
        return ret;
    }
}

/// <summary>
/// The constructor sizes SkillID to 4 and FetterID to 6, which matches the fixed loop counts in
/// unpack. unpack writes into these arrays by index, so a shorter array assigned from outside would
/// throw during unpack.
/// </summary>
public class BinHeroDataTest
{
    public BinHeroDataTest()
    {
        SkillID = new ushort[4];
        FetterID = new uint[6];
    }

    public static readonly uint BASEVERSION   = 1;
    public static readonly uint CURRVERSION   = 1;
    
    public ushort wID;
    public byte bHeroType;
    public byte bIsOpen;
    public byte bIOSAuditOpen;
    public byte bCultivationLevelLimit;
    public byte bClass;
    public uint dwTag;
    public byte bRarity;
    public uint dwComposePropID;
    public byte bComposePropNum;
    public ushort wLevelUpID;
    public ushort wAttrID;
    public byte bNotShowSkill;
    /// <summary>
    /// Read as its own field. unpack does not use it to decide how many SkillID entries to read.
    /// </summary>
    public ushort wSkillNum;
    public ushort[] SkillID;
    public ushort wModelID;
    public uint dwBattleAutoChooseId;
    public byte bIsFairArenaOpen;
    public uint dwDialogStartID;
    public uint dwDialogEndID;
    public uint dwBiographyID;
    public uint[] FetterID;
    public uint dwOriginMark;
    public byte bSuggestSkillIndex;

    private void TransferData()
    {
    }


    public TdrError.ErrorType construct ()
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        return ret;
    }

    /// <summary>
    /// Reads each scalar and both fixed arrays in declaration order. A failure partway through
    /// returns its code and leaves the object partly updated.
    /// </summary>
    public TdrError.ErrorType unpack (ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        ret = srcBuf.readUInt16( ref wID);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        ret = srcBuf.readUInt8( ref bHeroType);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        ret = srcBuf.readUInt8( ref bIsOpen);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        ret = srcBuf.readUInt8( ref bIOSAuditOpen);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        ret = srcBuf.readUInt8( ref bCultivationLevelLimit);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        ret = srcBuf.readUInt8( ref bClass);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        ret = srcBuf.readUInt32( ref dwTag);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        ret = srcBuf.readUInt8( ref bRarity);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        ret = srcBuf.readUInt32( ref dwComposePropID);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        ret = srcBuf.readUInt8( ref bComposePropNum);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        ret = srcBuf.readUInt16( ref wLevelUpID);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        ret = srcBuf.readUInt16( ref wAttrID);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        ret = srcBuf.readUInt8( ref bNotShowSkill);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        ret = srcBuf.readUInt16( ref wSkillNum);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        // Always reads four 16-bit skill IDs, whatever wSkillNum says. For example, with wSkillNum
        // set to 2, slots 2 and 3 are still read from the buffer.
        for (int i = 0; i < 4; i++)
        {
            ret = srcBuf.readUInt16( ref SkillID[i]);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
        }

        ret = srcBuf.readUInt16( ref wModelID);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        ret = srcBuf.readUInt32( ref dwBattleAutoChooseId);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        ret = srcBuf.readUInt8( ref bIsFairArenaOpen);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        ret = srcBuf.readUInt32( ref dwDialogStartID);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        ret = srcBuf.readUInt32( ref dwDialogEndID);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        ret = srcBuf.readUInt32( ref dwBiographyID);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        // Always reads six 32-bit entries into FetterID, in index order.
        for (int i = 0; i < 6; i++)
        {
            ret = srcBuf.readUInt32( ref FetterID[i]);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
        }

        ret = srcBuf.readUInt32( ref dwOriginMark);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        // This is the last field read. Any bytes after it stay in srcBuf for the caller.
        ret = srcBuf.readUInt8( ref bSuggestSkillIndex);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        // TransferData is empty for this record, so success is returned as soon as the final byte
        // is read.
        TransferData();
        return ret;
    }
}

}

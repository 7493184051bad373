/*
 * Decodes one battle factor record from a TDR read buffer into public fields. The constructor must
 * run first, because it creates the one-byte scratch buffers and the three icon entries that
 * unpack reads into. unpack then reads each field in declaration order and checks every
 * length-prefixed string. It passes the same buffer and version to the three nested icon records,
 * and the first failing read ends it with that error. Only after every read succeeds does
 * TransferData turn the byte buffers into the public string fields and drop the buffers.
 */
namespace ResData
{
	using System;
	using tsf4g_tdr_csharp;

public class BinBattleFactorCfg
{
	public uint dwId;

	public uint dwAgeId;

	/// <summary>
	/// Scratch buffer for the name's bytes, terminator included. It starts at one byte, grows in
	/// unpack up to LENGTH_szName, and is set to null once szName is filled.
	/// </summary>
	private byte []szName_ByteArray;

	public uint dwPropertyId;

	public uint dwSubType;

	public int iProbability;

	public byte bIsCalculateEffectHit;

	public int iRoundType;

	public int iRoundCount;

	public int iClearType;

	public int iEffectType;

	public int iEffectScope;

	/// <summary>
	/// Fixed at 2 entries, and unpack reads exactly 2 Int32 values into it, so a change in size
	/// here must match the loop count there.
	/// </summary>
	public int []EffectTypeParamList = new int[2];

	/// <summary>
	/// Fixed at 6 entries to match the 6 Int32 reads in unpack.
	/// </summary>
	public int []ParamList = new int[6];

	/// <summary>
	/// Holds exactly 3 raw bytes that unpack reads one at a time, with no length prefix or
	/// terminator check. TransferData converts all 3 into szFloatTextList.
	/// </summary>
	private byte []szFloatTextList_ByteArray;

	/// <summary>
	/// The constructor fills every slot, because unpack calls unpack on each of the three entries
	/// directly.
	/// </summary>
	public BinBattleFactorIconCfg []astIconList = new BinBattleFactorIconCfg[3];

	private byte []szStatusIcon_ByteArray;

	public UInt16 wActionEffectType;

	private byte []szActionEffectName_ByteArray;

	private byte []szActionEffectNameExtend_ByteArray;

	public byte bLogicShowTime;

	public byte bEffectOverlayRule;

	private byte []szEffectIcon_ByteArray;

	private byte []szEffectIconEx_ByteArray;

	private byte []szMicrocosmIcon_ByteArray;

	private byte []szFloatTextEx_ByteArray;

	/// <summary>
	/// Both versions are 1, so unpack accepts any cutVer: 0 and values above 1 are clamped to 1,
	/// and 1 passes the lower-bound check.
	/// </summary>
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;

	/// <summary>
	/// Each LENGTH_ value is the largest byte count, terminator included, that unpack accepts for
	/// the matching string; a longer prefix returns TDR_ERR_STR_LEN_TOO_BIG. The public string
	/// beside it holds the decoded text after a successful unpack and is empty until then.
	/// </summary>
	public static readonly uint LENGTH_szName = 128;
	public string szName;
	public static readonly uint LENGTH_szStatusIcon = 32;
	public string szStatusIcon;
	public static readonly uint LENGTH_szActionEffectName = 128;
	public string szActionEffectName;
	public static readonly uint LENGTH_szActionEffectNameExtend = 128;
	public string szActionEffectNameExtend;
	public static readonly uint LENGTH_szEffectIcon = 128;
	public string szEffectIcon;
	public static readonly uint LENGTH_szEffectIconEx = 128;
	public string szEffectIconEx;
	public static readonly uint LENGTH_szMicrocosmIcon = 64;
	public string szMicrocosmIcon;
	public static readonly uint LENGTH_szFloatTextEx = 32;
	public string szFloatTextEx;
	/// <summary>
	/// Has no LENGTH_ constant because its source is the fixed three-byte buffer, not a
	/// length-prefixed string.
	/// </summary>
	public string szFloatTextList;

	public BinBattleFactorCfg()
	{
		// One-byte starting buffers. unpack keeps a buffer whose length already covers the
		// declared count and replaces it with an exactly sized array otherwise.
		szName_ByteArray = new byte[1];
		szFloatTextList_ByteArray = new byte[3];
		for (int i = 0; i < 3; ++ i)
		{
			astIconList[i] = new BinBattleFactorIconCfg();
		}
		szStatusIcon_ByteArray = new byte[1];
		szActionEffectName_ByteArray = new byte[1];
		szActionEffectNameExtend_ByteArray = new byte[1];
		szEffectIcon_ByteArray = new byte[1];
		szEffectIconEx_ByteArray = new byte[1];
		szMicrocosmIcon_ByteArray = new byte[1];
		szFloatTextEx_ByteArray = new byte[1];
		// Strings start empty, so a record whose unpack fails or never runs still exposes non-null
		// text.
		szName = string.Empty;
		szFloatTextList = string.Empty;
		szStatusIcon = string.Empty;
		szActionEffectName = string.Empty;
		szActionEffectNameExtend = string.Empty;
		szEffectIcon = string.Empty;
		szEffectIconEx = string.Empty;
		szMicrocosmIcon = string.Empty;
		szFloatTextEx = string.Empty;
	}


    /// <summary>
    /// Runs only at the end of a fully successful unpack. Each string is decoded from its whole
    /// buffer, and then the buffer reference is cleared so that only the string field remains.
    /// </summary>
    private void TransferData()
	{
        szName = Assets.Plugins.Common.StringOperator.ToUtf8String(szName_ByteArray);
        szName_ByteArray = null;

        szFloatTextList = Assets.Plugins.Common.StringOperator.ToUtf8String(szFloatTextList_ByteArray);
        szFloatTextList_ByteArray = null;

        szStatusIcon = Assets.Plugins.Common.StringOperator.ToUtf8String(szStatusIcon_ByteArray);
        szStatusIcon_ByteArray = null;

        szActionEffectName = Assets.Plugins.Common.StringOperator.ToUtf8String(szActionEffectName_ByteArray);
        szActionEffectName_ByteArray = null;

        szActionEffectNameExtend = Assets.Plugins.Common.StringOperator.ToUtf8String(szActionEffectNameExtend_ByteArray);
        szActionEffectNameExtend_ByteArray = null;

        szEffectIcon = Assets.Plugins.Common.StringOperator.ToUtf8String(szEffectIcon_ByteArray);
        szEffectIcon_ByteArray = null;

        szEffectIconEx = Assets.Plugins.Common.StringOperator.ToUtf8String(szEffectIconEx_ByteArray);
        szEffectIconEx_ByteArray = null;

        szMicrocosmIcon = Assets.Plugins.Common.StringOperator.ToUtf8String(szMicrocosmIcon_ByteArray);
        szMicrocosmIcon_ByteArray = null;

        szFloatTextEx = Assets.Plugins.Common.StringOperator.ToUtf8String(szFloatTextEx_ByteArray);
        szFloatTextEx_ByteArray = null;

	}

	/// <summary>
	/// Does no initialisation and always reports TDR_NO_ERROR; all defaults come from the
	/// constructor.
	/// </summary>
	public TdrError.ErrorType construct()
	{
		 TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		 return ret;
	}

    /// <summary>
    /// Reads fields in the exact order they are declared, so reordering the reads changes the
    /// expected byte layout. Any read error is returned at once. Fields read before it keep their
    /// new values, later ones keep their old ones, and the strings stay as they were because
    /// TransferData is skipped.
    /// </summary>
    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,uint cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

		// Example: cutVer 0 or 5 becomes CURRVERSION, which is 1, and cutVer 1 is kept.
		if(0 == cutVer || CURRVERSION < cutVer )
		{
			cutVer = CURRVERSION;
		}

		if(BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}



		ret = srcBuf.readUInt32 (ref this.dwId); 
		if( ret != TdrError.ErrorType.TDR_NO_ERROR )
		{
		   return ret;
		}

		ret = srcBuf.readUInt32 (ref this.dwAgeId); 
		if( ret != TdrError.ErrorType.TDR_NO_ERROR )
		{
		   return ret;
		}
	
		// Each string arrives as a UInt32 byte count followed by that many bytes, the last of them
		// a zero terminator. The same block of checks repeats for every prefixed string below.
		uint unActNum_szName = 0;

		ret = srcBuf.readUInt32 (ref unActNum_szName); 
		if( ret != TdrError.ErrorType.TDR_NO_ERROR )
		{
		   return ret;
		}

		// Rejects a count larger than the bytes still left in the buffer before the buffer is
		// touched.
		if( unActNum_szName > srcBuf.getLeftSize())
		{
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}

		// Grows the buffer only when needed and never beyond LENGTH_szName. For example, a count
		// of 40 against the one-byte buffer allocates 40 bytes, while 129 fails.
		if(unActNum_szName > szName_ByteArray.GetLength(0))
		{
			if(unActNum_szName <= LENGTH_szName)
			{
				szName_ByteArray = new byte[unActNum_szName];
			}
			else
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
		}

		// A zero count is refused because even an empty name needs one byte for its terminator.
		// This test follows the resize test, which a zero count never triggers.
		if(1>unActNum_szName)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}

		

		ret = srcBuf.readCString(ref szName_ByteArray, (int)unActNum_szName); 
		if( ret != TdrError.ErrorType.TDR_NO_ERROR )
		{
		   return ret;
		}

		
		// The last declared byte must be the terminator.
		if (szName_ByteArray[unActNum_szName-1] != '\0')
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}

		// The count must equal cstrlen of the buffer plus one, so no zero byte may come before the
		// last one. For example, 'abc' sent with count 4 passes, but count 5 carrying 'abc', 0, 0
		// fails.
		int cstrlenSzName = TdrTypeUtil.cstrlen(szName_ByteArray);

		if (unActNum_szName != (uint)cstrlenSzName+1)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}

		ret = srcBuf.readUInt32 (ref this.dwPropertyId); 
		if( ret != TdrError.ErrorType.TDR_NO_ERROR )
		{
		   return ret;
		}

		ret = srcBuf.readUInt32 (ref this.dwSubType); 
		if( ret != TdrError.ErrorType.TDR_NO_ERROR )
		{
		   return ret;
		}

		ret = srcBuf.readInt32 (ref this.iProbability); 
		if( ret != TdrError.ErrorType.TDR_NO_ERROR )
		{
		   return ret;
		}

		ret = srcBuf.readUInt8 (ref this.bIsCalculateEffectHit); 
		if( ret != TdrError.ErrorType.TDR_NO_ERROR )
		{
		   return ret;
		}

		ret = srcBuf.readInt32 (ref this.iRoundType); 
		if( ret != TdrError.ErrorType.TDR_NO_ERROR )
		{
		   return ret;
		}

		ret = srcBuf.readInt32 (ref this.iRoundCount); 
		if( ret != TdrError.ErrorType.TDR_NO_ERROR )
		{
		   return ret;
		}

		ret = srcBuf.readInt32 (ref this.iClearType); 
		if( ret != TdrError.ErrorType.TDR_NO_ERROR )
		{
		   return ret;
		}

		ret = srcBuf.readInt32 (ref this.iEffectType); 
		if( ret != TdrError.ErrorType.TDR_NO_ERROR )
		{
		   return ret;
		}

		ret = srcBuf.readInt32 (ref this.iEffectScope); 
		if( ret != TdrError.ErrorType.TDR_NO_ERROR )
		{
		   return ret;
		}

		// The two array counts here are fixed by the loop bounds and are not read from the buffer.
		for (int i = 0; i < 2; ++i)
		{
		    ret = srcBuf.readInt32 (ref this.EffectTypeParamList[i]); 
		    if( ret != TdrError.ErrorType.TDR_NO_ERROR )
		    {
		        return ret;
		    }
		}
		for (int i = 0; i < 6; ++i)
		{
		    ret = srcBuf.readInt32 (ref this.ParamList[i]); 
		    if( ret != TdrError.ErrorType.TDR_NO_ERROR )
		    {
		        return ret;
		    }
		}
		// The three float-text bytes are copied raw into the buffer the constructor sized to 3.
		for (int i = 0; i < 3; ++i)
		{
		    ret = srcBuf.readUInt8 (ref this.szFloatTextList_ByteArray[i]); 
		    if( ret != TdrError.ErrorType.TDR_NO_ERROR )
		    {
		        return ret;
		    }
		}
		// Each icon record reads itself from the same buffer with the same cutVer, continuing
		// where the previous field ended.
		for (int i = 0; i < 3; ++i)
		{
		    ret = this.astIconList[i].unpack (ref srcBuf, cutVer); 
		    if( ret != TdrError.ErrorType.TDR_NO_ERROR )
		    {
		        return ret;
		    }
		}
		
		// The status icon goes through the same length-prefixed string checks, capped at
		// LENGTH_szStatusIcon, which is 32 bytes.
		uint unActNum_szStatusIcon = 0;

		ret = srcBuf.readUInt32 (ref unActNum_szStatusIcon); 
		if( ret != TdrError.ErrorType.TDR_NO_ERROR )
		{
		   return ret;
		}

		if( unActNum_szStatusIcon > srcBuf.getLeftSize())
		{
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}

		if(unActNum_szStatusIcon > szStatusIcon_ByteArray.GetLength(0))
		{
			if(unActNum_szStatusIcon <= LENGTH_szStatusIcon)
			{
				szStatusIcon_ByteArray = new byte[unActNum_szStatusIcon];
			}
			else
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
		}

		if(1>unActNum_szStatusIcon)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}

		

		ret = srcBuf.readCString(ref szStatusIcon_ByteArray, (int)unActNum_szStatusIcon); 
		if( ret != TdrError.ErrorType.TDR_NO_ERROR )
		{
		   return ret;
		}

		
		if (szStatusIcon_ByteArray[unActNum_szStatusIcon-1] != '\0')
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}

		int cstrlenSzStatusIcon = TdrTypeUtil.cstrlen(szStatusIcon_ByteArray);

		if (unActNum_szStatusIcon != (uint)cstrlenSzStatusIcon+1)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}

		ret = srcBuf.readUInt16 (ref this.wActionEffectType); 
		if( ret != TdrError.ErrorType.TDR_NO_ERROR )
		{
		   return ret;
		}
	
		// Both action effect names allow up to 128 bytes each, terminator included.
		uint unActNum_szActionEffectName = 0;

		ret = srcBuf.readUInt32 (ref unActNum_szActionEffectName); 
		if( ret != TdrError.ErrorType.TDR_NO_ERROR )
		{
		   return ret;
		}

		if( unActNum_szActionEffectName > srcBuf.getLeftSize())
		{
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}

		if(unActNum_szActionEffectName > szActionEffectName_ByteArray.GetLength(0))
		{
			if(unActNum_szActionEffectName <= LENGTH_szActionEffectName)
			{
				szActionEffectName_ByteArray = new byte[unActNum_szActionEffectName];
			}
			else
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
		}

		if(1>unActNum_szActionEffectName)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}

		

		ret = srcBuf.readCString(ref szActionEffectName_ByteArray, (int)unActNum_szActionEffectName); 
		if( ret != TdrError.ErrorType.TDR_NO_ERROR )
		{
		   return ret;
		}

		
		if (szActionEffectName_ByteArray[unActNum_szActionEffectName-1] != '\0')
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}

		int cstrlenSzActionEffectName = TdrTypeUtil.cstrlen(szActionEffectName_ByteArray);

		if (unActNum_szActionEffectName != (uint)cstrlenSzActionEffectName+1)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		uint unActNum_szActionEffectNameExtend = 0;

		ret = srcBuf.readUInt32 (ref unActNum_szActionEffectNameExtend); 
		if( ret != TdrError.ErrorType.TDR_NO_ERROR )
		{
		   return ret;
		}

		if( unActNum_szActionEffectNameExtend > srcBuf.getLeftSize())
		{
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}

		if(unActNum_szActionEffectNameExtend > szActionEffectNameExtend_ByteArray.GetLength(0))
		{
			if(unActNum_szActionEffectNameExtend <= LENGTH_szActionEffectNameExtend)
			{
				szActionEffectNameExtend_ByteArray = new byte[unActNum_szActionEffectNameExtend];
			}
			else
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
		}

		if(1>unActNum_szActionEffectNameExtend)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}

		

		ret = srcBuf.readCString(ref szActionEffectNameExtend_ByteArray, (int)unActNum_szActionEffectNameExtend); 
		if( ret != TdrError.ErrorType.TDR_NO_ERROR )
		{
		   return ret;
		}

		
		if (szActionEffectNameExtend_ByteArray[unActNum_szActionEffectNameExtend-1] != '\0')
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}

		int cstrlenSzActionEffectNameExtend = TdrTypeUtil.cstrlen(szActionEffectNameExtend_ByteArray);

		if (unActNum_szActionEffectNameExtend != (uint)cstrlenSzActionEffectNameExtend+1)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}

		ret = srcBuf.readUInt8 (ref this.bLogicShowTime); 
		if( ret != TdrError.ErrorType.TDR_NO_ERROR )
		{
		   return ret;
		}

		ret = srcBuf.readUInt8 (ref this.bEffectOverlayRule); 
		if( ret != TdrError.ErrorType.TDR_NO_ERROR )
		{
		   return ret;
		}
	
		// The two effect icon strings cap at 128 bytes, the microcosm icon at 64 and the final
		// float text at 32.
		uint unActNum_szEffectIcon = 0;

		ret = srcBuf.readUInt32 (ref unActNum_szEffectIcon); 
		if( ret != TdrError.ErrorType.TDR_NO_ERROR )
		{
		   return ret;
		}

		if( unActNum_szEffectIcon > srcBuf.getLeftSize())
		{
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}

		if(unActNum_szEffectIcon > szEffectIcon_ByteArray.GetLength(0))
		{
			if(unActNum_szEffectIcon <= LENGTH_szEffectIcon)
			{
				szEffectIcon_ByteArray = new byte[unActNum_szEffectIcon];
			}
			else
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
		}

		if(1>unActNum_szEffectIcon)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}

		

		ret = srcBuf.readCString(ref szEffectIcon_ByteArray, (int)unActNum_szEffectIcon); 
		if( ret != TdrError.ErrorType.TDR_NO_ERROR )
		{
		   return ret;
		}

		
		if (szEffectIcon_ByteArray[unActNum_szEffectIcon-1] != '\0')
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}

		int cstrlenSzEffectIcon = TdrTypeUtil.cstrlen(szEffectIcon_ByteArray);

		if (unActNum_szEffectIcon != (uint)cstrlenSzEffectIcon+1)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		uint unActNum_szEffectIconEx = 0;

		ret = srcBuf.readUInt32 (ref unActNum_szEffectIconEx); 
		if( ret != TdrError.ErrorType.TDR_NO_ERROR )
		{
		   return ret;
		}

		if( unActNum_szEffectIconEx > srcBuf.getLeftSize())
		{
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}

		if(unActNum_szEffectIconEx > szEffectIconEx_ByteArray.GetLength(0))
		{
			if(unActNum_szEffectIconEx <= LENGTH_szEffectIconEx)
			{
				szEffectIconEx_ByteArray = new byte[unActNum_szEffectIconEx];
			}
			else
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
		}

		if(1>unActNum_szEffectIconEx)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}

		

		ret = srcBuf.readCString(ref szEffectIconEx_ByteArray, (int)unActNum_szEffectIconEx); 
		if( ret != TdrError.ErrorType.TDR_NO_ERROR )
		{
		   return ret;
		}

		
		if (szEffectIconEx_ByteArray[unActNum_szEffectIconEx-1] != '\0')
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}

		int cstrlenSzEffectIconEx = TdrTypeUtil.cstrlen(szEffectIconEx_ByteArray);

		if (unActNum_szEffectIconEx != (uint)cstrlenSzEffectIconEx+1)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		uint unActNum_szMicrocosmIcon = 0;

		ret = srcBuf.readUInt32 (ref unActNum_szMicrocosmIcon); 
		if( ret != TdrError.ErrorType.TDR_NO_ERROR )
		{
		   return ret;
		}

		if( unActNum_szMicrocosmIcon > srcBuf.getLeftSize())
		{
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}

		if(unActNum_szMicrocosmIcon > szMicrocosmIcon_ByteArray.GetLength(0))
		{
			if(unActNum_szMicrocosmIcon <= LENGTH_szMicrocosmIcon)
			{
				szMicrocosmIcon_ByteArray = new byte[unActNum_szMicrocosmIcon];
			}
			else
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
		}

		if(1>unActNum_szMicrocosmIcon)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}

		

		ret = srcBuf.readCString(ref szMicrocosmIcon_ByteArray, (int)unActNum_szMicrocosmIcon); 
		if( ret != TdrError.ErrorType.TDR_NO_ERROR )
		{
		   return ret;
		}

		
		if (szMicrocosmIcon_ByteArray[unActNum_szMicrocosmIcon-1] != '\0')
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}

		int cstrlenSzMicrocosmIcon = TdrTypeUtil.cstrlen(szMicrocosmIcon_ByteArray);

		if (unActNum_szMicrocosmIcon != (uint)cstrlenSzMicrocosmIcon+1)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		uint unActNum_szFloatTextEx = 0;

		ret = srcBuf.readUInt32 (ref unActNum_szFloatTextEx); 
		if( ret != TdrError.ErrorType.TDR_NO_ERROR )
		{
		   return ret;
		}

		if( unActNum_szFloatTextEx > srcBuf.getLeftSize())
		{
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}

		if(unActNum_szFloatTextEx > szFloatTextEx_ByteArray.GetLength(0))
		{
			if(unActNum_szFloatTextEx <= LENGTH_szFloatTextEx)
			{
				szFloatTextEx_ByteArray = new byte[unActNum_szFloatTextEx];
			}
			else
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
		}

		if(1>unActNum_szFloatTextEx)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}

		

		ret = srcBuf.readCString(ref szFloatTextEx_ByteArray, (int)unActNum_szFloatTextEx); 
		if( ret != TdrError.ErrorType.TDR_NO_ERROR )
		{
		   return ret;
		}

		
		if (szFloatTextEx_ByteArray[unActNum_szFloatTextEx-1] != '\0')
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}

		int cstrlenSzFloatTextEx = TdrTypeUtil.cstrlen(szFloatTextEx_ByteArray);

		if (unActNum_szFloatTextEx != (uint)cstrlenSzFloatTextEx+1)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
        // String conversion happens only here, after every field has passed its checks, so a
        // failed unpack leaves all public strings untouched.
        TransferData();
		// ret is TDR_NO_ERROR here, since every earlier failure has already returned.
		return ret;
	}
}

}

/*
 * Decodes one battle factor property record from a TDR read buffer. It reads an id, a string, an
 * Int32 and a byte, a second string, and then two Int32 values, in that order. The constructor
 * prepares the two one-byte string buffers, which unpack grows as needed while checking length and
 * terminator. Only after every read succeeds does TransferData turn both buffers into the public
 * strings and drop them.
 */
namespace ResData
{
	using tsf4g_tdr_csharp;

public class BinBattleFactorPropertyCfg
{
	public uint dwId;

	private byte []szName_ByteArray;

	public int iMaxStackableCount;

	public byte bUnique;

	private byte []szSpecialStr_ByteArray;

	public int iType;

	public int iPriority;


	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;

	public static readonly uint LENGTH_szName = 128;
	public string szName;
	/// <summary>
	/// Cap of 126 bytes, terminator included, for szSpecialStr; a larger prefix returns
	/// TDR_ERR_STR_LEN_TOO_BIG.
	/// </summary>
	public static readonly uint LENGTH_szSpecialStr = 126;
	public string szSpecialStr;

	public BinBattleFactorPropertyCfg()
	{
		szName_ByteArray = new byte[1];
		szSpecialStr_ByteArray = new byte[1];
		szName = string.Empty;
		szSpecialStr = string.Empty;
	}


    private void TransferData()
	{
        szName = Assets.Plugins.Common.StringOperator.ToUtf8String(szName_ByteArray);
        szName_ByteArray = null;

        szSpecialStr = Assets.Plugins.Common.StringOperator.ToUtf8String(szSpecialStr_ByteArray);
        szSpecialStr_ByteArray = null;

	}

	public TdrError.ErrorType construct()
	{
		 TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		 return ret;
	}

    /// <summary>
    /// With both versions at 1, any cutVer ends up as 1. A failed read returns at once, so fields
    /// after it keep their old values and both strings stay as they were.
    /// </summary>
    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,uint cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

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
	
		uint unActNum_szName = 0;

		ret = srcBuf.readUInt32 (ref unActNum_szName); 
		if( ret != TdrError.ErrorType.TDR_NO_ERROR )
		{
		   return ret;
		}

		if( unActNum_szName > srcBuf.getLeftSize())
		{
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}

		// Example: a count of 10 replaces the one-byte buffer with 10 bytes, and a count of 200 is
		// refused. A count of 0 passes this test but fails the next one, since the terminator
		// needs one byte.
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

		if(1>unActNum_szName)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}

		

		ret = srcBuf.readCString(ref szName_ByteArray, (int)unActNum_szName); 
		if( ret != TdrError.ErrorType.TDR_NO_ERROR )
		{
		   return ret;
		}

		
		if (szName_ByteArray[unActNum_szName-1] != '\0')
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}

		int cstrlenSzName = TdrTypeUtil.cstrlen(szName_ByteArray);

		// Rejects a zero byte before the last one, so the declared count equals the text length
		// plus its terminator.
		if (unActNum_szName != (uint)cstrlenSzName+1)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}

		ret = srcBuf.readInt32 (ref this.iMaxStackableCount); 
		if( ret != TdrError.ErrorType.TDR_NO_ERROR )
		{
		   return ret;
		}

		ret = srcBuf.readUInt8 (ref this.bUnique); 
		if( ret != TdrError.ErrorType.TDR_NO_ERROR )
		{
		   return ret;
		}
	
		uint unActNum_szSpecialStr = 0;

		ret = srcBuf.readUInt32 (ref unActNum_szSpecialStr); 
		if( ret != TdrError.ErrorType.TDR_NO_ERROR )
		{
		   return ret;
		}

		if( unActNum_szSpecialStr > srcBuf.getLeftSize())
		{
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}

		if(unActNum_szSpecialStr > szSpecialStr_ByteArray.GetLength(0))
		{
			if(unActNum_szSpecialStr <= LENGTH_szSpecialStr)
			{
				szSpecialStr_ByteArray = new byte[unActNum_szSpecialStr];
			}
			else
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
		}

		if(1>unActNum_szSpecialStr)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}

		

		ret = srcBuf.readCString(ref szSpecialStr_ByteArray, (int)unActNum_szSpecialStr); 
		if( ret != TdrError.ErrorType.TDR_NO_ERROR )
		{
		   return ret;
		}

		
		if (szSpecialStr_ByteArray[unActNum_szSpecialStr-1] != '\0')
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}

		int cstrlenSzSpecialStr = TdrTypeUtil.cstrlen(szSpecialStr_ByteArray);

		if (unActNum_szSpecialStr != (uint)cstrlenSzSpecialStr+1)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}

		ret = srcBuf.readInt32 (ref this.iType); 
		if( ret != TdrError.ErrorType.TDR_NO_ERROR )
		{
		   return ret;
		}

		ret = srcBuf.readInt32 (ref this.iPriority); 
		if( ret != TdrError.ErrorType.TDR_NO_ERROR )
		{
		   return ret;
		}
        // Converts both buffers to strings only after all reads pass.
        TransferData();
		return ret;
	}
}

}

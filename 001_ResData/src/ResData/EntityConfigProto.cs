/*
 * Decodes game configuration records from a TDR read buffer into plain C# objects. Each class
 * follows one pattern: unpack clamps the requested cut version, reads every field in a fixed wire
 * order, and returns the first error code it meets. Only after every field succeeds does it call
 * TransferData. In records that hold strings, TransferData turns the checked byte buffers into
 * string fields and drops the buffers. ResMoveSyncSceneConf nests BornZone, ReviveZone and
 * SafetyZone arrays by calling each element's unpack with the same buffer and cut version, so all
 * reads move one shared position forward.
 */
using ResData;
namespace ResData
{
	/// <summary>
	/// Fixed-size record: unpack reads a 16-bit unsigned value and then a 32-bit unsigned value,
	/// six bytes in all. It has no strings, so its TransferData has nothing to do.
	/// </summary>
	public  class ResTaldanexHeroRebirthRankDecomposeCfg
	{
		
		  public ushort wRebirthRank; 
		  public uint dwAppendValue; 
		
				
		/// <summary>
		/// Version bounds for the cut-version check in unpack. With both set to 1, any cutVer
		/// passed in ends up as 1 after clamping.
		/// </summary>
		public static readonly uint  BASEVERSION = 1;
		public static readonly uint  CURRVERSION = 1;
		
		/// <summary>
		/// Empty here; unpack still calls it as its last step, as the string-bearing records do.
		/// </summary>
		private void TransferData()
		{

		}
		
		/// <summary>
		/// Does no initialisation and returns TDR_NO_ERROR. Field defaults come from the C# field
		/// initial values.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret= tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			return ret;
		}
		
		
		/// <summary>
		/// Reads this record from the current position of srcBuf, which is shared with any caller
		/// that keeps reading after this record. Returns the first error from the buffer, and
		/// fields read before that failure keep their new values.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType  unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret= tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			// A cutVer of 0 means the current version, and one newer than CURRVERSION is lowered
			// to it. For example, 0 becomes 1 and 5 becomes 1.
			if ((0== cutVer) || (CURRVERSION < cutVer))
			{
				cutVer = CURRVERSION;
			}

			// Rejects a cut version older than the oldest layout this class can decode.
			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
		
			// The order of these reads defines the wire layout. Moving one would shift every later
			// field.
			ret= srcBuf.readUInt16(ref this.wRebirthRank);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			
		
			ret= srcBuf.readUInt32(ref this.dwAppendValue);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			
			
			
			
			// Reached only when every read above succeeded.
			TransferData();
			return ret;
		}

	}
	
	
	




	
	/// <summary>
	/// Record with an id, a fixed block of 30 scene ids and four length-prefixed strings. Strings
	/// arrive as byte arrays and become string fields only in TransferData, at the end of a
	/// successful unpack. If unpack fails, a fresh instance's public strings stay string.Empty.
	/// </summary>
	public  class ResMoveSyncRegionConf
	{
		
		  public int iId; 
		  /// <summary>
		  /// Holds 30 entries: the constructor allocates them and unpack fills each one in turn.
		  /// </summary>
		  public int[]  SceneList; 
			/// <summary>
			/// Staging buffers for the raw string bytes. Each starts at length 1 and is replaced by
			/// a larger array when an incoming string needs more room, up to its LENGTH_ limit.
			/// </summary>
			private byte[]  szRegionConf_ByteArray;
			private byte[]  szRegionDesc_ByteArray;
			private byte[]  szRegionDetailDesc_ByteArray;
			private byte[]  szRegionDescPic_ByteArray;
		  /// <summary>
		  /// Set by TransferData from the matching byte arrays; string.Empty until a successful
		  /// unpack.
		  /// </summary>
		  public string  szRegionConf; 
		  public string  szRegionDesc; 
		  public string  szRegionDetailDesc; 
		  public string  szRegionDescPic; 
		/// <summary>
		/// Pre-sizes SceneList so unpack can read into its elements. Each staging buffer gets one
		/// byte, enough for an empty string that is only its terminator.
		/// </summary>
		public ResMoveSyncRegionConf()
		{
			SceneList = new int[30];
			szRegionConf_ByteArray = new byte[1];
			szRegionDesc_ByteArray = new byte[1];
			szRegionDetailDesc_ByteArray = new byte[1];
			szRegionDescPic_ByteArray = new byte[1];
			this.szRegionConf = string.Empty;
			this.szRegionDesc = string.Empty;
			this.szRegionDetailDesc = string.Empty;
			this.szRegionDescPic = string.Empty;
		}
				
		public static readonly uint  BASEVERSION = 1;
		public static readonly uint  CURRVERSION = 1;
		/// <summary>
		/// Upper bounds, in bytes including the terminating zero, on each string's count; a larger
		/// count makes unpack return TDR_ERR_STR_LEN_TOO_BIG. For szRegionConf, a count of 64 is
		/// accepted and 65 is rejected.
		/// </summary>
		public static readonly uint  LENGTH_szRegionConf = 64;
		public static readonly uint  LENGTH_szRegionDesc = 64;
		public static readonly uint  LENGTH_szRegionDetailDesc = 512;
		public static readonly uint  LENGTH_szRegionDescPic = 64;
		
		/// <summary>
		/// Passes each staging buffer through StringOperator.ToUtf8String and then nulls it. The
		/// string blocks in unpack call GetLength on these arrays, so an instance is to be unpacked
		/// once.
		/// </summary>
		private void TransferData()
		{

			this.szRegionConf = Assets.Plugins.Common.StringOperator.ToUtf8String(szRegionConf_ByteArray);
			szRegionConf_ByteArray = null;
			this.szRegionDesc = Assets.Plugins.Common.StringOperator.ToUtf8String(szRegionDesc_ByteArray);
			szRegionDesc_ByteArray = null;
			this.szRegionDetailDesc = Assets.Plugins.Common.StringOperator.ToUtf8String(szRegionDetailDesc_ByteArray);
			szRegionDetailDesc_ByteArray = null;
			this.szRegionDescPic = Assets.Plugins.Common.StringOperator.ToUtf8String(szRegionDescPic_ByteArray);
			szRegionDescPic_ByteArray = null;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret= tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			return ret;
		}
		
		
		/// <summary>
		/// Wire order: iId, then the 30 SceneList ints, then the four strings szRegionConf,
		/// szRegionDesc, szRegionDetailDesc and szRegionDescPic. Each string is a 32-bit byte count
		/// followed by that many bytes.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType  unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret= tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			if ((0== cutVer) || (CURRVERSION < cutVer))
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
		
			// iId is read before anything else, so a short buffer can leave it updated while
			// SceneList and the strings keep their earlier values.
			ret= srcBuf.readInt32(ref this.iId);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			
		
			
			{
				// Reads exactly 30 values with no count prefix. It stops at the first failing
				// read, leaving later entries with their earlier values.
				int i;
				for (i=0; i< 30; i++)
				{
					ret= srcBuf.readInt32(ref this.SceneList[i]);
					if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
					{
						return ret;
					}
				}
			}
			
		
			{
				
				// The count includes the terminating zero byte, so the string "abc" arrives as
				// count 4 followed by the bytes a, b, c, 0.
				uint ulValidCount0=0;
				ret= srcBuf.readUInt32(ref ulValidCount0);
			
				if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				
				// Checked before any allocation, so a count larger than the bytes left in the
				// buffer fails with TDR_ERR_SHORT_BUF_FOR_READ instead of sizing an array from it.
				if (ulValidCount0 > srcBuf.getLeftSize())
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				}
				
				
				// The staging array only grows. A count that fits the current length reuses the
				// array; a larger one gets a new array of exactly that size, if it is within
				// LENGTH_szRegionConf. On a fresh instance, count 4 replaces the 1-byte array with
				// a 4-byte one.
				if(ulValidCount0 > this.szRegionConf_ByteArray.GetLength(0))
				{
					if(ulValidCount0 <= LENGTH_szRegionConf)
					{
						this.szRegionConf_ByteArray = new byte[ulValidCount0];
					}
					else
					{
						return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
					}
				}
				
				// A count of 0 cannot hold even the terminator and is rejected here. It comes
				// after the growth step, which a count of 0 never triggers.
				if (1 > ulValidCount0)
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				}
				// The (int) cast is within range, since the count was bounded either by the
				// current array length or by LENGTH_szRegionConf above.
				ret = srcBuf.readCString(ref this.szRegionConf_ByteArray, (int) ulValidCount0);
			
				if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) 
				{
					return ret;
				}
				
				// The last counted byte must be the terminator: for count 4, the byte at index 3
				// must be 0.
				if (this.szRegionConf_ByteArray[ulValidCount0-1] != 0) 
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
				
				// The first zero byte must be the last counted one. For the bytes a, 0, b, 0 with
				// count 4, cstrlen gives 1, and 1 + 1 = 2 differs from 4, so unpack returns
				// TDR_ERR_STR_LEN_CONFLICT.
				int strLen0 = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szRegionConf_ByteArray) + 1;
				if (ulValidCount0 != strLen0) 
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}	
				
			}
			
			
			{
				
				// Same count, bound, grow, read and terminator checks as for szRegionConf, limited
				// by LENGTH_szRegionDesc.
				uint ulValidCount1=0;
				ret= srcBuf.readUInt32(ref ulValidCount1);
			
				if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				
				if (ulValidCount1 > srcBuf.getLeftSize())
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				}
				
				
				if(ulValidCount1 > this.szRegionDesc_ByteArray.GetLength(0))
				{
					if(ulValidCount1 <= LENGTH_szRegionDesc)
					{
						this.szRegionDesc_ByteArray = new byte[ulValidCount1];
					}
					else
					{
						return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
					}
				}
				
				if (1 > ulValidCount1)
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				}
				ret = srcBuf.readCString(ref this.szRegionDesc_ByteArray, (int) ulValidCount1);
			
				if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) 
				{
					return ret;
				}
				
				if (this.szRegionDesc_ByteArray[ulValidCount1-1] != 0) 
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
				
				int strLen1 = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szRegionDesc_ByteArray) + 1;
				if (ulValidCount1 != strLen1) 
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}	
				
			}
			
			
			{
				
				// Same steps again. This string allows up to 512 bytes including its terminator,
				// the largest limit in this record.
				uint ulValidCount2=0;
				ret= srcBuf.readUInt32(ref ulValidCount2);
			
				if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				
				if (ulValidCount2 > srcBuf.getLeftSize())
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				}
				
				
				if(ulValidCount2 > this.szRegionDetailDesc_ByteArray.GetLength(0))
				{
					if(ulValidCount2 <= LENGTH_szRegionDetailDesc)
					{
						this.szRegionDetailDesc_ByteArray = new byte[ulValidCount2];
					}
					else
					{
						return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
					}
				}
				
				if (1 > ulValidCount2)
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				}
				ret = srcBuf.readCString(ref this.szRegionDetailDesc_ByteArray, (int) ulValidCount2);
			
				if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) 
				{
					return ret;
				}
				
				if (this.szRegionDetailDesc_ByteArray[ulValidCount2-1] != 0) 
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
				
				int strLen2 = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szRegionDetailDesc_ByteArray) + 1;
				if (ulValidCount2 != strLen2) 
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}	
				
			}
			
			
			{
				
				// Last string of the record, checked the same way with a 64-byte limit.
				uint ulValidCount3=0;
				ret= srcBuf.readUInt32(ref ulValidCount3);
			
				if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				
				if (ulValidCount3 > srcBuf.getLeftSize())
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				}
				
				
				if(ulValidCount3 > this.szRegionDescPic_ByteArray.GetLength(0))
				{
					if(ulValidCount3 <= LENGTH_szRegionDescPic)
					{
						this.szRegionDescPic_ByteArray = new byte[ulValidCount3];
					}
					else
					{
						return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
					}
				}
				
				if (1 > ulValidCount3)
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				}
				ret = srcBuf.readCString(ref this.szRegionDescPic_ByteArray, (int) ulValidCount3);
			
				if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) 
				{
					return ret;
				}
				
				if (this.szRegionDescPic_ByteArray[ulValidCount3-1] != 0) 
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
				
				int strLen3 = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szRegionDescPic_ByteArray) + 1;
				if (ulValidCount3 != strLen3) 
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}	
				
			}
			
			
			
			// Reached only after all four strings passed their checks, so the conversion works on
			// validated buffers.
			TransferData();
			return ret;
		}

	}
	
	
	

	
	/// <summary>
	/// Four 32-bit signed integers in the order X, Y, Z, radius, 16 bytes in all. It is read as an
	/// element of ResMoveSyncSceneConf.astBornZone.
	/// </summary>
	public  class BornZone
	{
		
		  public int iPosX; 
		  public int iPosY; 
		  public int iPosZ; 
		  public int iRadius; 
		
				
		public static readonly uint  BASEVERSION = 1;
		public static readonly uint  CURRVERSION = 1;
		
		private void TransferData()
		{

		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret= tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			return ret;
		}
		
		
		/// <summary>
		/// Receives cutVer from the enclosing record and clamps it the same way.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType  unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret= tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			if ((0== cutVer) || (CURRVERSION < cutVer))
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
		
			ret= srcBuf.readInt32(ref this.iPosX);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			
		
			ret= srcBuf.readInt32(ref this.iPosY);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			
		
			ret= srcBuf.readInt32(ref this.iPosZ);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			
		
			ret= srcBuf.readInt32(ref this.iRadius);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			
			
			
			
			TransferData();
			return ret;
		}

	}
	





	
	/// <summary>
	/// Like BornZone without a Y coordinate: X, Z and radius, 12 bytes. It is read as an element of
	/// ResMoveSyncSceneConf.astRevivePos.
	/// </summary>
	public  class ReviveZone
	{
		
		  public int iPosX; 
		  public int iPosZ; 
		  public int iRadius; 
		
				
		public static readonly uint  BASEVERSION = 1;
		public static readonly uint  CURRVERSION = 1;
		
		private void TransferData()
		{

		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret= tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			return ret;
		}
		
		
		public tsf4g_tdr_csharp.TdrError.ErrorType  unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret= tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			if ((0== cutVer) || (CURRVERSION < cutVer))
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
		
			ret= srcBuf.readInt32(ref this.iPosX);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			
		
			ret= srcBuf.readInt32(ref this.iPosZ);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			
		
			ret= srcBuf.readInt32(ref this.iRadius);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			
			
			
			
			TransferData();
			return ret;
		}

	}
	





	
	/// <summary>
	/// Same layout as ReviveZone (X, Z, radius, 12 bytes) but a separate type. It is read as an
	/// element of ResMoveSyncSceneConf.astSafetyZone.
	/// </summary>
	public  class SafetyZone
	{
		
		  public int iPosX; 
		  public int iPosZ; 
		  public int iRadius; 
		
				
		public static readonly uint  BASEVERSION = 1;
		public static readonly uint  CURRVERSION = 1;
		
		private void TransferData()
		{

		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret= tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			return ret;
		}
		
		
		public tsf4g_tdr_csharp.TdrError.ErrorType  unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret= tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			if ((0== cutVer) || (CURRVERSION < cutVer))
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
		
			ret= srcBuf.readInt32(ref this.iPosX);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			
		
			ret= srcBuf.readInt32(ref this.iPosZ);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			
		
			ret= srcBuf.readInt32(ref this.iRadius);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			
			
			
			
			TransferData();
			return ret;
		}

	}
	





	
	/// <summary>
	/// Largest record here. It holds ids, five length-prefixed strings mixed in among integers, map
	/// offsets, camera floats and three fixed two-element arrays of nested zone records, ending
	/// with iMaxPlayerCount. Declaration order matches the wire order, apart from the public string
	/// fields at the end, which TransferData fills from the staging arrays.
	/// </summary>
	public  class ResMoveSyncSceneConf
	{
		
		  public int iId; 
		  public int iSceneType; 
			private byte[]  szShowName_ByteArray;
			private byte[]  szResName_ByteArray;
			private byte[]  szSvrBlockResName_ByteArray;
		  public int iSpeed; 
			private byte[]  szMinMapResName_ByteArray;
			private byte[]  szBigMapResName_ByteArray;
		  public int iMinMapOffsetX; 
		  public int iMinMapOffsetY; 
		  public int iMinMapRotate; 
		  public int iMinMapScale; 
		  public int iBigMapOffsetX; 
		  public int iBigMapOffsetY; 
		  public int iBigMapRotate; 
		  public int iBigMapScale; 
		  /// <summary>
		  /// Exactly two elements, created in the constructor. unpack decodes into these existing
		  /// objects rather than allocating new ones.
		  /// </summary>
		  public BornZone[]  astBornZone; 
		  public float fCamTraceBoundX; 
		  public float fCamTraceBoundY; 
		  public float fCamTraceBoundZ; 
		  public float fCamTraceSpeed; 
		  public float fCamTracePosSpeedFactorX; 
		  public float fCamTracePosSpeedFactorY; 
		  public float fCamTracePosSpeedFactorZ; 
		  public float fCamRotSpeed; 
		  public float fCamRotSpeedFactor; 
		  public ReviveZone[]  astRevivePos; 
		  public SafetyZone[]  astSafetyZone; 
		  public int iMaxPlayerCount; 
		  public string szShowName; 
		  public string szResName; 
		  public string szSvrBlockResName; 
		  public string szMinMapResName; 
		  public string szBigMapResName; 
		/// <summary>
		/// Allocates every nested zone object up front, because unpack calls unpack on each array
		/// element and a null element would throw.
		/// </summary>
		public ResMoveSyncSceneConf()
		{
			szShowName_ByteArray = new byte[1];
			szResName_ByteArray = new byte[1];
			szSvrBlockResName_ByteArray = new byte[1];
			szMinMapResName_ByteArray = new byte[1];
			szBigMapResName_ByteArray = new byte[1];
			astBornZone = new BornZone[2];
			{
				int i;
				for (i=0; i< 2; i++)
				{
					astBornZone[i] = new BornZone();
				}
			}
			astRevivePos = new ReviveZone[2];
			{
				int i;
				for (i=0; i< 2; i++)
				{
					astRevivePos[i] = new ReviveZone();
				}
			}
			astSafetyZone = new SafetyZone[2];
			{
				int i;
				for (i=0; i< 2; i++)
				{
					astSafetyZone[i] = new SafetyZone();
				}
			}
			this.szShowName = string.Empty;
			this.szResName = string.Empty;
			this.szSvrBlockResName = string.Empty;
			this.szMinMapResName = string.Empty;
			this.szBigMapResName = string.Empty;
		}
				
		/// <summary>
		/// Each string count, terminator included, may be at most 80, so a string carries at most
		/// 79 bytes of text.
		/// </summary>
		public static readonly uint  BASEVERSION = 1;
		public static readonly uint  CURRVERSION = 1;
		public static readonly uint  LENGTH_szShowName = 80;
		public static readonly uint  LENGTH_szResName = 80;
		public static readonly uint  LENGTH_szSvrBlockResName = 80;
		public static readonly uint  LENGTH_szMinMapResName = 80;
		public static readonly uint  LENGTH_szBigMapResName = 80;
		
		/// <summary>
		/// Converts and nulls the five staging buffers, as ResMoveSyncRegionConf does with its
		/// four.
		/// </summary>
		private void TransferData()
		{

			this.szShowName = Assets.Plugins.Common.StringOperator.ToUtf8String(szShowName_ByteArray);
			szShowName_ByteArray = null;
			this.szResName = Assets.Plugins.Common.StringOperator.ToUtf8String(szResName_ByteArray);
			szResName_ByteArray = null;
			this.szSvrBlockResName = Assets.Plugins.Common.StringOperator.ToUtf8String(szSvrBlockResName_ByteArray);
			szSvrBlockResName_ByteArray = null;
			this.szMinMapResName = Assets.Plugins.Common.StringOperator.ToUtf8String(szMinMapResName_ByteArray);
			szMinMapResName_ByteArray = null;
			this.szBigMapResName = Assets.Plugins.Common.StringOperator.ToUtf8String(szBigMapResName_ByteArray);
			szBigMapResName_ByteArray = null;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret= tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			return ret;
		}
		
		
		/// <summary>
		/// Reads, in order: iId, iSceneType, three strings, iSpeed, two more strings, eight map
		/// integers, two BornZone records, nine floats, two ReviveZone records, two SafetyZone
		/// records, and iMaxPlayerCount.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType  unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret= tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			if ((0== cutVer) || (CURRVERSION < cutVer))
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
		
			ret= srcBuf.readInt32(ref this.iId);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			
		
			ret= srcBuf.readInt32(ref this.iSceneType);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			
		
			{
				
				// szShowName goes through the same count, bound, grow, read and terminator checks
				// as the region strings, with an 80-byte limit.
				uint ulValidCount0=0;
				ret= srcBuf.readUInt32(ref ulValidCount0);
			
				if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				
				if (ulValidCount0 > srcBuf.getLeftSize())
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				}
				
				
				if(ulValidCount0 > this.szShowName_ByteArray.GetLength(0))
				{
					if(ulValidCount0 <= LENGTH_szShowName)
					{
						this.szShowName_ByteArray = new byte[ulValidCount0];
					}
					else
					{
						return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
					}
				}
				
				if (1 > ulValidCount0)
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				}
				ret = srcBuf.readCString(ref this.szShowName_ByteArray, (int) ulValidCount0);
			
				if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) 
				{
					return ret;
				}
				
				if (this.szShowName_ByteArray[ulValidCount0-1] != 0) 
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
				
				int strLen0 = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szShowName_ByteArray) + 1;
				if (ulValidCount0 != strLen0) 
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}	
				
			}
			
			
			{
				
				uint ulValidCount1=0;
				ret= srcBuf.readUInt32(ref ulValidCount1);
			
				if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				
				if (ulValidCount1 > srcBuf.getLeftSize())
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				}
				
				
				if(ulValidCount1 > this.szResName_ByteArray.GetLength(0))
				{
					if(ulValidCount1 <= LENGTH_szResName)
					{
						this.szResName_ByteArray = new byte[ulValidCount1];
					}
					else
					{
						return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
					}
				}
				
				if (1 > ulValidCount1)
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				}
				ret = srcBuf.readCString(ref this.szResName_ByteArray, (int) ulValidCount1);
			
				if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) 
				{
					return ret;
				}
				
				if (this.szResName_ByteArray[ulValidCount1-1] != 0) 
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
				
				int strLen1 = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szResName_ByteArray) + 1;
				if (ulValidCount1 != strLen1) 
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}	
				
			}
			
			
			{
				
				uint ulValidCount2=0;
				ret= srcBuf.readUInt32(ref ulValidCount2);
			
				if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				
				if (ulValidCount2 > srcBuf.getLeftSize())
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				}
				
				
				if(ulValidCount2 > this.szSvrBlockResName_ByteArray.GetLength(0))
				{
					if(ulValidCount2 <= LENGTH_szSvrBlockResName)
					{
						this.szSvrBlockResName_ByteArray = new byte[ulValidCount2];
					}
					else
					{
						return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
					}
				}
				
				if (1 > ulValidCount2)
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				}
				ret = srcBuf.readCString(ref this.szSvrBlockResName_ByteArray, (int) ulValidCount2);
			
				if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) 
				{
					return ret;
				}
				
				if (this.szSvrBlockResName_ByteArray[ulValidCount2-1] != 0) 
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
				
				int strLen2 = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szSvrBlockResName_ByteArray) + 1;
				if (ulValidCount2 != strLen2) 
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}	
				
			}
			
			
			// iSpeed sits between the third and fourth strings on the wire. Moving this read next
			// to the other integers would change the layout.
			ret= srcBuf.readInt32(ref this.iSpeed);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			
		
			{
				
				uint ulValidCount3=0;
				ret= srcBuf.readUInt32(ref ulValidCount3);
			
				if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				
				if (ulValidCount3 > srcBuf.getLeftSize())
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				}
				
				
				if(ulValidCount3 > this.szMinMapResName_ByteArray.GetLength(0))
				{
					if(ulValidCount3 <= LENGTH_szMinMapResName)
					{
						this.szMinMapResName_ByteArray = new byte[ulValidCount3];
					}
					else
					{
						return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
					}
				}
				
				if (1 > ulValidCount3)
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				}
				ret = srcBuf.readCString(ref this.szMinMapResName_ByteArray, (int) ulValidCount3);
			
				if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) 
				{
					return ret;
				}
				
				if (this.szMinMapResName_ByteArray[ulValidCount3-1] != 0) 
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
				
				int strLen3 = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szMinMapResName_ByteArray) + 1;
				if (ulValidCount3 != strLen3) 
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}	
				
			}
			
			
			{
				
				uint ulValidCount4=0;
				ret= srcBuf.readUInt32(ref ulValidCount4);
			
				if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				
				if (ulValidCount4 > srcBuf.getLeftSize())
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				}
				
				
				if(ulValidCount4 > this.szBigMapResName_ByteArray.GetLength(0))
				{
					if(ulValidCount4 <= LENGTH_szBigMapResName)
					{
						this.szBigMapResName_ByteArray = new byte[ulValidCount4];
					}
					else
					{
						return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
					}
				}
				
				if (1 > ulValidCount4)
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				}
				ret = srcBuf.readCString(ref this.szBigMapResName_ByteArray, (int) ulValidCount4);
			
				if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) 
				{
					return ret;
				}
				
				if (this.szBigMapResName_ByteArray[ulValidCount4-1] != 0) 
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
				
				int strLen4 = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szBigMapResName_ByteArray) + 1;
				if (ulValidCount4 != strLen4) 
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}	
				
			}
			
			
			// Eight map integers follow: offset X, offset Y, rotate and scale for the small map,
			// then the same four for the big map.
			ret= srcBuf.readInt32(ref this.iMinMapOffsetX);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			
		
			ret= srcBuf.readInt32(ref this.iMinMapOffsetY);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			
		
			ret= srcBuf.readInt32(ref this.iMinMapRotate);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			
		
			ret= srcBuf.readInt32(ref this.iMinMapScale);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			
		
			ret= srcBuf.readInt32(ref this.iBigMapOffsetX);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			
		
			ret= srcBuf.readInt32(ref this.iBigMapOffsetY);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			
		
			ret= srcBuf.readInt32(ref this.iBigMapRotate);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			
		
			ret= srcBuf.readInt32(ref this.iBigMapScale);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			
		
			{
				// Each BornZone uses 16 bytes of the shared buffer. A failure in the first element
				// stops before the second is read.
				int i;
				for (i=0; i< 2; i++)
				{
					ret= (this.astBornZone[i]).unpack(ref srcBuf, cutVer);
					if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
					{
						return ret;
					}
				}
			}
			
		
			// Nine floats read back to back: three bounds, a speed, three factors, a rotation
			// speed and a rotation factor.
			ret= srcBuf.readFloat(ref this.fCamTraceBoundX);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			
		
			ret= srcBuf.readFloat(ref this.fCamTraceBoundY);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			
		
			ret= srcBuf.readFloat(ref this.fCamTraceBoundZ);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			
		
			ret= srcBuf.readFloat(ref this.fCamTraceSpeed);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			
		
			ret= srcBuf.readFloat(ref this.fCamTracePosSpeedFactorX);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			
		
			ret= srcBuf.readFloat(ref this.fCamTracePosSpeedFactorY);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			
		
			ret= srcBuf.readFloat(ref this.fCamTracePosSpeedFactorZ);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			
		
			ret= srcBuf.readFloat(ref this.fCamRotSpeed);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			
		
			ret= srcBuf.readFloat(ref this.fCamRotSpeedFactor);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			
		
			{
				// Two ReviveZone records, 12 bytes each, directly after the camera floats.
				int i;
				for (i=0; i< 2; i++)
				{
					ret= (this.astRevivePos[i]).unpack(ref srcBuf, cutVer);
					if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
					{
						return ret;
					}
				}
			}
			
		
			{
				// Two SafetyZone records, 12 bytes each, directly after the revive records.
				int i;
				for (i=0; i< 2; i++)
				{
					ret= (this.astSafetyZone[i]).unpack(ref srcBuf, cutVer);
					if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
					{
						return ret;
					}
				}
			}
			
		
			// Last field on the wire for this record.
			ret= srcBuf.readInt32(ref this.iMaxPlayerCount);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			
			
			
			
			// Converts all five strings only after everything, including the nested zones, decoded
			// without error.
			TransferData();
			return ret;
		}

	}
	
	
	
	
	/// <summary>
	/// An id and a value, two 32-bit signed integers and eight bytes in all, with no strings.
	/// </summary>
	public  class ResMoveSyncConstValueConf
	{
		
		  public int iId; 
		  public int iValue; 
		
				
		public static readonly uint  BASEVERSION = 1;
		public static readonly uint  CURRVERSION = 1;
		
		private void TransferData()
		{

		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret= tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			return ret;
		}
		
		
		/// <summary>
		/// Reads iId and then iValue. If the second read fails, iId already holds the new value.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType  unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret= tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			if ((0== cutVer) || (CURRVERSION < cutVer))
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
		
			ret= srcBuf.readInt32(ref this.iId);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			
		
			ret= srcBuf.readInt32(ref this.iValue);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			
			
			
			
			TransferData();
			return ret;
		}

	}
	
}

/*
 * Decodes configuration records from a TDR read buffer into plain classes. Each class's unpack
 * reads its fields in the order they appear on the wire and stops at the first failed read or
 * check, returning that error code. Nested records are decoded by calling their own unpack on the
 * same buffer with the already-clamped cutVer, so they take bytes in sequence from the parent's
 * current position. A string arrives as a 32-bit length followed by a NUL-terminated byte run.
 * That run is checked and held in a private byte array, and TransferData turns it into a UTF-8
 * string only after every field has succeeded. A variable-length array carries a count that is
 * capped before any element is read.
 */
using System;
namespace ResData
{
/// <summary>
/// Holds one decoded record made of a 16-bit ID, a path string and a 16-bit rotation value, read by
/// unpack in that same order from the buffer.
/// </summary>
public class BinSceneConfigData
{
	public ushort wID;
	/// <summary>
	/// Stays string.Empty until a whole unpack succeeds, because the decoded bytes are copied into
	/// it only by TransferData at the very end.
	/// </summary>
	public string szArtScenePath;
	public ushort wFightSceneRotate;
	public BinSceneConfigData ()
	{
		// The one-byte starting array means a wire length of 1 (just the terminator) reuses it,
		// while any longer string makes unpack allocate exactly the wire length.
		szArtScenePath_ByteArray = new byte[1];
		szArtScenePath = string.Empty;
	}
	
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	/// <summary>
	/// Upper bound on the wire length of the path, terminator included, so at most 63 bytes of
	/// content; a larger length prefix is rejected with TDR_ERR_STR_LEN_TOO_BIG instead of being
	/// allocated.
	/// </summary>
	public static readonly uint LENGTH_szArtScenePath = 64;
	
	/// <summary>
	/// Raw bytes kept between reading and conversion; TransferData sets it to null once the string
	/// has been produced.
	/// </summary>
	private byte[] szArtScenePath_ByteArray;
    /// <summary>
    /// Converts the checked byte run with ToUtf8String and releases the array; unpack calls it only
    /// as its final step, so the public string never shows a half-read record.
    /// </summary>
    private void TransferData()
    {
         szArtScenePath = Assets.Plugins.Common.StringOperator.ToUtf8String(szArtScenePath_ByteArray);
         szArtScenePath_ByteArray = null;
    }

	 /// <summary>
	 /// Returns TDR_NO_ERROR without touching any field; the defaults are already set by the
	 /// constructor.
	 /// </summary>
	 public tsf4g_tdr_csharp.TdrError.ErrorType construct()
     {
         tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;	 

         return ret;
     }
	 
	 /// <summary>
	 /// Reads this record from srcBuf and returns the first non-success code; fields read before a
	 /// failure keep their new values, while later fields and the string keep whatever they held
	 /// before.
	 /// </summary>
	 public tsf4g_tdr_csharp.TdrError.ErrorType unpack( ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
     {
         tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
         
         // A cutVer of 0, or one newer than this type knows, is treated as the current version;
         // with both constants at 1, cutVer 0 becomes 1 and cutVer 5 becomes 1.
         if (0 == cutVer || CURRVERSION < cutVer)
         {
             cutVer = CURRVERSION;
         }
         
         // Rejects a version older than the first layout of this record.
         if (BASEVERSION > cutVer)
         {
             return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
         }
         ret = srcBuf.readUInt16(ref wID);
         if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
         {
             return ret;
         }
		 uint szArtScenePath_Length = 0;
         // The string is prefixed by its byte count as a 32-bit value, and that count includes the
         // terminator.
         ret = srcBuf.readUInt32(ref szArtScenePath_Length);
         if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
         {
			return ret;
         }
         // This runs before the size cap, so a large length on a short buffer reports
         // TDR_ERR_SHORT_BUF_FOR_READ rather than STR_LEN_TOO_BIG; for example, length 500 with 20
         // bytes left fails here.
         if( szArtScenePath_Length > srcBuf.getLeftSize())
         {
             return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
         }
         // The array grows only when needed and only up to LENGTH_szArtScenePath; length 10
         // replaces the 1-byte array with a 10-byte one, while length 65 fails with
         // TDR_ERR_STR_LEN_TOO_BIG.
         if (szArtScenePath_Length > szArtScenePath_ByteArray.GetLength(0))
         {
            if (szArtScenePath_Length <= LENGTH_szArtScenePath)
            {
                szArtScenePath_ByteArray = new byte[szArtScenePath_Length];
            }
            else
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
         }
         // A zero length slips past the size checks above, because 0 is not greater than the array
         // length, and is rejected here since even an empty string needs its terminator byte.
         if (1 > szArtScenePath_Length)
         {
             return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
         }
		 // Pulls exactly the declared number of bytes into the array.
		 ret = srcBuf.readCString(ref szArtScenePath_ByteArray, (System.Int32) szArtScenePath_Length);
		 if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
         {
			return ret;
         }
         // The last byte of the declared run must be the terminator.
         if (0 != szArtScenePath_ByteArray[szArtScenePath_Length-1])
         {
             return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
         }
         // cstrlen counts bytes up to the first zero, so that count plus 1 must give back the
         // declared length, which rejects an embedded zero. For "abc" the length is 4 and 3+1
         // matches; for the bytes a,b,0,c,0 the length is 5 but cstrlen gives 2, and 3 != 5 fails.
         int i_szArtScenePath = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szArtScenePath_ByteArray) + 1;
         if (szArtScenePath_Length != i_szArtScenePath)
         {
             return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
         }
         // Read only after the string has passed every check, matching the wire layout.
         ret = srcBuf.readUInt16(ref wFightSceneRotate);
         if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
         {
             return ret;
         }
         
     	 // Runs only once every field has been read and checked.
     	 TransferData();
         return ret;
     }
}
/// <summary>
/// Decodes a 32-bit ID followed by two strings; each string is read and checked under the same
/// length-prefix rules as in BinSceneConfigData, and the start string is read completely before the
/// end string.
/// </summary>
public class ResBanForbidConfig
{
	public uint dwID;
	/// <summary>
	/// Set only by TransferData after the ID and both strings have been read, so on any failure
	/// both strings keep their previous values.
	/// </summary>
	public string szBanStartTime;
	public string szBanEndTime;
	public ResBanForbidConfig ()
	{
		szBanStartTime_ByteArray = new byte[1];
		szBanStartTime = string.Empty;
		szBanEndTime_ByteArray = new byte[1];
		szBanEndTime = string.Empty;
	}
	
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	/// <summary>
	/// Each string is capped at 32 bytes including its terminator, and the cap is checked
	/// separately for each one.
	/// </summary>
	public static readonly uint LENGTH_szBanStartTime = 32;
	public static readonly uint LENGTH_szBanEndTime = 32;
	
	private byte[] szBanStartTime_ByteArray;
	private byte[] szBanEndTime_ByteArray;
    /// <summary>
    /// Converts both strings; since this runs only at the end of unpack, either both strings change
    /// or neither does.
    /// </summary>
    private void TransferData()
    {
         szBanStartTime = Assets.Plugins.Common.StringOperator.ToUtf8String(szBanStartTime_ByteArray);
         szBanStartTime_ByteArray = null;
         szBanEndTime = Assets.Plugins.Common.StringOperator.ToUtf8String(szBanEndTime_ByteArray);
         szBanEndTime_ByteArray = null;
    }

	 public tsf4g_tdr_csharp.TdrError.ErrorType construct()
     {
         tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;	 

         return ret;
     }
	 
	 /// <summary>
	 /// Uses the same version clamp and string checks as BinSceneConfigData.unpack; a failure in
	 /// the end string still leaves dwID updated.
	 /// </summary>
	 public tsf4g_tdr_csharp.TdrError.ErrorType unpack( ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
     {
         tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
         
         if (0 == cutVer || CURRVERSION < cutVer)
         {
             cutVer = CURRVERSION;
         }
         
         if (BASEVERSION > cutVer)
         {
             return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
         }
         ret = srcBuf.readUInt32(ref dwID);
         if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
         {
             return ret;
         }
		 uint szBanStartTime_Length = 0;
         ret = srcBuf.readUInt32(ref szBanStartTime_Length);
         if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
         {
			return ret;
         }
         // The remaining-buffer check comes before the 32-byte cap, so an oversized length on a
         // short buffer reports SHORT_BUF.
         if( szBanStartTime_Length > srcBuf.getLeftSize())
         {
             return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
         }
         if (szBanStartTime_Length > szBanStartTime_ByteArray.GetLength(0))
         {
            if (szBanStartTime_Length <= LENGTH_szBanStartTime)
            {
                szBanStartTime_ByteArray = new byte[szBanStartTime_Length];
            }
            else
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
         }
         if (1 > szBanStartTime_Length)
         {
             return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
         }
		 ret = srcBuf.readCString(ref szBanStartTime_ByteArray, (System.Int32) szBanStartTime_Length);
		 if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
         {
			return ret;
         }
         if (0 != szBanStartTime_ByteArray[szBanStartTime_Length-1])
         {
             return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
         }
         // Embedded-zero check: the declared length must equal the counted length plus the
         // terminator.
         int i_szBanStartTime = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szBanStartTime_ByteArray) + 1;
         if (szBanStartTime_Length != i_szBanStartTime)
         {
             return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
         }
		 // The end-time length prefix follows directly after the start string's terminator.
		 uint szBanEndTime_Length = 0;
         ret = srcBuf.readUInt32(ref szBanEndTime_Length);
         if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
         {
			return ret;
         }
         if( szBanEndTime_Length > srcBuf.getLeftSize())
         {
             return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
         }
         if (szBanEndTime_Length > szBanEndTime_ByteArray.GetLength(0))
         {
            if (szBanEndTime_Length <= LENGTH_szBanEndTime)
            {
                szBanEndTime_ByteArray = new byte[szBanEndTime_Length];
            }
            else
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
         }
         if (1 > szBanEndTime_Length)
         {
             return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
         }
		 ret = srcBuf.readCString(ref szBanEndTime_ByteArray, (System.Int32) szBanEndTime_Length);
		 if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
         {
			return ret;
         }
         if (0 != szBanEndTime_ByteArray[szBanEndTime_Length-1])
         {
             return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
         }
         // Same embedded-zero check for the end string; for "x" the declared length must be
         // exactly 2.
         int i_szBanEndTime = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szBanEndTime_ByteArray) + 1;
         if (szBanEndTime_Length != i_szBanEndTime)
         {
             return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
         }
         
     	 TransferData();
         return ret;
     }
}
/// <summary>
/// Decodes rank limits followed by a fixed block of three ResAward records; no count is read, and
/// all three are always decoded.
/// </summary>
public class RankAwardCfg
{
	public ushort wRankAwardID;
	public ushort wRankID;
	public byte bRankAwardType;
	public uint dwRankLowerLimit;
	public uint dwRankUpperLimit;
	public uint dwRankScoreLimit;
	/// <summary>
	/// Always holds three elements, created in the constructor so that unpack decodes into existing
	/// objects.
	/// </summary>
	public ResAward[] astAward;
	public RankAwardCfg ()
	{
		astAward = new ResAward[3];
		for (int i = 0; i < 3; i++)
		{
			astAward[i] = new ResAward();
		}
	}
	
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	
    /// <summary>
    /// This record has no string fields, so this does nothing when unpack calls it at the end.
    /// </summary>
    private void TransferData()
    {
    }

	 public tsf4g_tdr_csharp.TdrError.ErrorType construct()
     {
         tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;	 

         return ret;
     }
	 
	 /// <summary>
	 /// Reads two 16-bit IDs, an 8-bit type and three 32-bit limits, then the three awards, in that
	 /// order.
	 /// </summary>
	 public tsf4g_tdr_csharp.TdrError.ErrorType unpack( ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
     {
         tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
         
         if (0 == cutVer || CURRVERSION < cutVer)
         {
             cutVer = CURRVERSION;
         }
         
         if (BASEVERSION > cutVer)
         {
             return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
         }
         ret = srcBuf.readUInt16(ref wRankAwardID);
         if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
         {
             return ret;
         }
         ret = srcBuf.readUInt16(ref wRankID);
         if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
         {
             return ret;
         }
         ret = srcBuf.readUInt8(ref bRankAwardType);
         if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
         {
             return ret;
         }
         ret = srcBuf.readUInt32(ref dwRankLowerLimit);
         if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
         {
             return ret;
         }
         ret = srcBuf.readUInt32(ref dwRankUpperLimit);
         if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
         {
             return ret;
         }
         ret = srcBuf.readUInt32(ref dwRankScoreLimit);
         if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
         {
             return ret;
         }
         for (int i = 0; i < 3; i++)
         {
             // Each award is decoded in place from the same buffer with the clamped cutVer; a
             // failure in the second award leaves the first one already overwritten.
             ret = astAward[i].unpack(ref srcBuf, cutVer);
             if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
             {
                 return ret;
             }
         }
         
     	 TransferData();
         return ret;
     }
}
/// <summary>
/// Holds a 32-bit ID, a text string of up to 256 bytes, and three 32-bit display values that are
/// read after the text.
/// </summary>
public class ResCommonTextConfig
{
	public uint dwTextID;
	public string szTextContent;
	public uint dwShowType;
	public uint dwShowStyle;
	public uint dwNeedCache;
	public ResCommonTextConfig ()
	{
		szTextContent_ByteArray = new byte[1];
		szTextContent = string.Empty;
	}
	
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	/// <summary>
	/// The cap includes the terminator, so the text carries at most 255 bytes of content.
	/// </summary>
	public static readonly uint LENGTH_szTextContent = 256;
	
	private byte[] szTextContent_ByteArray;
    /// <summary>
    /// Turns the text bytes into szTextContent and drops the array; unpack calls it only after the
    /// three trailing values are read.
    /// </summary>
    private void TransferData()
    {
         szTextContent = Assets.Plugins.Common.StringOperator.ToUtf8String(szTextContent_ByteArray);
         szTextContent_ByteArray = null;
    }

	 public tsf4g_tdr_csharp.TdrError.ErrorType construct()
     {
         tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;	 

         return ret;
     }
	 
	 /// <summary>
	 /// The three trailing values are read only after the text passes its checks, so a bad text
	 /// leaves them unchanged from before.
	 /// </summary>
	 public tsf4g_tdr_csharp.TdrError.ErrorType unpack( ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
     {
         tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
         
         if (0 == cutVer || CURRVERSION < cutVer)
         {
             cutVer = CURRVERSION;
         }
         
         if (BASEVERSION > cutVer)
         {
             return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
         }
         ret = srcBuf.readUInt32(ref dwTextID);
         if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
         {
             return ret;
         }
		 uint szTextContent_Length = 0;
         ret = srcBuf.readUInt32(ref szTextContent_Length);
         if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
         {
			return ret;
         }
         if( szTextContent_Length > srcBuf.getLeftSize())
         {
             return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
         }
         // For a 200-byte text the 1-byte array is replaced by a 200-byte one; a length of 300
         // fails with STR_LEN_TOO_BIG.
         if (szTextContent_Length > szTextContent_ByteArray.GetLength(0))
         {
            if (szTextContent_Length <= LENGTH_szTextContent)
            {
                szTextContent_ByteArray = new byte[szTextContent_Length];
            }
            else
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
         }
         if (1 > szTextContent_Length)
         {
             return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
         }
		 ret = srcBuf.readCString(ref szTextContent_ByteArray, (System.Int32) szTextContent_Length);
		 if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
         {
			return ret;
         }
         if (0 != szTextContent_ByteArray[szTextContent_Length-1])
         {
             return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
         }
         // Declared length must be the counted length plus 1, which rejects a zero inside the
         // text.
         int i_szTextContent = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szTextContent_ByteArray) + 1;
         if (szTextContent_Length != i_szTextContent)
         {
             return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
         }
         ret = srcBuf.readUInt32(ref dwShowType);
         if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
         {
             return ret;
         }
         ret = srcBuf.readUInt32(ref dwShowStyle);
         if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
         {
             return ret;
         }
         ret = srcBuf.readUInt32(ref dwNeedCache);
         if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
         {
             return ret;
         }
         
     	 // The text becomes visible in szTextContent only here.
     	 TransferData();
         return ret;
     }
}
/// <summary>
/// Holds a 32-bit ID, a name string and a description string (each capped at 128 bytes including
/// the terminator), and a one-byte flag read last.
/// </summary>
public class ResPlayTypeConf
{
	public uint dwID;
	public string szPlayTypeName;
	public string szDesc;
	public byte bOpenFlag;
	public ResPlayTypeConf ()
	{
		szPlayTypeName_ByteArray = new byte[1];
		szPlayTypeName = string.Empty;
		szDesc_ByteArray = new byte[1];
		szDesc = string.Empty;
	}
	
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	public static readonly uint LENGTH_szPlayTypeName = 128;
	public static readonly uint LENGTH_szDesc = 128;
	
	private byte[] szPlayTypeName_ByteArray;
	private byte[] szDesc_ByteArray;
    /// <summary>
    /// Converts the name and the description together, so a failed unpack changes neither string.
    /// </summary>
    private void TransferData()
    {
         szPlayTypeName = Assets.Plugins.Common.StringOperator.ToUtf8String(szPlayTypeName_ByteArray);
         szPlayTypeName_ByteArray = null;
         szDesc = Assets.Plugins.Common.StringOperator.ToUtf8String(szDesc_ByteArray);
         szDesc_ByteArray = null;
    }

	 public tsf4g_tdr_csharp.TdrError.ErrorType construct()
     {
         tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;	 

         return ret;
     }
	 
	 /// <summary>
	 /// Reads the ID, name, description and flag in that order; a bad description leaves the name
	 /// at its previous value because conversion is deferred.
	 /// </summary>
	 public tsf4g_tdr_csharp.TdrError.ErrorType unpack( ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
     {
         tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
         
         if (0 == cutVer || CURRVERSION < cutVer)
         {
             cutVer = CURRVERSION;
         }
         
         if (BASEVERSION > cutVer)
         {
             return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
         }
         ret = srcBuf.readUInt32(ref dwID);
         if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
         {
             return ret;
         }
		 uint szPlayTypeName_Length = 0;
         ret = srcBuf.readUInt32(ref szPlayTypeName_Length);
         if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
         {
			return ret;
         }
         if( szPlayTypeName_Length > srcBuf.getLeftSize())
         {
             return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
         }
         if (szPlayTypeName_Length > szPlayTypeName_ByteArray.GetLength(0))
         {
            if (szPlayTypeName_Length <= LENGTH_szPlayTypeName)
            {
                szPlayTypeName_ByteArray = new byte[szPlayTypeName_Length];
            }
            else
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
         }
         if (1 > szPlayTypeName_Length)
         {
             return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
         }
		 ret = srcBuf.readCString(ref szPlayTypeName_ByteArray, (System.Int32) szPlayTypeName_Length);
		 if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
         {
			return ret;
         }
         if (0 != szPlayTypeName_ByteArray[szPlayTypeName_Length-1])
         {
             return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
         }
         // Rejects a name whose declared length disagrees with its first terminator.
         int i_szPlayTypeName = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szPlayTypeName_ByteArray) + 1;
         if (szPlayTypeName_Length != i_szPlayTypeName)
         {
             return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
         }
		 // The description's length prefix follows the name's terminator directly.
		 uint szDesc_Length = 0;
         ret = srcBuf.readUInt32(ref szDesc_Length);
         if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
         {
			return ret;
         }
         if( szDesc_Length > srcBuf.getLeftSize())
         {
             return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
         }
         if (szDesc_Length > szDesc_ByteArray.GetLength(0))
         {
            if (szDesc_Length <= LENGTH_szDesc)
            {
                szDesc_ByteArray = new byte[szDesc_Length];
            }
            else
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
         }
         if (1 > szDesc_Length)
         {
             return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
         }
		 ret = srcBuf.readCString(ref szDesc_ByteArray, (System.Int32) szDesc_Length);
		 if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
         {
			return ret;
         }
         if (0 != szDesc_ByteArray[szDesc_Length-1])
         {
             return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
         }
         int i_szDesc = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szDesc_ByteArray) + 1;
         if (szDesc_Length != i_szDesc)
         {
             return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
         }
         // The flag is read only after both strings have passed their checks.
         ret = srcBuf.readUInt8(ref bOpenFlag);
         if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
         {
             return ret;
         }
         
     	 TransferData();
         return ret;
     }
}
/// <summary>
/// Four fixed-width numbers read in declaration order, with no strings or nested records.
/// </summary>
public class ResMermaidNpcConf
{
	public uint dwID;
	public byte bHeroType;
	public uint dwCutSceneIDBefore;
	public uint dwCutSceneIDAfter;
	/// <summary>
	/// Nothing to set up, since every field is a value type that starts at zero.
	/// </summary>
	public ResMermaidNpcConf ()
	{
	
	}
	
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	
    private void TransferData()
    {
    }

	 public tsf4g_tdr_csharp.TdrError.ErrorType construct()
     {
         tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;	 

         return ret;
     }
	 
	 /// <summary>
	 /// Fields read before a failed read keep their new values; the rest stay unchanged.
	 /// </summary>
	 public tsf4g_tdr_csharp.TdrError.ErrorType unpack( ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
     {
         tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
         
         if (0 == cutVer || CURRVERSION < cutVer)
         {
             cutVer = CURRVERSION;
         }
         
         if (BASEVERSION > cutVer)
         {
             return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
         }
         ret = srcBuf.readUInt32(ref dwID);
         if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
         {
             return ret;
         }
         ret = srcBuf.readUInt8(ref bHeroType);
         if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
         {
             return ret;
         }
         ret = srcBuf.readUInt32(ref dwCutSceneIDBefore);
         if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
         {
             return ret;
         }
         ret = srcBuf.readUInt32(ref dwCutSceneIDAfter);
         if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
         {
             return ret;
         }
         
     	 TransferData();
         return ret;
     }
}
/// <summary>
/// A count-prefixed list of up to three 32-bit drop IDs.
/// </summary>
public class ResMermaidChoiceAwards
{
	public ushort wCount;
	/// <summary>
	/// The array only grows, so its length can exceed wCount and only the first wCount entries come
	/// from the latest unpack; loops over it should be bounded by wCount.
	/// </summary>
	public uint[] DropID;
	public ResMermaidChoiceAwards ()
	{
		// Starts with one slot, so a count of 0 or 1 needs no allocation.
		DropID = new uint[1];
	}
	
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	
    private void TransferData()
    {
    }

	 public tsf4g_tdr_csharp.TdrError.ErrorType construct()
     {
         tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;	 

         return ret;
     }
	 
	 public tsf4g_tdr_csharp.TdrError.ErrorType unpack( ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
     {
         tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
         
         if (0 == cutVer || CURRVERSION < cutVer)
         {
             cutVer = CURRVERSION;
         }
         
         if (BASEVERSION > cutVer)
         {
             return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
         }
         ret = srcBuf.readUInt16(ref wCount);
         if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
         {
             return ret;
         }
         // Counts above 3 are rejected before anything is allocated or read; wCount 4 returns
         // TDR_ERR_REFER_SURPASS_COUNT.
         if (3 < wCount)
         {
             return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
         }
         // Grows to exactly wCount. With wCount 2 the initial 1-slot array becomes 2 slots, and a
         // later unpack with wCount 1 keeps the 2-slot array and leaves slot 1 from the earlier
         // read.
         if (DropID.Length < wCount)
         {
             DropID = new uint[wCount];
         }
         // With wCount 0 nothing is read after the count.
         for (int i = 0; i < wCount; i++)
         {
             ret = srcBuf.readUInt32(ref DropID[i]);
             if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
             {
                 return ret;
             }
         }
         
     	 TransferData();
         return ret;
     }
}
/// <summary>
/// Holds three 32-bit values followed by an embedded ResMermaidChoiceAwards list, which reads its
/// own count and IDs from the buffer right after dwMermaidNPCDropID.
/// </summary>
public class ResActivityCommonConstConf
{
	public uint dwID;
	public uint dwMermaidNoneCutSeceneID;
	public uint dwMermaidNPCDropID;
	/// <summary>
	/// Created in the constructor so that unpack can decode into it in place.
	/// </summary>
	public ResMermaidChoiceAwards stMermaidChoiceAwards;
	public ResActivityCommonConstConf ()
	{
		stMermaidChoiceAwards = new ResMermaidChoiceAwards();
	}
	
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	
    private void TransferData()
    {
    }

	 public tsf4g_tdr_csharp.TdrError.ErrorType construct()
     {
         tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;	 

         return ret;
     }
	 
	 public tsf4g_tdr_csharp.TdrError.ErrorType unpack( ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
     {
         tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
         
         if (0 == cutVer || CURRVERSION < cutVer)
         {
             cutVer = CURRVERSION;
         }
         
         if (BASEVERSION > cutVer)
         {
             return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
         }
         ret = srcBuf.readUInt32(ref dwID);
         if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
         {
             return ret;
         }
         ret = srcBuf.readUInt32(ref dwMermaidNoneCutSeceneID);
         if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
         {
             return ret;
         }
         ret = srcBuf.readUInt32(ref dwMermaidNPCDropID);
         if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
         {
             return ret;
         }
         // Passes the already-clamped cutVer; the nested count cap of 3 applies here too, and its
         // error code is returned unchanged.
         ret = stMermaidChoiceAwards.unpack(ref srcBuf, cutVer);
         if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
         {
             return ret;
         }
         
     	 TransferData();
         return ret;
     }
}
/// <summary>
/// Four 32-bit values read in declaration order.
/// </summary>
public class ResActivityHeroMatchingConf
{
	public uint dwID;
	public uint dwHero1;
	public uint dwHero2;
	public uint dwRelastionShip;
	public ResActivityHeroMatchingConf ()
	{
	
	}
	
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	
    private void TransferData()
    {
    }

	 public tsf4g_tdr_csharp.TdrError.ErrorType construct()
     {
         tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;	 

         return ret;
     }
	 
	 /// <summary>
	 /// Stops at the first failed read, keeping any values already read.
	 /// </summary>
	 public tsf4g_tdr_csharp.TdrError.ErrorType unpack( ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
     {
         tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
         
         if (0 == cutVer || CURRVERSION < cutVer)
         {
             cutVer = CURRVERSION;
         }
         
         if (BASEVERSION > cutVer)
         {
             return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
         }
         ret = srcBuf.readUInt32(ref dwID);
         if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
         {
             return ret;
         }
         ret = srcBuf.readUInt32(ref dwHero1);
         if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
         {
             return ret;
         }
         ret = srcBuf.readUInt32(ref dwHero2);
         if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
         {
             return ret;
         }
         ret = srcBuf.readUInt32(ref dwRelastionShip);
         if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
         {
             return ret;
         }
         
     	 TransferData();
         return ret;
     }
}
/// <summary>
/// A 32-bit value followed by one embedded ResAward.
/// </summary>
public class ResActivityHeroMatchingAwardConf
{
	public uint dwRelastionShip;
	public ResAward stAward;
	public ResActivityHeroMatchingAwardConf ()
	{
		stAward = new ResAward();
	}
	
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	
    private void TransferData()
    {
    }

	 public tsf4g_tdr_csharp.TdrError.ErrorType construct()
     {
         tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;	 

         return ret;
     }
	 
	 public tsf4g_tdr_csharp.TdrError.ErrorType unpack( ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
     {
         tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
         
         if (0 == cutVer || CURRVERSION < cutVer)
         {
             cutVer = CURRVERSION;
         }
         
         if (BASEVERSION > cutVer)
         {
             return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
         }
         ret = srcBuf.readUInt32(ref dwRelastionShip);
         if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
         {
             return ret;
         }
         // The award's bytes are read right after dwRelastionShip, in place in the object made by
         // the constructor.
         ret = stAward.unpack(ref srcBuf, cutVer);
         if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
         {
             return ret;
         }
         
     	 TransferData();
         return ret;
     }
}
/// <summary>
/// One embedded ResAward followed by a 32-bit number; on the wire the award comes before the
/// number.
/// </summary>
public class ResOneYuanLuckyDrawSingleAward
{
	public ResAward stAward;
	public uint dwLuckyGuysNum;
	public ResOneYuanLuckyDrawSingleAward ()
	{
		stAward = new ResAward();
	}
	
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	
    private void TransferData()
    {
    }

	 public tsf4g_tdr_csharp.TdrError.ErrorType construct()
     {
         tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;	 

         return ret;
     }
	 
	 public tsf4g_tdr_csharp.TdrError.ErrorType unpack( ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
     {
         tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
         
         if (0 == cutVer || CURRVERSION < cutVer)
         {
             cutVer = CURRVERSION;
         }
         
         if (BASEVERSION > cutVer)
         {
             return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
         }
         // If the award fails, dwLuckyGuysNum is not read and keeps its previous value.
         ret = stAward.unpack(ref srcBuf, cutVer);
         if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
         {
             return ret;
         }
         ret = srcBuf.readUInt32(ref dwLuckyGuysNum);
         if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
         {
             return ret;
         }
         
     	 TransferData();
         return ret;
     }
}
/// <summary>
/// Holds a 32-bit ID, then a count-prefixed list of up to four single-award entries, then two
/// 32-bit values that are read after the whole list.
/// </summary>
public class ResOneYuanLuckyDrawAwardConf
{
	public uint dwID;
	public uint dwAwardNum;
	/// <summary>
	/// The array only grows, so its length can exceed dwAwardNum; only the first dwAwardNum entries
	/// come from the latest unpack.
	/// </summary>
	public ResOneYuanLuckyDrawSingleAward[] astAwardList;
	public uint dwParticipantsNum;
	public uint dwShowPropID;
	public ResOneYuanLuckyDrawAwardConf ()
	{
		// One ready entry, so a count of 0 or 1 needs no allocation.
		astAwardList = new ResOneYuanLuckyDrawSingleAward[1];
		astAwardList[0] = new ResOneYuanLuckyDrawSingleAward();
	}
	
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	
    private void TransferData()
    {
    }

	 public tsf4g_tdr_csharp.TdrError.ErrorType construct()
     {
         tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;	 

         return ret;
     }
	 
	 public tsf4g_tdr_csharp.TdrError.ErrorType unpack( ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
     {
         tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
         
         if (0 == cutVer || CURRVERSION < cutVer)
         {
             cutVer = CURRVERSION;
         }
         
         if (BASEVERSION > cutVer)
         {
             return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
         }
         ret = srcBuf.readUInt32(ref dwID);
         if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
         {
             return ret;
         }
         ret = srcBuf.readUInt32(ref dwAwardNum);
         if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
         {
             return ret;
         }
         // Counts above 4 fail before any allocation; dwAwardNum 5 returns
         // TDR_ERR_REFER_SURPASS_COUNT.
         if (4 < dwAwardNum)
         {
             return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
         }
         // When growing, every slot gets a new entry object so the decode loop never meets a null
         // element; dwAwardNum 3 replaces the 1-slot array with three fresh entries and discards
         // the old one.
         if (astAwardList.Length < dwAwardNum)
         {
             astAwardList = new ResOneYuanLuckyDrawSingleAward[dwAwardNum];
             for (int i = 0; i < dwAwardNum; i++)
             {
                 astAwardList[i] = new ResOneYuanLuckyDrawSingleAward();
             }
         }
         // Each entry reads its award and then its 32-bit number before the next entry starts.
         for (int i = 0; i < dwAwardNum; i++)
         {
             ret = astAwardList[i].unpack(ref srcBuf, cutVer);
             if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
             {
                 return ret;
             }
         }
         // Read after the list, so where it sits in the buffer depends on how many entries
         // dwAwardNum declared.
         ret = srcBuf.readUInt32(ref dwParticipantsNum);
         if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
         {
             return ret;
         }
         ret = srcBuf.readUInt32(ref dwShowPropID);
         if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
         {
             return ret;
         }
         
     	 TransferData();
         return ret;
     }
}
}

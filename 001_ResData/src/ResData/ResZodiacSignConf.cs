/*
 * Reads one sign entry from a TdrReadBuf field by field, in this exact order: a one-byte ID, a
 * name, a date name, a picture resource string, a one-byte frame colour, a full name and
 * szDirthday. Each of the five strings goes through the same steps. It reads a 32-bit size prefix,
 * checks it against the remaining bytes, grows its private buffer within its own cap, does a
 * NUL-terminated read and then two terminator checks. TransferData converts all five buffers into
 * the public strings only after the last string passes, so a failure anywhere leaves every public
 * string unchanged.
 */
namespace ResData{
	using System;
	
	public class ResZodiacSignConf{
		public byte bID;
		/// <summary>
		/// Five private buffers mirror the five public strings; each starts at one byte and is set
		/// to null by TransferData.
		/// </summary>
		private byte[] szName_ByteArray;
		private byte[] szDateName_ByteArray;
		private byte[] szTagPictureRes_ByteArray;
		/// <summary>
		/// Read between the picture string and the full name, so the two one-byte fields are not
		/// adjacent in the stream.
		/// </summary>
		public byte bFrameColor;
		private byte[] szFullName_ByteArray;
		private byte[] szDirthday_ByteArray;
		public string szName;
		public string szDateName;
		public string szTagPictureRes;
		public string szFullName;
		public string szDirthday;
	
		public ResZodiacSignConf()
		{
			szName_ByteArray = new byte[1];
			szDateName_ByteArray = new byte[1];
			szTagPictureRes_ByteArray = new byte[1];
			szFullName_ByteArray = new byte[1];
			szDirthday_ByteArray = new byte[1];
			szName = string.Empty;
			szDateName = string.Empty;
			szTagPictureRes = string.Empty;
			szFullName = string.Empty;
			szDirthday = string.Empty;
		}
	    public static readonly uint BASEVERSION = 1;
	    public static readonly uint CURRVERSION = 1;
	    /// <summary>
	    /// Caps on each size prefix, terminator included: 32 for the two name fields and 64 for the
	    /// other three strings.
	    /// </summary>
	    public static readonly uint LENGTH_szName = 32;
	    public static readonly uint LENGTH_szDateName = 64;
	    public static readonly uint LENGTH_szTagPictureRes = 64;
	    public static readonly uint LENGTH_szFullName = 32;
	    public static readonly uint LENGTH_szDirthday = 64;
		/// <summary>
		/// Converts the five buffers in declaration order; it runs only once all seven fields have
		/// been read and validated.
		/// </summary>
		private void TransferData()
		{
			szName = Assets.Plugins.Common.StringOperator.ToUtf8String(szName_ByteArray);
			szName_ByteArray = null;
			szDateName = Assets.Plugins.Common.StringOperator.ToUtf8String(szDateName_ByteArray);
			szDateName_ByteArray = null;
			szTagPictureRes = Assets.Plugins.Common.StringOperator.ToUtf8String(szTagPictureRes_ByteArray);
			szTagPictureRes_ByteArray = null;
			szFullName = Assets.Plugins.Common.StringOperator.ToUtf8String(szFullName_ByteArray);
			szFullName_ByteArray = null;
			szDirthday = Assets.Plugins.Common.StringOperator.ToUtf8String(szDirthday_ByteArray);
			szDirthday_ByteArray = null;
		}
	
	    public tsf4g_tdr_csharp.TdrError.ErrorType construct()
	    {
	        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
	        return iRet;
	    }
	    public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,uint cutVer)
	    {
	        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
	        // A cutVer of 0 or above CURRVERSION is replaced; with both versions at 1, the value
	        // used below is 1.
	        if(0 == cutVer || CURRVERSION < cutVer )
	        {
	           cutVer = CURRVERSION;
	        }
	        if (BASEVERSION > cutVer)
	        {
	            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
	        }
			iRet = srcBuf.readUInt8( ref bID );
			if(iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
			UInt32 szNameSize = 0;
			iRet = srcBuf.readUInt32( ref szNameSize );
			if(iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
			// Each size prefix is compared with the unread bytes first, so a prefix of 20 with
			// only 10 bytes left fails here rather than at the copy.
			if((int)szNameSize > srcBuf.getLeftSize())
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			
			// A name prefix of 33 or more returns TDR_ERR_STR_LEN_TOO_BIG; a prefix of exactly 1
			// keeps the constructor's one-byte array.
			if((int)szNameSize > szName_ByteArray.GetLength(0))
			{
				if((int)szNameSize <= LENGTH_szName)
				{
					szName_ByteArray = new byte[szNameSize];
				}
				else
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}
			// Zero passes the two checks above, so an empty prefix is rejected here.
			if(szNameSize < 1)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			iRet = srcBuf.readCString( ref szName_ByteArray,(int)szNameSize );
			if(iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
			if(szName_ByteArray[szNameSize-1] != '\0')
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			// For a prefix of 6 with bytes 'a','b','c','d','e',0, cstrlen gives 5 and 5+1 matches;
			// an earlier NUL makes the sum smaller and fails.
			int szNameCSLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szName_ByteArray) + 1;
			if(szNameSize != szNameCSLen)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			UInt32 szDateNameSize = 0;
			iRet = srcBuf.readUInt32( ref szDateNameSize );
			if(iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
			if((int)szDateNameSize > srcBuf.getLeftSize())
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			
			// The date name allows up to 64 bytes, twice the name's cap.
			if((int)szDateNameSize > szDateName_ByteArray.GetLength(0))
			{
				if((int)szDateNameSize <= LENGTH_szDateName)
				{
					szDateName_ByteArray = new byte[szDateNameSize];
				}
				else
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}
			if(szDateNameSize < 1)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			iRet = srcBuf.readCString( ref szDateName_ByteArray,(int)szDateNameSize );
			if(iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
			if(szDateName_ByteArray[szDateNameSize-1] != '\0')
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int szDateNameCSLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szDateName_ByteArray) + 1;
			if(szDateNameSize != szDateNameCSLen)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			UInt32 szTagPictureResSize = 0;
			iRet = srcBuf.readUInt32( ref szTagPictureResSize );
			if(iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
			if((int)szTagPictureResSize > srcBuf.getLeftSize())
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			
			// Same growth rule with a 64-byte cap; an error here leaves the name and date-name
			// buffers filled but not converted.
			if((int)szTagPictureResSize > szTagPictureRes_ByteArray.GetLength(0))
			{
				if((int)szTagPictureResSize <= LENGTH_szTagPictureRes)
				{
					szTagPictureRes_ByteArray = new byte[szTagPictureResSize];
				}
				else
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}
			if(szTagPictureResSize < 1)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			iRet = srcBuf.readCString( ref szTagPictureRes_ByteArray,(int)szTagPictureResSize );
			if(iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
			if(szTagPictureRes_ByteArray[szTagPictureResSize-1] != '\0')
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int szTagPictureResCSLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szTagPictureRes_ByteArray) + 1;
			if(szTagPictureResSize != szTagPictureResCSLen)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			// Read only after the picture string validates; its value is stored at once and
			// TransferData does not touch it.
			iRet = srcBuf.readUInt8( ref bFrameColor );
			if(iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
			UInt32 szFullNameSize = 0;
			iRet = srcBuf.readUInt32( ref szFullNameSize );
			if(iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
			if((int)szFullNameSize > srcBuf.getLeftSize())
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			
			if((int)szFullNameSize > szFullName_ByteArray.GetLength(0))
			{
				// The full name shares the 32-byte cap with szName.
				if((int)szFullNameSize <= LENGTH_szFullName)
				{
					szFullName_ByteArray = new byte[szFullNameSize];
				}
				else
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}
			if(szFullNameSize < 1)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			iRet = srcBuf.readCString( ref szFullName_ByteArray,(int)szFullNameSize );
			if(iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
			if(szFullName_ByteArray[szFullNameSize-1] != '\0')
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int szFullNameCSLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szFullName_ByteArray) + 1;
			if(szFullNameSize != szFullNameCSLen)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			// Last string in the record; its prefix is checked against what is left after all
			// earlier fields.
			UInt32 szDirthdaySize = 0;
			iRet = srcBuf.readUInt32( ref szDirthdaySize );
			if(iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
			if((int)szDirthdaySize > srcBuf.getLeftSize())
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			
			if((int)szDirthdaySize > szDirthday_ByteArray.GetLength(0))
			{
				if((int)szDirthdaySize <= LENGTH_szDirthday)
				{
					szDirthday_ByteArray = new byte[szDirthdaySize];
				}
				else
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}
			if(szDirthdaySize < 1)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			iRet = srcBuf.readCString( ref szDirthday_ByteArray,(int)szDirthdaySize );
			if(iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
			if(szDirthday_ByteArray[szDirthdaySize-1] != '\0')
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			// Passing this check is the only path to TransferData, so all five strings change
			// together.
			int szDirthdayCSLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szDirthday_ByteArray) + 1;
			if(szDirthdaySize != szDirthdayCSLen)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			TransferData();
	        return iRet;
	     }
	}
}

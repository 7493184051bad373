/*
 * Reads a one-byte portrait ID and a length-prefixed, zero-terminated URL string of at most 128
 * bytes from a TDR read buffer, then converts the URL bytes into szPortraitURL. The URL passes the
 * size, cap, terminator and length checks in unpack before TransferData runs, so szPortraitURL
 * changes only when the whole record was read without error.
 */
using System;
using tsf4g_tdr_csharp;

using TdrBoolean = System.Boolean;
using TdrChar = System.Char;
using TdrUInt8 = System.Byte;
using TdrInt8 = System.SByte;
using TdrWChar = System.Char;
using TdrUInt16 = System.UInt16;
using TdrInt16 = System.Int16;
using TdrUInt32 = System.UInt32;
using TdrInt32 = System.Int32;
using TdrUInt64 = System.UInt64;
using TdrInt64 = System.Int64;
using TdrFloat = System.Single;
using TdrDouble = System.Double;

using ResData;

namespace ResData
{
	public class ResPortraitConf
	{
		public static readonly TdrUInt32 BASEVERSION = 1;
		public static readonly TdrUInt32 CURRVERSION = 1;
		/// <summary>
		/// This field is a single byte, so IDs range from 0 to 255.
		/// </summary>
		public TdrUInt8 bPortraitID;
		public static readonly TdrUInt32 LENGTH_szPortraitURL = 128;
		private TdrUInt8[] szPortraitURL_ByteArray;
		public string szPortraitURL;

		public ResPortraitConf(){
		szPortraitURL_ByteArray = new TdrUInt8[1];
		szPortraitURL=string.Empty;
		}

		/// <summary>
		/// Replaces szPortraitURL with the bytes converted by StringOperator.ToUtf8String and drops
		/// the byte array, which unpack leaves sized to the prefix.
		/// </summary>
		private void TransferData(){
			szPortraitURL = Assets.Plugins.Common.StringOperator.ToUtf8String(szPortraitURL_ByteArray);
			szPortraitURL_ByteArray = null;
		}

		public TdrError.ErrorType construct() {
			TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;

			return _error;
		}
		
		public TdrError.ErrorType unpack( ref TdrReadBuf srcBuf, TdrUInt32 cutVer )
		{
			TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;

			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer) 
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			_error = srcBuf.readUInt8( ref bPortraitID ); 
			if (_error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
					TdrUInt32 szPortraitURL_byteActualsize = 0;

			_error = srcBuf.readUInt32( ref szPortraitURL_byteActualsize);
			if (_error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}

			if ((int)szPortraitURL_byteActualsize > srcBuf.getLeftSize())
			{
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
	
			// The array only grows: a prefix of 1 fits the constructor's one-byte array and is
			// read into it, while a prefix of 129 exceeds LENGTH_szPortraitURL and fails.
			if ((int)szPortraitURL_byteActualsize > szPortraitURL_ByteArray.GetLength(0))
			{
				if ((int)szPortraitURL_byteActualsize <= LENGTH_szPortraitURL)
				{
				szPortraitURL_ByteArray = new TdrUInt8[szPortraitURL_byteActualsize];
				}
				else
				{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}
					if (1 > szPortraitURL_byteActualsize)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
 
			_error = srcBuf.readCString( ref szPortraitURL_ByteArray, (int)szPortraitURL_byteActualsize);
			if (_error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
	
		
			if (szPortraitURL_ByteArray[szPortraitURL_byteActualsize - 1] != 0)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			// A prefix of 1 passes only when its single byte is zero, and then cstrlen must report
			// 0.
			int szPortraitURL_strActualSize =(int)TdrTypeUtil.cstrlen(szPortraitURL_ByteArray) + 1;
			if ((int)szPortraitURL_byteActualsize != szPortraitURL_strActualSize)
			{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			TransferData();
			return _error;
		}
	}
}

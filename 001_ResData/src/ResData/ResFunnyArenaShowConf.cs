/*
 * Reads an ID and five length-prefixed, zero-terminated byte strings from a TDR read buffer, in
 * the order title, rule, open-time text, NPC content and background, then turns each into a public
 * string. Each string goes through the same steps: read a 32-bit size, check it against the bytes
 * left, grow its byte array only up to its LENGTH_ cap, reject a zero size, read the bytes, then
 * require a zero last byte and a matching cstrlen. TransferData converts all five arrays only
 * after the last check passes, so a failure in any string leaves all five public strings
 * unchanged.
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
	public class ResFunnyArenaShowConf
	{
		public static readonly TdrUInt32 BASEVERSION = 1;
		public static readonly TdrUInt32 CURRVERSION = 1;
		public TdrUInt32 dwID;
		/// <summary>
		/// Size caps include the terminating zero: title and background allow 32 bytes, open-time
		/// text 128, rule 256 and NPC content 1024.
		/// </summary>
		public static readonly TdrUInt32 LENGTH_szTitle = 32;
		/// <summary>
		/// Each byte array starts at length 1 and is replaced by an array of exactly the prefix
		/// size whenever a larger prefix arrives.
		/// </summary>
		private TdrUInt8[] szTitle_ByteArray;
		public string szTitle;
		public static readonly TdrUInt32 LENGTH_szRule = 256;
		private TdrUInt8[] szRule_ByteArray;
		public string szRule;
		public static readonly TdrUInt32 LENGTH_szOpenTimeTxt = 128;
		private TdrUInt8[] szOpenTimeTxt_ByteArray;
		public string szOpenTimeTxt;
		public static readonly TdrUInt32 LENGTH_szNpcContent = 1024;
		private TdrUInt8[] szNpcContent_ByteArray;
		public string szNpcContent;
		public static readonly TdrUInt32 LENGTH_szBg = 32;
		private TdrUInt8[] szBg_ByteArray;
		public string szBg;

		public ResFunnyArenaShowConf(){
		szTitle_ByteArray = new TdrUInt8[1];
		szRule_ByteArray = new TdrUInt8[1];
		szOpenTimeTxt_ByteArray = new TdrUInt8[1];
		szNpcContent_ByteArray = new TdrUInt8[1];
		szBg_ByteArray = new TdrUInt8[1];
		szTitle=string.Empty;
		szRule=string.Empty;
		szOpenTimeTxt=string.Empty;
		szNpcContent=string.Empty;
		szBg=string.Empty;
		}

		/// <summary>
		/// Converts the five byte arrays in field order through StringOperator.ToUtf8String and
		/// sets each array to null once its string is assigned; it runs at the end of a successful
		/// unpack.
		/// </summary>
		private void TransferData(){
			szTitle = Assets.Plugins.Common.StringOperator.ToUtf8String(szTitle_ByteArray);
			szTitle_ByteArray = null;
			szRule = Assets.Plugins.Common.StringOperator.ToUtf8String(szRule_ByteArray);
			szRule_ByteArray = null;
			szOpenTimeTxt = Assets.Plugins.Common.StringOperator.ToUtf8String(szOpenTimeTxt_ByteArray);
			szOpenTimeTxt_ByteArray = null;
			szNpcContent = Assets.Plugins.Common.StringOperator.ToUtf8String(szNpcContent_ByteArray);
			szNpcContent_ByteArray = null;
			szBg = Assets.Plugins.Common.StringOperator.ToUtf8String(szBg_ByteArray);
			szBg_ByteArray = null;
		}

		public TdrError.ErrorType construct() {
			TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;

			return _error;
		}
		
		public TdrError.ErrorType unpack( ref TdrReadBuf srcBuf, TdrUInt32 cutVer )
		{
			TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;

			// cutVer ends up as 1 for any input, and the string reads below do not use it.
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer) 
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			_error = srcBuf.readUInt32( ref dwID ); 
			if (_error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
					TdrUInt32 szTitle_byteActualsize = 0;

			_error = srcBuf.readUInt32( ref szTitle_byteActualsize);
			if (_error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}

			// getLeftSize bounds the prefix by what the buffer still holds, so a prefix of 40 with
			// 30 bytes left returns TDR_ERR_SHORT_BUF_FOR_READ before any allocation.
			if ((int)szTitle_byteActualsize > srcBuf.getLeftSize())
			{
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
	
			// Example: a fresh array has length 1, so a title prefix of 20 allocates 20 bytes,
			// while a prefix of 33 exceeds LENGTH_szTitle and returns TDR_ERR_STR_LEN_TOO_BIG.
			if ((int)szTitle_byteActualsize > szTitle_ByteArray.GetLength(0))
			{
				if ((int)szTitle_byteActualsize <= LENGTH_szTitle)
				{
				szTitle_ByteArray = new TdrUInt8[szTitle_byteActualsize];
				}
				else
				{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}
					// This check must stay after the growth step and before the indexing below,
					// because a zero prefix passes the growth test against length 1 and would
					// otherwise make byteActualsize - 1 wrap around.
					if (1 > szTitle_byteActualsize)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
 
			// Reads exactly byteActualsize bytes into the array and advances the buffer past the
			// title.
			_error = srcBuf.readCString( ref szTitle_ByteArray, (int)szTitle_byteActualsize);
			if (_error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
	
		
			// For a title prefix of 6, the byte at index 5 must be zero and cstrlen must report 5;
			// any other result gives TDR_ERR_STR_LEN_CONFLICT.
			if (szTitle_ByteArray[szTitle_byteActualsize - 1] != 0)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			int szTitle_strActualSize =(int)TdrTypeUtil.cstrlen(szTitle_ByteArray) + 1;
			if ((int)szTitle_byteActualsize != szTitle_strActualSize)
			{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
					// The rule string follows directly, and its checks repeat the title's with
					// LENGTH_szRule as the cap.
					TdrUInt32 szRule_byteActualsize = 0;

			_error = srcBuf.readUInt32( ref szRule_byteActualsize);
			if (_error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}

			if ((int)szRule_byteActualsize > srcBuf.getLeftSize())
			{
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
	
			if ((int)szRule_byteActualsize > szRule_ByteArray.GetLength(0))
			{
				// A rule prefix of 257 fails here, while 256 allocates the full cap.
				if ((int)szRule_byteActualsize <= LENGTH_szRule)
				{
				szRule_ByteArray = new TdrUInt8[szRule_byteActualsize];
				}
				else
				{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}
					if (1 > szRule_byteActualsize)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
 
			_error = srcBuf.readCString( ref szRule_ByteArray, (int)szRule_byteActualsize);
			if (_error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
	
		
			if (szRule_ByteArray[szRule_byteActualsize - 1] != 0)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			int szRule_strActualSize =(int)TdrTypeUtil.cstrlen(szRule_ByteArray) + 1;
			if ((int)szRule_byteActualsize != szRule_strActualSize)
			{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
					// The open-time text is the third string in the buffer and is capped at
					// LENGTH_szOpenTimeTxt.
					TdrUInt32 szOpenTimeTxt_byteActualsize = 0;

			_error = srcBuf.readUInt32( ref szOpenTimeTxt_byteActualsize);
			if (_error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}

			if ((int)szOpenTimeTxt_byteActualsize > srcBuf.getLeftSize())
			{
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
	
			if ((int)szOpenTimeTxt_byteActualsize > szOpenTimeTxt_ByteArray.GetLength(0))
			{
				if ((int)szOpenTimeTxt_byteActualsize <= LENGTH_szOpenTimeTxt)
				{
				szOpenTimeTxt_ByteArray = new TdrUInt8[szOpenTimeTxt_byteActualsize];
				}
				else
				{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}
					if (1 > szOpenTimeTxt_byteActualsize)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
 
			_error = srcBuf.readCString( ref szOpenTimeTxt_ByteArray, (int)szOpenTimeTxt_byteActualsize);
			if (_error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
	
		
			if (szOpenTimeTxt_ByteArray[szOpenTimeTxt_byteActualsize - 1] != 0)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			int szOpenTimeTxt_strActualSize =(int)TdrTypeUtil.cstrlen(szOpenTimeTxt_ByteArray) + 1;
			if ((int)szOpenTimeTxt_byteActualsize != szOpenTimeTxt_strActualSize)
			{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
					TdrUInt32 szNpcContent_byteActualsize = 0;

			_error = srcBuf.readUInt32( ref szNpcContent_byteActualsize);
			if (_error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}

			// As with the other strings, this check runs before the cap test, so a prefix of 2000
			// in a buffer with 100 bytes left reports TDR_ERR_SHORT_BUF_FOR_READ, not
			// TDR_ERR_STR_LEN_TOO_BIG.
			if ((int)szNpcContent_byteActualsize > srcBuf.getLeftSize())
			{
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
	
			if ((int)szNpcContent_byteActualsize > szNpcContent_ByteArray.GetLength(0))
			{
				if ((int)szNpcContent_byteActualsize <= LENGTH_szNpcContent)
				{
				szNpcContent_ByteArray = new TdrUInt8[szNpcContent_byteActualsize];
				}
				else
				{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}
					if (1 > szNpcContent_byteActualsize)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
 
			_error = srcBuf.readCString( ref szNpcContent_ByteArray, (int)szNpcContent_byteActualsize);
			if (_error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
	
		
			if (szNpcContent_ByteArray[szNpcContent_byteActualsize - 1] != 0)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			int szNpcContent_strActualSize =(int)TdrTypeUtil.cstrlen(szNpcContent_ByteArray) + 1;
			if ((int)szNpcContent_byteActualsize != szNpcContent_strActualSize)
			{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
					// The background string is read last; an error from any of its checks still
					// returns before TransferData, so none of the five strings is converted.
					TdrUInt32 szBg_byteActualsize = 0;

			_error = srcBuf.readUInt32( ref szBg_byteActualsize);
			if (_error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}

			if ((int)szBg_byteActualsize > srcBuf.getLeftSize())
			{
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
	
			if ((int)szBg_byteActualsize > szBg_ByteArray.GetLength(0))
			{
				if ((int)szBg_byteActualsize <= LENGTH_szBg)
				{
				szBg_ByteArray = new TdrUInt8[szBg_byteActualsize];
				}
				else
				{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}
					if (1 > szBg_byteActualsize)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
 
			_error = srcBuf.readCString( ref szBg_ByteArray, (int)szBg_byteActualsize);
			if (_error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
	
		
			if (szBg_ByteArray[szBg_byteActualsize - 1] != 0)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			int szBg_strActualSize =(int)TdrTypeUtil.cstrlen(szBg_ByteArray) + 1;
			if ((int)szBg_byteActualsize != szBg_strActualSize)
			{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			// Reached only after all five strings passed their checks; this is where the public
			// strings change.
			TransferData();
			return _error;
		}
	}
}

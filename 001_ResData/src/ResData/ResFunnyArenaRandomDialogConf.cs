/*
 * Reads an ID and one length-prefixed, zero-terminated byte string from a TDR read buffer, then
 * converts the bytes into the public szDialog string. Before reading the bytes, unpack checks the
 * prefix against the remaining buffer and the 128-byte cap, and after reading it checks the
 * terminator. Only when all checks pass does TransferData build szDialog and drop the byte array,
 * so a failed unpack leaves szDialog at its previous value.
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
	public class ResFunnyArenaRandomDialogConf
	{
		public static readonly TdrUInt32 BASEVERSION = 1;
		public static readonly TdrUInt32 CURRVERSION = 1;
		public TdrInt32 iID;
		/// <summary>
		/// This is the upper bound on the prefix and counts the terminating zero byte, so a prefix
		/// of 128 allows up to 127 bytes before it.
		/// </summary>
		public static readonly TdrUInt32 LENGTH_szDialog = 128;
		private TdrUInt8[] szDialog_ByteArray;
		public string szDialog;

		public ResFunnyArenaRandomDialogConf(){
		szDialog_ByteArray = new TdrUInt8[1];
		szDialog=string.Empty;
		}

		private void TransferData(){
			szDialog = Assets.Plugins.Common.StringOperator.ToUtf8String(szDialog_ByteArray);
			szDialog_ByteArray = null;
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

			_error = srcBuf.readInt32( ref iID ); 
			if (_error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
					TdrUInt32 szDialog_byteActualsize = 0;

			// The prefix counts every byte of the string, terminator included.
			_error = srcBuf.readUInt32( ref szDialog_byteActualsize);
			if (_error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}

			if ((int)szDialog_byteActualsize > srcBuf.getLeftSize())
			{
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
	
			if ((int)szDialog_byteActualsize > szDialog_ByteArray.GetLength(0))
			{
				if ((int)szDialog_byteActualsize <= LENGTH_szDialog)
				{
				szDialog_ByteArray = new TdrUInt8[szDialog_byteActualsize];
				}
				else
				{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}
					// A zero prefix is rejected here, before readCString and before the index
					// byteActualsize - 1 below, which would otherwise wrap around as an unsigned
					// value.
					if (1 > szDialog_byteActualsize)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
 
			_error = srcBuf.readCString( ref szDialog_ByteArray, (int)szDialog_byteActualsize);
			if (_error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
	
		
			if (szDialog_ByteArray[szDialog_byteActualsize - 1] != 0)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			// For a prefix of 4, the byte at index 3 must be zero and cstrlen must report 3.
			int szDialog_strActualSize =(int)TdrTypeUtil.cstrlen(szDialog_ByteArray) + 1;
			if ((int)szDialog_byteActualsize != szDialog_strActualSize)
			{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			TransferData();
			return _error;
		}
	}
}

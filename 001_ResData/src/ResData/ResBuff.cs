/*
 * Holds two unsigned 32-bit values and fills them from a TDR read buffer. unpack first clamps the
 * requested cut version, then reads dwP1ID and dwP2ID in that order and returns the first read
 * error it meets, so the field order here is the wire layout.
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
	public class ResBuff
	{
		public static readonly TdrUInt32 BASEVERSION = 1;
		public static readonly TdrUInt32 CURRVERSION = 1;
		public TdrUInt32 dwP1ID;
		public TdrUInt32 dwP2ID;


		private void TransferData(){
		
		}

		/// <summary>
		/// Returns TDR_NO_ERROR and leaves both fields as they are.
		/// </summary>
		public TdrError.ErrorType construct() {
			TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;

			return _error;
		}
		
		public TdrError.ErrorType unpack( ref TdrReadBuf srcBuf, TdrUInt32 cutVer )
		{
			TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;

			// A cutVer of 0, or one above CURRVERSION, becomes CURRVERSION; with both constants at
			// 1, a cutVer of 0 or 7 becomes 1 and the next check passes.
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer) 
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			_error = srcBuf.readUInt32( ref dwP1ID ); 
			if (_error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = srcBuf.readUInt32( ref dwP2ID ); 
			if (_error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		

			TransferData();
			return _error;
		}
	}
}

/*
 * Reads an ID and a value, both signed 32-bit, from a TDR read buffer in that order, and returns
 * the first read error unchanged.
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
	public class ResFunnyArenaConstValueConf
	{
		public static readonly TdrUInt32 BASEVERSION = 1;
		public static readonly TdrUInt32 CURRVERSION = 1;
		public TdrInt32 iID;
		public TdrInt32 iValue;


		private void TransferData(){
		
		}

		/// <summary>
		/// Leaves iID and iValue unchanged and reports success.
		/// </summary>
		public TdrError.ErrorType construct() {
			TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;

			return _error;
		}
		
		public TdrError.ErrorType unpack( ref TdrReadBuf srcBuf, TdrUInt32 cutVer )
		{
			TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;

			// Both version constants are 1, so after this clamp cutVer is 1 whatever the caller
			// passed.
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
		
			_error = srcBuf.readInt32( ref iValue ); 
			if (_error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		

			// Reached only when both reads succeeded; the call adds no work because TransferData
			// is empty in this type.
			TransferData();
			return _error;
		}
	}
}

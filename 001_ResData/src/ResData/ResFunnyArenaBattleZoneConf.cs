/*
 * Reads two signed 32-bit values, iID then iBattleZoneID, from a TDR read buffer after the usual
 * cut-version clamp, and stops at the first read that reports an error.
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
	public class ResFunnyArenaBattleZoneConf
	{
		public static readonly TdrUInt32 BASEVERSION = 1;
		public static readonly TdrUInt32 CURRVERSION = 1;
		public TdrInt32 iID;
		public TdrInt32 iBattleZoneID;


		private void TransferData(){
		
		}

		public TdrError.ErrorType construct() {
			TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;

			return _error;
		}
		
		public TdrError.ErrorType unpack( ref TdrReadBuf srcBuf, TdrUInt32 cutVer )
		{
			TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;

			// Any cutVer, including 0, ends up as 1 here because both version constants are 1.
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer) 
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// Signed reads: these fields use readInt32, unlike the unsigned IDs in ResBuff and
			// ResFunnyArenaBaseConf.
			_error = srcBuf.readInt32( ref iID ); 
			if (_error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = srcBuf.readInt32( ref iBattleZoneID ); 
			if (_error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		

			TransferData();
			return _error;
		}
	}
}

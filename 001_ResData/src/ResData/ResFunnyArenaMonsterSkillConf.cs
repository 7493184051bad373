/*
 * Reads three fields from a TDR read buffer: dwMonsterID and dwSkillID as unsigned 32-bit values,
 * then bSkillLevel as a single byte, returning the first read error it meets.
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
	public class ResFunnyArenaMonsterSkillConf
	{
		public static readonly TdrUInt32 BASEVERSION = 1;
		public static readonly TdrUInt32 CURRVERSION = 1;
		public TdrUInt32 dwMonsterID;
		public TdrUInt32 dwSkillID;
		/// <summary>
		/// This field is one byte wide, so levels range from 0 to 255.
		/// </summary>
		public TdrUInt8 bSkillLevel;


		private void TransferData(){
		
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

			// With BASEVERSION and CURRVERSION both 1, the clamp above means this early return is
			// not reached.
			if (BASEVERSION > cutVer) 
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			_error = srcBuf.readUInt32( ref dwMonsterID ); 
			if (_error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = srcBuf.readUInt32( ref dwSkillID ); 
			if (_error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			// This is the last field of the record; if the buffer ends before this byte, the two
			// IDs already hold their new values when the error returns.
			_error = srcBuf.readUInt8( ref bSkillLevel ); 
			if (_error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		

			TransferData();
			return _error;
		}
	}
}

/*
 * Fills a set of scalar fields and a fixed five-element array from a TDR read buffer. The
 * constructor must run before unpack, because it creates BuyCostDiamond and the read loop fills
 * that array in place. unpack normalizes the cut version, then reads every field in declaration
 * order: the dw fields and BuyCostDiamond with 32-bit reads, the b fields with 8-bit reads. On the
 * first failing read it returns that error at once, so fields before the failure hold new values
 * and fields after it keep their old ones.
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
	public class ResFunnyArenaBaseConf
	{
		public static readonly TdrUInt32 BASEVERSION = 1;
		public static readonly TdrUInt32 CURRVERSION = 1;
		public TdrUInt32 dwID;
		public TdrUInt32 dwFreePropID;
		public TdrUInt32 dwStartDate;
		public TdrUInt32 dwEndDate;
		public TdrUInt8 bOpenOnMon;
		public TdrUInt8 bOpenOnTue;
		public TdrUInt8 bOpenOnWen;
		public TdrUInt8 bOpenOnThu;
		public TdrUInt8 bOpenOnFri;
		public TdrUInt8 bOpenOnSta;
		public TdrUInt8 bOpenOnSun;
		public TdrUInt32 dwOpenTime1Start;
		public TdrUInt32 dwOpenTime1End;
		public TdrUInt32 dwOpenTime2Start;
		public TdrUInt32 dwOpenTime2End;
		public TdrUInt32 dwFightID;
		public TdrUInt32 dwMaxWinNum;
		public TdrUInt32 dwMaxLoseNum;
		public TdrUInt32 dwMaxBuyTimes;
		/// <summary>
		/// The constructor sizes this array to five, and unpack reads exactly five entries into it
		/// without checking its length, so both counts must change together.
		/// </summary>
		public TdrUInt32[] BuyCostDiamond;
		public TdrUInt32 dwFreeCircle;
		public TdrUInt8 bHasSeven;
		public TdrUInt32 dwSevenMonsterID;
		public TdrUInt32 dwBuffIndexID;
		public TdrUInt8 bFunnyArenaMode;

		public ResFunnyArenaBaseConf(){
		BuyCostDiamond = new TdrUInt32[5];
		}

		private void TransferData(){
		
		}

		/// <summary>
		/// Performs no initialization: it returns TDR_NO_ERROR without touching any field, and the
		/// array comes from the constructor instead.
		/// </summary>
		public TdrError.ErrorType construct() {
			TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;

			return _error;
		}
		
		public TdrError.ErrorType unpack( ref TdrReadBuf srcBuf, TdrUInt32 cutVer )
		{
			TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;

			// cutVer only decides whether unpacking may start; none of the field reads below
			// depend on it.
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			// This branch cannot trigger while BASEVERSION and CURRVERSION are both 1, because the
			// clamp above leaves cutVer at 1.
			if (BASEVERSION > cutVer) 
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			_error = srcBuf.readUInt32( ref dwID ); 
			if (_error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = srcBuf.readUInt32( ref dwFreePropID ); 
			if (_error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = srcBuf.readUInt32( ref dwStartDate ); 
			if (_error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = srcBuf.readUInt32( ref dwEndDate ); 
			if (_error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			// The seven day flags are read as single bytes in the order Mon, Tue, Wen, Thu, Fri,
			// Sta, Sun, matching the field names as written.
			_error = srcBuf.readUInt8( ref bOpenOnMon ); 
			if (_error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = srcBuf.readUInt8( ref bOpenOnTue ); 
			if (_error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = srcBuf.readUInt8( ref bOpenOnWen ); 
			if (_error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = srcBuf.readUInt8( ref bOpenOnThu ); 
			if (_error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = srcBuf.readUInt8( ref bOpenOnFri ); 
			if (_error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = srcBuf.readUInt8( ref bOpenOnSta ); 
			if (_error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = srcBuf.readUInt8( ref bOpenOnSun ); 
			if (_error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = srcBuf.readUInt32( ref dwOpenTime1Start ); 
			if (_error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = srcBuf.readUInt32( ref dwOpenTime1End ); 
			if (_error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = srcBuf.readUInt32( ref dwOpenTime2Start ); 
			if (_error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = srcBuf.readUInt32( ref dwOpenTime2End ); 
			if (_error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = srcBuf.readUInt32( ref dwFightID ); 
			if (_error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = srcBuf.readUInt32( ref dwMaxWinNum ); 
			if (_error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = srcBuf.readUInt32( ref dwMaxLoseNum ); 
			if (_error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = srcBuf.readUInt32( ref dwMaxBuyTimes ); 
			if (_error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			// Reads five 32-bit values straight into the array slots by reference; if the buffer
			// is too short for, say, the third value, that error returns with the first two slots
			// already overwritten.
			for(int i = 0; i < 5; ++ i)
			{

			_error = srcBuf.readUInt32( ref BuyCostDiamond[i] ); 
			if (_error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		}
		
			_error = srcBuf.readUInt32( ref dwFreeCircle ); 
			if (_error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = srcBuf.readUInt8( ref bHasSeven ); 
			if (_error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = srcBuf.readUInt32( ref dwSevenMonsterID ); 
			if (_error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = srcBuf.readUInt32( ref dwBuffIndexID ); 
			if (_error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = srcBuf.readUInt8( ref bFunnyArenaMode ); 
			if (_error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		

			// Runs only after every read succeeded; its body is empty here, so the fields read
			// above are the final result.
			TransferData();
			return _error;
		}
	}
}

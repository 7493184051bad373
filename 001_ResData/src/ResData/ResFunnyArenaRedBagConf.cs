/*
 * Reads a fixed header from one TDR read buffer in declaration order: an ID, three byte fields and
 * a drop ID. It then reads a count and that many ResAward records. The count is capped at 3, and
 * the award array is reallocated only when the count is larger than its current length. Each award
 * unpacks itself from the same buffer with the normalized cut version, so the buffer position
 * advances through every record in turn.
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
	public class ResFunnyArenaRedBagConf
	{
		public static readonly TdrUInt32 BASEVERSION = 1;
		public static readonly TdrUInt32 CURRVERSION = 1;
		/// <summary>
		/// wID is the only 16-bit field and is read with readUInt16.
		/// </summary>
		public TdrUInt16 wID;
		public TdrUInt8 bType;
		public TdrUInt8 bWinCnt;
		public TdrUInt8 bProgressShow;
		public TdrUInt32 dwDropID;
		public TdrUInt8 bAwardCount;
		/// <summary>
		/// Holds one default ResAward from the constructor. After an unpack, only the first
		/// bAwardCount entries were read, and a count of 0 leaves the array with its old contents.
		/// </summary>
		public ResAward[] astAwards;

		public ResFunnyArenaRedBagConf(){
		astAwards = new ResAward[1];
		astAwards[0] = new ResAward();
		}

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

			if (BASEVERSION > cutVer) 
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			_error = srcBuf.readUInt16( ref wID ); 
			if (_error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = srcBuf.readUInt8( ref bType ); 
			if (_error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = srcBuf.readUInt8( ref bWinCnt ); 
			if (_error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = srcBuf.readUInt8( ref bProgressShow ); 
			if (_error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = srcBuf.readUInt32( ref dwDropID ); 
			if (_error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = srcBuf.readUInt8( ref bAwardCount ); 
			if (_error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
					// A count of 4 or more fails here before any award is read, leaving the header
					// fields already set.
					if (3 < bAwardCount)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			if (astAwards.Length < bAwardCount)
			{
				astAwards = new ResAward[bAwardCount];
				for(int k1 = 0; k1<bAwardCount; ++k1)
				{
					astAwards[k1] = new ResAward();
				}
			}
 

			for(int i = 0; i < (int)bAwardCount; ++ i)
			{

			_error = astAwards[i].unpack( ref srcBuf, cutVer );
			if (_error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		}

			TransferData();
			return _error;
		}
	}
}

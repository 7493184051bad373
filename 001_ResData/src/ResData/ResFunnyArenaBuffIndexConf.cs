/*
 * Reads an index ID and a count-prefixed list of ResBuff records from a TDR read buffer. The count
 * byte is capped at 3. The array grows only when the count exceeds its current length, and each of
 * the first bBuffCnt entries then unpacks itself from the same buffer with the normalized cut
 * version.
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
	public class ResFunnyArenaBuffIndexConf
	{
		public static readonly TdrUInt32 BASEVERSION = 1;
		public static readonly TdrUInt32 CURRVERSION = 1;
		public TdrUInt32 dwIndexID;
		public TdrUInt8 bBuffCnt;
		/// <summary>
		/// Starts with one default ResBuff; only entries below bBuffCnt are filled by the latest
		/// unpack, and a count of 0 leaves the array untouched.
		/// </summary>
		public ResBuff[] astBuff;

		public ResFunnyArenaBuffIndexConf(){
		astBuff = new ResBuff[1];
		astBuff[0] = new ResBuff();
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

			_error = srcBuf.readUInt32( ref dwIndexID ); 
			if (_error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = srcBuf.readUInt8( ref bBuffCnt ); 
			if (_error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
					if (3 < bBuffCnt)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// Example: on a fresh object with bBuffCnt 2, the length-1 array is replaced by two
			// new ResBuff objects; with bBuffCnt 1 the existing element is reused.
			if (astBuff.Length < bBuffCnt)
			{
				astBuff = new ResBuff[bBuffCnt];
				for(int k1 = 0; k1<bBuffCnt; ++k1)
				{
					astBuff[k1] = new ResBuff();
				}
			}
 

			for(int i = 0; i < (int)bBuffCnt; ++ i)
			{

			_error = astBuff[i].unpack( ref srcBuf, cutVer );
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

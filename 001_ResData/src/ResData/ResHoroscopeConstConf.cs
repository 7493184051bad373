/*
 * Holds one record of numeric settings and one text, filled from a TDR read buffer. unpack reads
 * the uints in a fixed order, and that order defines the wire layout; the length-prefixed text
 * sits between dwCONST_SUNDRIES_POOL_CNT and dwCONST_BALL_CNT. The text is read into a private
 * byte array. TransferData decodes it into the public string only after every read succeeds. Any
 * failure returns its error at once and keeps the fields read so far.
 */
namespace ResData
{
	public class ResHoroscopeConstConf
	{
		public uint dwID;
		public uint dwCONST_BIG_CIRCLE_TIME;
		public uint dwCONST_SMALL_MAX_SPEED;
		public uint dwCONST_SMALL_MIN_SPEED;
		public uint dwCONST_ROTATION_RANGE;
		public uint dwCONST_SUPER_POOL_CNT;
		public uint dwCONST_NORMAL_POOL_CNT;
		public uint dwCONST_SUNDRIES_POOL_CNT;
		public uint dwCONST_BALL_CNT;
		public uint dwCONST_FRIEND_BALL_MAX_CNT;
		public uint dwCONST_BALL_MAX_CNT;
		public uint dwCONST_GAME_TIME;
		public uint dwCONST_EXP_PER_BALL;
		public uint dwCONST_FRIEND_AWARD_MAX_CNT;
		public uint dwCONST_EXTRA2_RATE;
		public uint dwCONST_EXTRA3_RATE;
		public uint dwCONST_BUFF_2_EXTRA2_RATE;
		public uint dwCONST_BUFF_3_EXTRA3_RATE;
		public uint dwCONST_SELECTION_SIZE;
		public uint dwCONST_TICKET_ID;
		public uint dwCONST_MAX_SUPER_CNT;
		public uint dwCONST_LV4_EXTAR2;
		public uint dwCONST_LV_MIN;
		public uint dwCONST_LV_EXTRA_BALL;
		public uint dwCONST_LV_EXTRA_FRIEND_BALL;
		public uint dwCONST_LV_EXTRA2_RATE;
		public uint dwCONST_LV_ONECLICK;
		public uint dwCONST_MAX_INVITE;
		public ResHoroscopeConstConf()
		{
			// With a one-byte starting array, any length above 1 makes unpack allocate a fresh
			// array.
			szCONST_POOL_DISTRIBUTE_ByteArray = new byte[1];
			szCONST_POOL_DISTRIBUTE = string.Empty;
		}
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		/// <summary>
		/// Cap of 32 bytes, terminator included, on the text's length prefix.
		/// </summary>
		public static readonly uint LENGTH_szCONST_POOL_DISTRIBUTE = 32;

		private byte[] szCONST_POOL_DISTRIBUTE_ByteArray;
		public string szCONST_POOL_DISTRIBUTE;

		/// <summary>
		/// Decodes the bytes read by unpack through StringOperator.ToUtf8String into
		/// szCONST_POOL_DISTRIBUTE, then drops the array.
		/// </summary>
		private void TransferData ()
		{
			szCONST_POOL_DISTRIBUTE = Assets.Plugins.Common.StringOperator.ToUtf8String (szCONST_POOL_DISTRIBUTE_ByteArray);
			szCONST_POOL_DISTRIBUTE_ByteArray = null;
		}


		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			return iRet;
		}

		/// <summary>
		/// Returns TDR_NO_ERROR after the last field, or the first nonzero error from a read or a
		/// string check. cutVer is normalised but not used again here, since this record reads no
		/// nested records.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			// A cutVer of 0 or above CURRVERSION becomes CURRVERSION. With both versions at 1, any
			// input ends as 1 (e.g. 0 -> 1, 5 -> 1), so the too-small branch below is not taken.
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			iRet = srcBuf.readUInt32(ref this.dwID);
			if ( iRet != 0 )
			{
				return iRet;
			}

			iRet = srcBuf.readUInt32(ref this.dwCONST_BIG_CIRCLE_TIME);
			if ( iRet != 0 )
			{
				return iRet;
			}

			iRet = srcBuf.readUInt32(ref this.dwCONST_SMALL_MAX_SPEED);
			if ( iRet != 0 )
			{
				return iRet;
			}

			iRet = srcBuf.readUInt32(ref this.dwCONST_SMALL_MIN_SPEED);
			if ( iRet != 0 )
			{
				return iRet;
			}

			iRet = srcBuf.readUInt32(ref this.dwCONST_ROTATION_RANGE);
			if ( iRet != 0 )
			{
				return iRet;
			}

			iRet = srcBuf.readUInt32(ref this.dwCONST_SUPER_POOL_CNT);
			if ( iRet != 0 )
			{
				return iRet;
			}

			iRet = srcBuf.readUInt32(ref this.dwCONST_NORMAL_POOL_CNT);
			if ( iRet != 0 )
			{
				return iRet;
			}

			iRet = srcBuf.readUInt32(ref this.dwCONST_SUNDRIES_POOL_CNT);
			if ( iRet != 0 )
			{
				return iRet;
			}

			// The text arrives as a uint byte count that includes the trailing zero, then that
			// many bytes; e.g. a two-letter text arrives as 3, then two bytes and a 0.
			uint stringLen0=0; iRet = srcBuf.readUInt32(ref stringLen0);
			if ( iRet != 0 )
			{
				return iRet;
			}

			// This runs before the size cap, so a length beyond the bytes left reports
			// TDR_ERR_SHORT_BUF_FOR_READ even when it also exceeds 32.
			if(stringLen0 > srcBuf.getLeftSize()) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}

			// The array only grows. A length within its current size reuses it, a length up to 32
			// gets an array of exactly that size, and anything larger fails. From the initial
			// array, a length of 20 allocates 20 bytes and 40 fails.
			if(stringLen0 > szCONST_POOL_DISTRIBUTE_ByteArray.GetLength(0))
			{
				if (stringLen0 <= LENGTH_szCONST_POOL_DISTRIBUTE)
				{
					szCONST_POOL_DISTRIBUTE_ByteArray = new byte[stringLen0];
				}
				else
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
			}

			// Zero skips the growth branch (0 is not above 1) and is rejected here, as even an
			// empty text needs its terminator byte.
			if (1 > stringLen0)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

			iRet = srcBuf.readCString(ref szCONST_POOL_DISTRIBUTE_ByteArray, (int)stringLen0);
			if ( iRet != 0 )
			{
				return iRet;
			}
			// The byte at the declared length minus one must be the terminator, e.g. a length of 3
			// needs its third byte to be 0.
			if (0 != szCONST_POOL_DISTRIBUTE_ByteArray[stringLen0-1])
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			// cstrlen counts the bytes before the first zero, so a valid text gives cstrlen + 1 =
			// length. For example, 'a','b',0 gives 2 + 1 = 3 and passes, while 'a',0,'b',0 with
			// length 4 gives 1 + 1 = 2 and fails.
			int stringLpszLen0 = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szCONST_POOL_DISTRIBUTE_ByteArray) + 1;
			if ( stringLen0 != stringLpszLen0 )
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			iRet = srcBuf.readUInt32(ref this.dwCONST_BALL_CNT);
			if ( iRet != 0 )
			{
				return iRet;
			}

			iRet = srcBuf.readUInt32(ref this.dwCONST_FRIEND_BALL_MAX_CNT);
			if ( iRet != 0 )
			{
				return iRet;
			}

			iRet = srcBuf.readUInt32(ref this.dwCONST_BALL_MAX_CNT);
			if ( iRet != 0 )
			{
				return iRet;
			}

			iRet = srcBuf.readUInt32(ref this.dwCONST_GAME_TIME);
			if ( iRet != 0 )
			{
				return iRet;
			}

			iRet = srcBuf.readUInt32(ref this.dwCONST_EXP_PER_BALL);
			if ( iRet != 0 )
			{
				return iRet;
			}

			iRet = srcBuf.readUInt32(ref this.dwCONST_FRIEND_AWARD_MAX_CNT);
			if ( iRet != 0 )
			{
				return iRet;
			}

			iRet = srcBuf.readUInt32(ref this.dwCONST_EXTRA2_RATE);
			if ( iRet != 0 )
			{
				return iRet;
			}

			iRet = srcBuf.readUInt32(ref this.dwCONST_EXTRA3_RATE);
			if ( iRet != 0 )
			{
				return iRet;
			}

			iRet = srcBuf.readUInt32(ref this.dwCONST_BUFF_2_EXTRA2_RATE);
			if ( iRet != 0 )
			{
				return iRet;
			}

			iRet = srcBuf.readUInt32(ref this.dwCONST_BUFF_3_EXTRA3_RATE);
			if ( iRet != 0 )
			{
				return iRet;
			}

			iRet = srcBuf.readUInt32(ref this.dwCONST_SELECTION_SIZE);
			if ( iRet != 0 )
			{
				return iRet;
			}

			iRet = srcBuf.readUInt32(ref this.dwCONST_TICKET_ID);
			if ( iRet != 0 )
			{
				return iRet;
			}

			iRet = srcBuf.readUInt32(ref this.dwCONST_MAX_SUPER_CNT);
			if ( iRet != 0 )
			{
				return iRet;
			}

			iRet = srcBuf.readUInt32(ref this.dwCONST_LV4_EXTAR2);
			if ( iRet != 0 )
			{
				return iRet;
			}

			iRet = srcBuf.readUInt32(ref this.dwCONST_LV_MIN);
			if ( iRet != 0 )
			{
				return iRet;
			}

			iRet = srcBuf.readUInt32(ref this.dwCONST_LV_EXTRA_BALL);
			if ( iRet != 0 )
			{
				return iRet;
			}

			iRet = srcBuf.readUInt32(ref this.dwCONST_LV_EXTRA_FRIEND_BALL);
			if ( iRet != 0 )
			{
				return iRet;
			}

			iRet = srcBuf.readUInt32(ref this.dwCONST_LV_EXTRA2_RATE);
			if ( iRet != 0 )
			{
				return iRet;
			}

			iRet = srcBuf.readUInt32(ref this.dwCONST_LV_ONECLICK);
			if ( iRet != 0 )
			{
				return iRet;
			}

			iRet = srcBuf.readUInt32(ref this.dwCONST_MAX_INVITE);
			if ( iRet != 0 )
			{
				return iRet;
			}

			// Runs only after the last uint is read, so a failed unpack leaves
			// szCONST_POOL_DISTRIBUTE at its previous value.
			TransferData();

			return iRet;
		}
	}
}

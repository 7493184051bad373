/*
 * Decodes one grade entry from a TdrReadBuf: a grade ID, two length-prefixed zero-terminated byte
 * strings, then a run of UInt32 fields with one byte-sized field among them. unpack fills the
 * public fields strictly in declaration order and returns at the first error, so a failed call can
 * leave earlier fields updated and later ones untouched. The two strings are first staged in
 * private byte arrays. TransferData turns them into the public string fields only as the last step
 * of a fully successful unpack, then drops the arrays.
 */
using System;
using tsf4g_tdr_csharp;

namespace ResData
{
    [Serializable]
    public class ResFairArenaGradeCfg
    {
        public static readonly UInt32 BASEVERSION = 1;
		public static readonly UInt32 CURRVERSION = 1;
		/// <summary>
		/// These are upper bounds on each string's declared length, terminator included; unpack
		/// rejects a longer prefix with TDR_ERR_STR_LEN_TOO_BIG.
		/// </summary>
		public static readonly UInt32 LENGTH_szGradeTilte = 32;
		public static readonly UInt32 LENGTH_szIcon = 32;
        public UInt32 dwGradeId;
		/// <summary>
		/// These hold the raw string bytes as read from the buffer, kept only between the read and
		/// the UTF-8 conversion in TransferData.
		/// </summary>
		private Byte[] szGradeTilte_ByteArray;
		private Byte[] szIcon_ByteArray;
        public UInt32 dwPointLower;
        public UInt32 dwPointUpper;
        public UInt32 dwNewSeasonPoint;
        public UInt32 dwMatchCoefficient;
        public UInt32 dwMatchTimeCoefficient;
        public UInt32 dwMatchGradeCoefficientA;
        public UInt32 dwMatchWinStreakCoefficientB;
        public UInt32 dwMatchLoseStreakCoefficientC;
        public Byte bMaxMatrixNum;
        public UInt32 dwHpAdditionRatio;
        public UInt32 dwWinDropID;
        public UInt32 dwLoseDropID;
        public UInt32 dwEachDayMaxSkinCoinNum;
        public UInt32 dwWeekAwardGiftId;
        public UInt32 dwSeasonAwardGiftId;
        public UInt32 dwBattleScene;
        public UInt32 dwWinAppendCoe;
        public UInt32 dwLoseSubCoe;
		/// <summary>
		/// Readable forms of the two byte strings; they stay empty until an unpack runs to the end.
		/// </summary>
		public string szGradeTilte;
		public string szIcon;
        public ResFairArenaGradeCfg()
        {
			// Starting with one-byte arrays lets a declared length of 1 reuse the array, while any
			// longer string gets a new array sized to its prefix.
			szGradeTilte_ByteArray = new Byte[1];
			szIcon_ByteArray = new Byte[1];
			szGradeTilte = string.Empty;
			szIcon = string.Empty;
		}

        private void TransferData()
        {
			// Each array is converted and then set to null, so afterwards only the string fields
			// hold the text.
			szGradeTilte = Assets.Plugins.Common.StringOperator.ToUtf8String(szGradeTilte_ByteArray);
			this.szGradeTilte_ByteArray = null;
			szIcon = Assets.Plugins.Common.StringOperator.ToUtf8String(szIcon_ByteArray);
			this.szIcon_ByteArray = null;
		}

        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
        }

        public TdrError.ErrorType unpack(ref  TdrReadBuf srcBuf, UInt32 cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0, or one above CURRVERSION, is replaced by CURRVERSION; with both
            // versions at 1, an input of 3 becomes 1 and the base check below passes.
            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readUInt32(ref dwGradeId);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                 return iRet;
            }

            // Each string is preceded by a UInt32 byte count that includes its terminating zero.
            UInt32 szGradeTilte_Length = 0;
            iRet = srcBuf.readUInt32(ref szGradeTilte_Length);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // The count is checked against the bytes left before any allocation, so an oversized
            // prefix fails with TDR_ERR_SHORT_BUF_FOR_READ instead of allocating.
            if (szGradeTilte_Length > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

            // The array grows only when the count exceeds its current size, and only up to
            // LENGTH_szGradeTilte; for example, 20 allocates 20 bytes while 40 returns
            // TDR_ERR_STR_LEN_TOO_BIG.
            if (szGradeTilte_Length > szGradeTilte_ByteArray.GetLength(0))
            {
                if (szGradeTilte_Length <= LENGTH_szGradeTilte)
                {
				    szGradeTilte_ByteArray = new Byte[szGradeTilte_Length];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
			// A count of 0 fails here; it needed no allocation because the one-byte array already
			// passed the size check above.
			if(1 > szGradeTilte_Length)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

            // On the paths above, the count reaching this call is between 1 and 32, so the cast to
            // int keeps its value.
            iRet = srcBuf.readCString(ref szGradeTilte_ByteArray, (int)szGradeTilte_Length);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // The last declared byte must be the zero terminator; a string sent without one fails
            // with TDR_ERR_STR_LEN_CONFLICT.
            if ((byte)0 != this.szGradeTilte_ByteArray[szGradeTilte_Length - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            // The declared count must equal cstrlen of the array plus one; a count of 6 passes
            // only when cstrlen reports 5.
            if (szGradeTilte_Length != (TdrTypeUtil.cstrlen(this.szGradeTilte_ByteArray) + 1))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The icon string goes through the same prefix, bounds, terminator and length checks,
            // with LENGTH_szIcon as its cap.
            UInt32 szIcon_Length = 0;
            iRet = srcBuf.readUInt32(ref szIcon_Length);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (szIcon_Length > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

            if (szIcon_Length > szIcon_ByteArray.GetLength(0))
            {
                if (szIcon_Length <= LENGTH_szIcon)
                {
				    szIcon_ByteArray = new Byte[szIcon_Length];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
			if(1 > szIcon_Length)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

            iRet = srcBuf.readCString(ref szIcon_ByteArray, (int)szIcon_Length);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if ((byte)0 != this.szIcon_ByteArray[szIcon_Length - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            if (szIcon_Length != (TdrTypeUtil.cstrlen(this.szIcon_ByteArray) + 1))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The remaining fields are fixed-size reads with no range checks, so any value the
            // buffer holds is stored as it is.
            iRet = srcBuf.readUInt32(ref dwPointLower);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                 return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwPointUpper);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                 return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwNewSeasonPoint);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                 return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwMatchCoefficient);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                 return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwMatchTimeCoefficient);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                 return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwMatchGradeCoefficientA);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                 return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwMatchWinStreakCoefficientB);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                 return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwMatchLoseStreakCoefficientC);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                 return iRet;
            }

            // bMaxMatrixNum is the only one-byte field, read with readUInt8 between the UInt32
            // fields.
            iRet = srcBuf.readUInt8(ref bMaxMatrixNum);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                 return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwHpAdditionRatio);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                 return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwWinDropID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                 return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwLoseDropID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                 return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwEachDayMaxSkinCoinNum);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                 return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwWeekAwardGiftId);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                 return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwSeasonAwardGiftId);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                 return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwBattleScene);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                 return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwWinAppendCoe);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                 return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwLoseSubCoe);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                 return iRet;
            }

		    // This is reached only after every field read succeeds, so the string fields change
		    // only on a complete decode.
		    TransferData();

            return iRet;

        }
    }
}

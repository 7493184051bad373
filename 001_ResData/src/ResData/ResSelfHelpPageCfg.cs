/*
 * Decodes one page entry from a TdrReadBuf: an ID followed by three length-prefixed
 * zero-terminated strings, szTitle, szInfo and szPathInfo. Each string's bytes are bounds-checked,
 * read into a private byte array and verified before the next prefix is read. After the last
 * string passes, TransferData turns all three arrays into the public strings and drops the arrays.
 * Any earlier error returns at once and leaves the strings unchanged.
 */
using System;
using tsf4g_tdr_csharp;

namespace ResData
{
    [Serializable]
    public class ResSelfHelpPageCfg
    {
        public static readonly UInt32 BASEVERSION = 1;
		public static readonly UInt32 CURRVERSION = 1;
		/// <summary>
		/// These are per-string caps, terminator included; szInfo allows up to 2048 bytes, while
		/// szTitle allows 32 and szPathInfo 64.
		/// </summary>
		public static readonly UInt32 LENGTH_szTitle = 32;
		public static readonly UInt32 LENGTH_szInfo = 2048;
		public static readonly UInt32 LENGTH_szPathInfo = 64;
        public UInt32 dwID;
		/// <summary>
		/// These hold the raw bytes for each string; an array is replaced by a right-sized one when
		/// a longer prefix arrives and set to null by TransferData.
		/// </summary>
		private Byte[] szTitle_ByteArray;
		private Byte[] szInfo_ByteArray;
		private Byte[] szPathInfo_ByteArray;
		public string szTitle;
		public string szInfo;
		public string szPathInfo;
        public ResSelfHelpPageCfg()
        {
			// One-byte starting arrays mean a prefix of 1 needs no allocation.
			szTitle_ByteArray = new Byte[1];
			szInfo_ByteArray = new Byte[1];
			szPathInfo_ByteArray = new Byte[1];
			szTitle = string.Empty;
			szInfo = string.Empty;
			szPathInfo = string.Empty;
		}

        private void TransferData()
        {
			// Each conversion is followed by clearing its array, leaving the strings as the only
			// copy of the text.
			szTitle = Assets.Plugins.Common.StringOperator.ToUtf8String(szTitle_ByteArray);
			this.szTitle_ByteArray = null;
			szInfo = Assets.Plugins.Common.StringOperator.ToUtf8String(szInfo_ByteArray);
			this.szInfo_ByteArray = null;
			szPathInfo = Assets.Plugins.Common.StringOperator.ToUtf8String(szPathInfo_ByteArray);
			this.szPathInfo_ByteArray = null;
		}

        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
        }

        public TdrError.ErrorType unpack(ref  TdrReadBuf srcBuf, UInt32 cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0, or one above CURRVERSION, is replaced by CURRVERSION, so with both
            // versions at 1 every input is treated as 1.
            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readUInt32(ref dwID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                 return iRet;
            }

            UInt32 szTitle_Length = 0;
            iRet = srcBuf.readUInt32(ref szTitle_Length);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // Checking against getLeftSize first means a prefix larger than the rest of the buffer
            // fails before any array is created.
            if (szTitle_Length > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

            // For szTitle, a prefix of 16 allocates 16 bytes and a prefix of 33 returns
            // TDR_ERR_STR_LEN_TOO_BIG.
            if (szTitle_Length > szTitle_ByteArray.GetLength(0))
            {
                if (szTitle_Length <= LENGTH_szTitle)
                {
				    szTitle_ByteArray = new Byte[szTitle_Length];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
			// Zero-length prefixes reach this test because the one-byte array passes the growth
			// check untouched.
			if(1 > szTitle_Length)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

            iRet = srcBuf.readCString(ref szTitle_ByteArray, (int)szTitle_Length);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // The last declared byte has to be the terminator, and the next test ties the prefix
            // to cstrlen plus one, so a prefix of 10 needs cstrlen 9.
            if ((byte)0 != this.szTitle_ByteArray[szTitle_Length - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            if (szTitle_Length != (TdrTypeUtil.cstrlen(this.szTitle_ByteArray) + 1))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            UInt32 szInfo_Length = 0;
            iRet = srcBuf.readUInt32(ref szInfo_Length);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (szInfo_Length > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

            if (szInfo_Length > szInfo_ByteArray.GetLength(0))
            {
                // szInfo can take up to 2048 bytes; a prefix of 2049 fails here even when the
                // buffer holds that many bytes.
                if (szInfo_Length <= LENGTH_szInfo)
                {
				    szInfo_ByteArray = new Byte[szInfo_Length];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
			if(1 > szInfo_Length)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

            iRet = srcBuf.readCString(ref szInfo_ByteArray, (int)szInfo_Length);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if ((byte)0 != this.szInfo_ByteArray[szInfo_Length - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            if (szInfo_Length != (TdrTypeUtil.cstrlen(this.szInfo_ByteArray) + 1))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            UInt32 szPathInfo_Length = 0;
            iRet = srcBuf.readUInt32(ref szPathInfo_Length);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (szPathInfo_Length > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

            if (szPathInfo_Length > szPathInfo_ByteArray.GetLength(0))
            {
                // szPathInfo is capped at 64 bytes and follows the same check sequence.
                if (szPathInfo_Length <= LENGTH_szPathInfo)
                {
				    szPathInfo_ByteArray = new Byte[szPathInfo_Length];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
			if(1 > szPathInfo_Length)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

            iRet = srcBuf.readCString(ref szPathInfo_ByteArray, (int)szPathInfo_Length);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if ((byte)0 != this.szPathInfo_ByteArray[szPathInfo_Length - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            if (szPathInfo_Length != (TdrTypeUtil.cstrlen(this.szPathInfo_ByteArray) + 1))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
		    // Only a run that read the ID and all three strings gets here, so the public strings
		    // change only on a full decode.
		    TransferData();

            return iRet;

        }
    }
}

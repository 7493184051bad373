/*
 * Decodes one buff entry from a TdrReadBuf: an ID, two length-prefixed zero-terminated strings,
 * two single bytes, then a third such string. Each string is read into a private byte array after
 * its length is checked against the bytes left, a per-field cap and its terminator. TransferData
 * converts all three arrays into the public strings only once every read has succeeded. The first
 * failing read ends unpack with its error code and leaves later fields as they were.
 */
using System;
using tsf4g_tdr_csharp;

namespace ResData
{
    [Serializable]
    public class ResSelfHelpBuffCfg
    {
        public static readonly UInt32 BASEVERSION = 1;
		public static readonly UInt32 CURRVERSION = 1;
		/// <summary>
		/// These cap each declared string length, terminator included: 32 bytes for szName, 256 for
		/// szInfo and 64 for szFloatText.
		/// </summary>
		public static readonly UInt32 LENGTH_szName = 32;
		public static readonly UInt32 LENGTH_szInfo = 256;
		public static readonly UInt32 LENGTH_szFloatText = 64;
        public UInt32 dwID;
		/// <summary>
		/// These are staging buffers for the raw string bytes; they live only until TransferData
		/// converts them.
		/// </summary>
		private Byte[] szName_ByteArray;
		private Byte[] szInfo_ByteArray;
        public Byte bIsNeedArrow;
        public Byte bColor;
		private Byte[] szFloatText_ByteArray;
		public string szName;
		public string szInfo;
		public string szFloatText;
        public ResSelfHelpBuffCfg()
        {
			// Starting at one byte means a declared length of 1 reuses the array, and anything
			// longer allocates an array of exactly that length.
			szName_ByteArray = new Byte[1];
			szInfo_ByteArray = new Byte[1];
			szFloatText_ByteArray = new Byte[1];
			szName = string.Empty;
			szInfo = string.Empty;
			szFloatText = string.Empty;
		}

        private void TransferData()
        {
			szName = Assets.Plugins.Common.StringOperator.ToUtf8String(szName_ByteArray);
			this.szName_ByteArray = null;
			szInfo = Assets.Plugins.Common.StringOperator.ToUtf8String(szInfo_ByteArray);
			this.szInfo_ByteArray = null;
			szFloatText = Assets.Plugins.Common.StringOperator.ToUtf8String(szFloatText_ByteArray);
			this.szFloatText_ByteArray = null;
		}

        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
        }

        public TdrError.ErrorType unpack(ref  TdrReadBuf srcBuf, UInt32 cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0, or one greater than CURRVERSION, is clamped to CURRVERSION; with both
            // versions at 1, inputs 0 and 4 both become 1.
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

            UInt32 szName_Length = 0;
            iRet = srcBuf.readUInt32(ref szName_Length);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // Comparing the prefix with getLeftSize before allocating keeps a huge prefix from
            // creating a huge array; such a prefix fails with TDR_ERR_SHORT_BUF_FOR_READ.
            if (szName_Length > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

            // For example, a prefix of 12 grows the array to 12 bytes, while a prefix of 33, with
            // enough bytes left, exceeds LENGTH_szName and returns TDR_ERR_STR_LEN_TOO_BIG.
            if (szName_Length > szName_ByteArray.GetLength(0))
            {
                if (szName_Length <= LENGTH_szName)
                {
				    szName_ByteArray = new Byte[szName_Length];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
			// A prefix of 0 is rejected only at this point, after the size checks, because the
			// one-byte array already satisfies them.
			if(1 > szName_Length)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

            iRet = srcBuf.readCString(ref szName_ByteArray, (int)szName_Length);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // The final declared byte must be zero, so a length of 1 passes only when its one byte
            // is 0.
            if ((byte)0 != this.szName_ByteArray[szName_Length - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            // The prefix must also equal cstrlen of the bytes plus one, so a prefix of 8 needs
            // cstrlen to report 7.
            if (szName_Length != (TdrTypeUtil.cstrlen(this.szName_ByteArray) + 1))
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

            // szInfo may be up to 256 bytes, but the same checks apply in the same order as for
            // szName.
            if (szInfo_Length > szInfo_ByteArray.GetLength(0))
            {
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
            // Two single-byte fields sit between szInfo and szFloatText in the buffer.
            iRet = srcBuf.readUInt8(ref bIsNeedArrow);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                 return iRet;
            }

            iRet = srcBuf.readUInt8(ref bColor);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                 return iRet;
            }

            UInt32 szFloatText_Length = 0;
            iRet = srcBuf.readUInt32(ref szFloatText_Length);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (szFloatText_Length > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

            // szFloatText is capped at LENGTH_szFloatText, 64 bytes, and is otherwise checked
            // exactly like the two strings above.
            if (szFloatText_Length > szFloatText_ByteArray.GetLength(0))
            {
                if (szFloatText_Length <= LENGTH_szFloatText)
                {
				    szFloatText_ByteArray = new Byte[szFloatText_Length];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
			if(1 > szFloatText_Length)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

            iRet = srcBuf.readCString(ref szFloatText_ByteArray, (int)szFloatText_Length);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if ((byte)0 != this.szFloatText_ByteArray[szFloatText_Length - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            if (szFloatText_Length != (TdrTypeUtil.cstrlen(this.szFloatText_ByteArray) + 1))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
		    // This is reached only when all three strings and both bytes were read, so the three
		    // strings are replaced together only after a full decode.
		    TransferData();

            return iRet;

        }
    }
}

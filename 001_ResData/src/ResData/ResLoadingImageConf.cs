/*
 * Decodes one loading image record: a 16-bit wID, a length-prefixed string of at most 256 bytes
 * including its zero terminator, and a 32-bit dwGroup. unpack reads the string into a private byte
 * array, checks its length rules, and reads dwGroup. Only then does it call TransferData, which
 * converts the bytes to szImage and drops the array. Any failed read or length check returns early
 * with that error and leaves szImage unchanged.
 */
using tsf4g_tdr_csharp;
using Assets.Plugins.Common;

namespace ResData
{
        public class ResLoadingImageConf
        {
            public static readonly uint BASEVERSION = 1;
            public static readonly uint CURRVERSION = 1;

            public ResLoadingImageConf()
            {
                szImage_ByteArray = new byte[1];
                szImage = string.Empty;
            }

    	public ushort wID;
        private byte[] szImage_ByteArray;
        /// <summary>
        /// A prefix of 256 is accepted and 257 returns TDR_ERR_STR_LEN_TOO_BIG, unless the buffer
        /// holds fewer bytes than the prefix, which is checked first.
        /// </summary>
        public static readonly uint LENGTH_szImage = 256;
	public uint dwGroup;
        public string szImage;


        private void TransferData()
        {
            szImage = StringOperator.ToUtf8String(szImage_ByteArray);
            szImage_ByteArray = null;
        }

        public TdrError.ErrorType construct()
        {
	TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			return ret;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

	    // Both version constants are 1, so any cutVer becomes 1.
	    if (0 == cutVer || CURRVERSION < cutVer)
            {
	        cutVer = CURRVERSION;
            }

	    if (BASEVERSION > cutVer)
            {
	        return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }	
            ret = srcBuf.readUInt16( ref wID);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            uint szImageStrLen = 0;
            ret = srcBuf.readUInt32( ref szImageStrLen);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            if (szImageStrLen > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            // The array is reallocated only when the prefix exceeds its current length, so the
            // initial one-byte array is reused for a prefix of 1.
            if (szImageStrLen > szImage_ByteArray.GetLength(0))
            {
                if(szImageStrLen <= LENGTH_szImage)
                {
                    szImage_ByteArray = new byte[szImageStrLen];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1 > szImageStrLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            ret = srcBuf.readCString(ref szImage_ByteArray, (int)szImageStrLen);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            // A declared length of 12 passes only if byte 11 is zero and cstrlen reports 11.
            if(szImage_ByteArray[szImageStrLen-1]!=0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int szImageActLen = TdrTypeUtil.cstrlen(szImage_ByteArray)+1;
            if(szImageStrLen != szImageActLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            ret = srcBuf.readUInt32( ref dwGroup);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            TransferData();
            return ret;
        }
    }

}

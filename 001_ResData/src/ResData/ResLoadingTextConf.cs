/*
 * Decodes one loading text record in the same layout as the image record: a 16-bit wID, a
 * zero-terminated string whose 32-bit length prefix may not exceed 256, and a 32-bit dwGroup. The
 * text bytes are held in a private array while unpack validates them. TransferData converts them
 * into szText only after dwGroup has also been read. The first failing step returns its error, so
 * a partial decode leaves szText as it was.
 */
using tsf4g_tdr_csharp;
using Assets.Plugins.Common;

namespace ResData
{
        public class ResLoadingTextConf
        {
            public static readonly uint BASEVERSION = 1;
            public static readonly uint CURRVERSION = 1;

            public ResLoadingTextConf()
            {
                szText_ByteArray = new byte[1];
                szText = string.Empty;
            }

    	public ushort wID;
        private byte[] szText_ByteArray;
        /// <summary>
        /// Limit on the length prefix, terminator included; it is checked only when the prefix
        /// exceeds the current array length.
        /// </summary>
        public static readonly uint LENGTH_szText = 256;
	public uint dwGroup;
        public string szText;


        private void TransferData()
        {
            szText = StringOperator.ToUtf8String(szText_ByteArray);
            szText_ByteArray = null;
        }

        public TdrError.ErrorType construct()
        {
	TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			return ret;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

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
            uint szTextStrLen = 0;
            ret = srcBuf.readUInt32( ref szTextStrLen);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            // Rejects a prefix longer than the unread part of the buffer, before any allocation
            // happens.
            if (szTextStrLen > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (szTextStrLen > szText_ByteArray.GetLength(0))
            {
                if(szTextStrLen <= LENGTH_szText)
                {
                    szText_ByteArray = new byte[szTextStrLen];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            // A prefix of 0 is refused because the terminator byte must be present, and index
            // strLen-1 is read below.
            if (1 > szTextStrLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            ret = srcBuf.readCString(ref szText_ByteArray, (int)szTextStrLen);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            if(szText_ByteArray[szTextStrLen-1]!=0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // cstrlen plus one must equal the prefix: with a prefix of 4, cstrlen must return 3.
            int szTextActLen = TdrTypeUtil.cstrlen(szText_ByteArray)+1;
            if(szTextStrLen != szTextActLen)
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

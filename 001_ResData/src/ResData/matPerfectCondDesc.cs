/*
 * Decodes one length-prefixed, zero-terminated text field from a TdrReadBuf into the string
 * szDesc. unpack reads a 32-bit size and checks it against the bytes left, the 128-byte cap and a
 * minimum of 1. It then reads that many bytes and requires a zero last byte and a cstrlen result
 * one less than the size. Only then does TransferData convert the bytes to a string and drop the
 * byte array; on any failure szDesc keeps its previous value.
 */
using tsf4g_tdr_csharp;
namespace ResData
{
    public class MatPerfectCondDesc
    {
        private byte[] szDesc_ByteArray;
        public string szDesc;
        public MatPerfectCondDesc()
        {
            this.szDesc_ByteArray = new byte[1];
            this.szDesc = string.Empty;
        }
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public static readonly uint LENGTH_szDesc = 128;
        void TransferData()
        {
            this.szDesc = Assets.Plugins.Common.StringOperator.ToUtf8String(this.szDesc_ByteArray);
            this.szDesc_ByteArray = null;
        }
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            uint szDescSize = 0;
            iRet = srcBuf.readUInt32(ref szDescSize);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            if ((szDescSize > srcBuf.getLeftSize()))
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            {
                // The byte array only grows, and only up to LENGTH_szDesc; a size of 1 keeps the
                // initial one-byte array. The short-buffer check above runs first, so an oversized
                // size with too few bytes left reports TDR_ERR_SHORT_BUF_FOR_READ rather than
                // TDR_ERR_STR_LEN_TOO_BIG.
                if (szDescSize > this.szDesc_ByteArray.GetLength(0))
                {
                    if (szDescSize <= LENGTH_szDesc)
                    {
                        this.szDesc_ByteArray = new byte[szDescSize];
                    }
                    else
                    {
                        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                    }
                }
            }
            if (1 > szDescSize)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref this.szDesc_ByteArray, (int)szDescSize);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            if (0 != this.szDesc_ByteArray[szDescSize - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The size counts the terminator, so a size of 4 passes only when cstrlen reports 3.
            int szDescLen = TdrTypeUtil.cstrlen(this.szDesc_ByteArray) + 1;
            if (szDescSize != szDescLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            TransferData();
            return iRet;
        }
    }
}

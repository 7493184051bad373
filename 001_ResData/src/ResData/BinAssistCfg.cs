/*
 * Decodes one assist configuration record from a TdrReadBuf. unpack reads four scalar fields, then
 * a length-prefixed string, then five nested ResFetterHero records, and stops at the first read
 * that does not return TDR_NO_ERROR. The string bytes are held in a private byte array until every
 * read has succeeded. Only then does TransferData convert them into the public string. construct
 * does no work and reports success.
 */
using tsf4g_tdr_csharp;
using Assets.Plugins.Common;

namespace ResData
{
        public class BinAssistCfg
        {
            /// <summary>
            /// Both version constants are 1, so unpack turns any cutVer into 1; for example, 0 and
            /// 5 both become 1 before the base check.
            /// </summary>
            public static readonly uint BASEVERSION = 1;
            public static readonly uint CURRVERSION = 1;

            /// <summary>
            /// Sizes the hero array to the five entries unpack reads and fills every slot, because
            /// unpack calls into each element without a null check. The one-byte array is replaced
            /// during unpack when the declared string length is larger than it.
            /// </summary>
            public BinAssistCfg()
            {
                szShowAgePath_ByteArray = new byte[1];
                szShowAgePath = string.Empty;
                astFetterHero = new ResFetterHero[5];
                for (int i = 0; i < 5; ++i)
                {
                    astFetterHero[i] = new ResFetterHero();
                }
            }

    	public ushort wFetterID;
	public byte bEnableAssist;
	public ushort wPveAssistFightProbability;
	public ushort wPvpAssistFightProbability;
	private byte[] szShowAgePath_ByteArray;
        /// <summary>
        /// Upper bound for the declared string length, terminator included: a length prefix of 32
        /// is accepted, and 33 yields TDR_ERR_STR_LEN_TOO_BIG.
        /// </summary>
        public static readonly uint LENGTH_szShowAgePath = 32;
    public ResFetterHero[] astFetterHero;
        public string szShowAgePath;


        /// <summary>
        /// Runs only as the last step of a successful unpack. On any earlier error, szShowAgePath
        /// keeps its previous value, which is string.Empty for a new instance.
        /// </summary>
        private void TransferData()
        {
            szShowAgePath = StringOperator.ToUtf8String(szShowAgePath_ByteArray);
            szShowAgePath_ByteArray = null;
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
            ret = srcBuf.readUInt16( ref wFetterID);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readUInt8( ref bEnableAssist);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readUInt16( ref wPveAssistFightProbability);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readUInt16( ref wPvpAssistFightProbability);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            uint szShowAgePathStrLen = 0;
            ret = srcBuf.readUInt32( ref szShowAgePathStrLen);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            // The buffer-size check comes before the cap check, so a prefix of 40 with 10 bytes
            // left returns TDR_ERR_SHORT_BUF_FOR_READ rather than TDR_ERR_STR_LEN_TOO_BIG.
            if (szShowAgePathStrLen > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (szShowAgePathStrLen > szShowAgePath_ByteArray.GetLength(0))
            {
                if(szShowAgePathStrLen <= LENGTH_szShowAgePath)
                {
                    szShowAgePath_ByteArray = new byte[szShowAgePathStrLen];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            // A zero prefix is refused because a string must carry at least its terminating zero
            // byte, and the index strLen-1 below needs strLen to be at least 1.
            if (1 > szShowAgePathStrLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            ret = srcBuf.readCString(ref szShowAgePath_ByteArray, (int)szShowAgePathStrLen);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            // The last declared byte must be zero, and cstrlen plus one must equal the prefix; a
            // prefix of 6 passes only when cstrlen reports 5.
            if(szShowAgePath_ByteArray[szShowAgePathStrLen-1]!=0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int szShowAgePathActLen = TdrTypeUtil.cstrlen(szShowAgePath_ByteArray)+1;
            if(szShowAgePathStrLen != szShowAgePathActLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // Each nested record reads its own fields from the current buffer position onward, so
            // the five heroes follow the string in order.
            for (int i = 0; i < 5; ++i)
            {
                ret = astFetterHero[i].unpack(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }
            TransferData();
            return ret;
        }
    }

}

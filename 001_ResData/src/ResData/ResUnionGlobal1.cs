/*
 * Decodes a record of two uint32 values followed by one length-prefixed NUL-terminated string from
 * a TDR read buffer. unpack stages the string in a private byte array and checks it against the
 * unread bytes, a 256-byte cap and its terminator. It converts the array through TransferData only
 * on full success, and that step nulls the array, so unpack expects a fresh instance.
 */
using tsf4g_tdr_csharp;


namespace ResData
{
    public class ResUnionGlobal1
    {

       	public  uint	dwID;	//ID
		public  uint	dwDigitalValue;	//数值数据
		private byte[] szStringValue_ByteArray; //字符串数据

        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
		public string szStringValue;	//字符串数据
		/// <summary>
		/// The cap counts the terminator, so at most 255 content bytes are allowed.
		/// </summary>
		public static readonly uint LENGTH_szStringValue = 256;

        public ResUnionGlobal1()
        {
            szStringValue_ByteArray = new byte[1];
			szStringValue=string.Empty;
			
        }

        private void TransferData()
        {
			szStringValue = Assets.Plugins.Common.StringOperator.ToUtf8String( szStringValue_ByteArray);
			szStringValue_ByteArray = null;

        }

        public TdrError.ErrorType construct() 
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
                    
			return iRet;
		}

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;


            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }


			iRet = srcBuf.readUInt32(ref this.dwID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref this.dwDigitalValue);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			uint u4SzStringValue_SizeInfo = 0;
			iRet = srcBuf.readUInt32(ref u4SzStringValue_SizeInfo);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if (u4SzStringValue_SizeInfo > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			// The array grows only when the prefix exceeds its length. For example, 300 returns
			// TOO_BIG, while 0 passes here and is rejected just below.
			if (u4SzStringValue_SizeInfo >szStringValue_ByteArray.GetLength(0))
			{
			    if(u4SzStringValue_SizeInfo <= LENGTH_szStringValue)
                {
    				szStringValue_ByteArray=new byte[u4SzStringValue_SizeInfo];
                }
                else
                {
				    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
			}
			if (1 > u4SzStringValue_SizeInfo)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			iRet = srcBuf.readCString(ref this.szStringValue_ByteArray, (int)u4SzStringValue_SizeInfo);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if (0 != this.szStringValue_ByteArray[u4SzStringValue_SizeInfo - 1])
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			// The prefix must equal the length up to the first NUL plus one, which rules out
			// embedded NULs: a,b,0 with a prefix of 3 passes.
			int strlenTmp = TdrTypeUtil.cstrlen(this.szStringValue_ByteArray) + 1;
			if (u4SzStringValue_SizeInfo != strlenTmp)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			TransferData();
			return iRet;
		}

	}
}

/*
 * Decodes a weapon record from a TdrReadBuf: a 32-bit dwDungeonID, then a name string and an icon
 * string. Each string is a 4-byte length that counts its terminating zero byte, followed by that
 * many bytes, and is checked against the unread bytes, its cap and its terminator. TransferData
 * converts both byte arrays into strings only after every read succeeds. Any error returns at
 * once.
 */
using tsf4g_tdr_csharp;
namespace ResData
{
	public class ResBalanceWeaponConf 
	{
		///buffer cut VERSION macro defined
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		/// <summary>
		/// Caps include the terminator: the name holds up to 31 text bytes and the icon up to 63.
		/// </summary>
		public static readonly uint LENGTH_szName = 32;
		public static readonly uint LENGTH_szIcon = 64;
		public uint dwDungeonID;
		/// <summary>
		/// Scratch arrays that unpack fills and TransferData converts into szName and szIcon, then
		/// sets to null.
		/// </summary>
		private byte[] szName_ByteArray;
		private byte[] szIcon_ByteArray;
		public string szName;
		public string szIcon;
		public ResBalanceWeaponConf()
		{
			// One-byte placeholders give unpack an array to measure; a longer declared length
			// allocates exactly that size.
			szName_ByteArray = new byte[1];
			szIcon_ByteArray = new byte[1];
			szName = string.Empty;
			szIcon = string.Empty;
		}
		
		
		private void TransferData()
		{
			szName = Assets.Plugins.Common.StringOperator.ToUtf8String(szName_ByteArray);
			this.szName_ByteArray = null;
			szIcon = Assets.Plugins.Common.StringOperator.ToUtf8String(szIcon_ByteArray);
			this.szIcon_ByteArray = null;
		}

		//construct function
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}
		
		//unpack function
		public TdrError.ErrorType unpack (ref TdrReadBuf srcBuf, uint cutVer)
		{		
		    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		    // cutVer 0 or above 1 becomes 1, so the BASEVERSION branch cannot be taken.
		    if(0 == cutVer || CURRVERSION < cutVer)
		    {
		        cutVer = CURRVERSION;
		    }
		    
		    if(BASEVERSION > cutVer)
		    {
		         return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		    }
			
		    iRet = srcBuf.readUInt32( ref dwDungeonID  );
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		    {
		        return iRet;
		    }
		
		    uint dwszNameLen = 0;
		    iRet = srcBuf.readUInt32(ref dwszNameLen);
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		    {
		        return iRet;
		    }
		    // A length larger than the unread bytes is refused before any allocation.
		    if(dwszNameLen > srcBuf.getLeftSize())
		    {
		         return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;  
		    }
		    // The array only grows: a declared 10 allocates byte[10], while 33 exceeds
		    // LENGTH_szName and returns TDR_ERR_STR_LEN_TOO_BIG.
		    if(dwszNameLen > this.szName_ByteArray.GetLength(0))
		    {
		        if(dwszNameLen <= LENGTH_szName)
		        {
		            this.szName_ByteArray = new byte[dwszNameLen];
		        }
		        else
		        {
		            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
		        }
		    }
		    // Zero is refused because an empty name still needs its terminator.
		    if (1 > dwszNameLen)
		    {
		        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		    }
		    iRet = srcBuf.readCString( ref this.szName_ByteArray, (int)dwszNameLen);
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		    {
		        return iRet;
		    }
		    if(0 != this.szName_ByteArray[dwszNameLen - 1])
		    {
		        return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;    
		    }
		    // cstrlen plus one must equal the declared length: "sw" sent as 3 passes, but a zero
		    // byte before the end fails with TDR_ERR_STR_LEN_CONFLICT.
		    int iaszNameLen = TdrTypeUtil.cstrlen(this.szName_ByteArray) + 1;
		    if (dwszNameLen != (uint)iaszNameLen)
		    {
		        return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		    }
		    uint dwszIconLen = 0;
		    iRet = srcBuf.readUInt32(ref dwszIconLen);
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		    {
		        return iRet;
		    }
		    if(dwszIconLen > srcBuf.getLeftSize())
		    {
		         return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;  
		    }
		    // The icon follows the same rule with a cap of 64, so 64 is accepted and 65 is
		    // refused.
		    if(dwszIconLen > this.szIcon_ByteArray.GetLength(0))
		    {
		        if(dwszIconLen <= LENGTH_szIcon)
		        {
		            this.szIcon_ByteArray = new byte[dwszIconLen];
		        }
		        else
		        {
		            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
		        }
		    }
		    if (1 > dwszIconLen)
		    {
		        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		    }
		    iRet = srcBuf.readCString( ref this.szIcon_ByteArray, (int)dwszIconLen);
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		    {
		        return iRet;
		    }
		    if(0 != this.szIcon_ByteArray[dwszIconLen - 1])
		    {
		        return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;    
		    }
		    int iaszIconLen = TdrTypeUtil.cstrlen(this.szIcon_ByteArray) + 1;
		    if (dwszIconLen != (uint)iaszIconLen)
		    {
		        return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		    }
		    // Only a fully successful unpack reaches this call, so on error szName and szIcon keep
		    // their previous values.
		    TransferData();
		    
		    return iRet;
		}
	}
}

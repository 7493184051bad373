/*
 * Decodes one permission entry from a TdrReadBuf: a one-byte bPost followed by exactly 32 raw
 * bytes with no length prefix. TransferData turns those bytes into szPermission and then drops the
 * byte buffer.
 */
using System;
using tsf4g_tdr_csharp;


namespace ResData
{
using uint8_t = System.Byte;
using uint16_t = System.UInt16;
using uint32_t = System.UInt32;
using uint64_t = System.UInt64;
using int8_t = System.SByte;
using int16_t = System.Int16;
using int32_t = System.Int32;
using int64_t = System.Int64;
using tdr_size_t = System.UInt64;
using tdr_ssize_t = System.Int64;
using tdr_longlong = System.Int64;
using tdr_ulonglong = System.UInt64;
using tdr_char = System.Char;
using tdr_wchar_t = System.Int32;
    public class ResUnionPermissionConfig
    {
    	public static readonly uint BASEVERSION = 1;
    	public static readonly uint CURRVERSION = 1;

        public ResUnionPermissionConfig () 
        {
            // Sized to the fixed 32-byte field so unpack can read into it by index without
            // reallocating.
            szPermission_ByteArray = new byte[32];

            szPermission = string.Empty;
        }

        private void TransferData()
        {
			szPermission = Assets.Plugins.Common.StringOperator.ToUtf8String(szPermission_ByteArray);
			szPermission_ByteArray = null;
        }
        
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }
        public uint8_t bPost;
        private byte[] szPermission_ByteArray;
        public string szPermission;
        
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            // A cutVer of 0, or anything above CURRVERSION, becomes CURRVERSION. With both at 1,
            // any request decodes as version 1.
            if ((cutVer <= 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = srcBuf.readUInt8(ref this.bPost);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

            // The loop makes exactly 32 single-byte reads, unlike the length-prefixed strings in
            // the other records. No terminator or length check is made, so all 32 bytes reach
            // TransferData.
            for (int i = 0; i < 32; i++)
            {
                ret = srcBuf.readUInt8(ref szPermission_ByteArray[i]);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
            }

			// Reached only if all 33 reads succeeded; a failure leaves szPermission unchanged.
			TransferData();
            return ret;
        }

    }
}

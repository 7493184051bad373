/*
 * Reads configuration constants from a TDR read buffer. ResConstantValue takes an integer ID and
 * an integer value. ResStringConstantValue takes an integer ID and a length-prefixed,
 * zero-terminated string capped at 256 bytes. Each unpack reads its fields in a fixed order,
 * returns the first error code it meets, and calls TransferData only after every field has been
 * read.
 */
using System;
using tsf4g_tdr_csharp;
using Assets.Plugins.Common;

namespace ResData
{
    public class ResConstantValue
    {
		public static readonly UInt32 BASEVERSION = 1;
		public static readonly UInt32 CURRVERSION = 1;

 
        public int iID;
        public int iValue;

        public ResConstantValue()
        {
        }

		private void TransferData()
		{
		}

		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;			

			return iRet;
		}

		
		/// <summary>
		/// Returns the first non-success code from the buffer; a field read before the failure
		/// keeps its new value.
		/// </summary>
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			// A cutVer of 0, or one newer than CURRVERSION, is treated as CURRVERSION, so callers
			// may pass 0 for the current layout.
			if((0==cutVer) || (CURRVERSION<cutVer))
			{
				cutVer = CURRVERSION;
			}

			if(BASEVERSION>cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			iRet = srcBuf.readInt32(ref this.iID);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readInt32(ref this.iValue);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			this.TransferData();
			
			return iRet;
		}
    }

	public class ResStringConstantValue
	{
		public static readonly UInt32 BASEVERSION = 1;
		public static readonly UInt32 CURRVERSION = 1;

		public static readonly UInt32 LENGTH_szValue = 256;


		public int iID;
		private byte[] szValue_ByteArray;
		public string szValue;

		public ResStringConstantValue()
		{
			this.szValue_ByteArray = new byte[1];

			this.szValue = string.Empty;
		}

		private void TransferData()
		{
			this.szValue = StringOperator.ToUtf8String(this.szValue_ByteArray);
			this.szValue_ByteArray = null;
		}

		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;			

			return iRet;
		}

		
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			if((0==cutVer) || (CURRVERSION<cutVer))
			{
				cutVer = CURRVERSION;
			}

			if(BASEVERSION>cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			iRet = srcBuf.readInt32(ref this.iID);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// The string arrives as a UInt32 byte count that includes the terminating zero,
			// followed by that many bytes.
			UInt32 szValueLen = 0;
			iRet = srcBuf.readUInt32(ref szValueLen);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if((int)szValueLen > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			
			// The array grows only when the prefix exceeds its length, and never past
			// LENGTH_szValue. A prefix of 300 returns TDR_ERR_STR_LEN_TOO_BIG, while 256 allows
			// 255 characters plus the terminator.
			if((int)szValueLen > this.szValue_ByteArray.GetLength(0))
			{
				if(LENGTH_szValue >= szValueLen)
				{
					this.szValue_ByteArray = new byte[szValueLen];
				}			
				else
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;				
				}			
			}
			if(1 > szValueLen)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			iRet = srcBuf.readCString(ref this.szValue_ByteArray, (int)szValueLen);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;				
			}
			if((byte)'\0' != this.szValue_ByteArray[szValueLen-1])
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			// The cstrlen count plus one must equal the prefix. For a prefix of 6 holding "hello"
			// and its terminator, 5 + 1 = 6 passes. An earlier zero byte gives a smaller count and
			// TDR_ERR_STR_LEN_CONFLICT.
			int szValueValueLen = TdrTypeUtil.cstrlen(this.szValue_ByteArray)+1;
			if(szValueLen != szValueValueLen)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			
			this.TransferData();
			
			return iRet;
		}
	}
}

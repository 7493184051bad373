/*
 * Decodes one chest configuration row from a TdrReadBuf as eight unsigned 32-bit fields read back
 * to back in declaration order, from dwID to dwDropID. The first failing read's TdrError is
 * returned, and the fields after it keep their previous values.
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
    public class ResUnionChestConfig
    {
    	public static readonly uint BASEVERSION = 1;
    	public static readonly uint CURRVERSION = 1;

        public ResUnionChestConfig () 
        {
        }

        private void TransferData()
        {
		
		}
        
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }
        /// <summary>
        /// The field order here matches the read order in unpack. Reordering a read shifts every
        /// later value into the wrong field.
        /// </summary>
        public uint32_t dwID;
        public uint32_t dwTypeID;
        public uint32_t dwCount;
        public uint32_t dwPropID;
        public uint32_t dwPropCount;
        /// <summary>
        /// The minimum and maximum levels are stored as read; unpack does not compare them or check
        /// their range.
        /// </summary>
        public uint32_t dwMinLevel;
        public uint32_t dwMaxLevel;
        public uint32_t dwDropID;
        
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            // A cutVer of 0, or anything above CURRVERSION, becomes CURRVERSION. With both
            // versions at 1, any request decodes as version 1.
            if ((cutVer <= 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = srcBuf.readUInt32(ref this.dwID);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

            ret = srcBuf.readUInt32(ref this.dwTypeID);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

            ret = srcBuf.readUInt32(ref this.dwCount);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

            ret = srcBuf.readUInt32(ref this.dwPropID);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

            ret = srcBuf.readUInt32(ref this.dwPropCount);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

            ret = srcBuf.readUInt32(ref this.dwMinLevel);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

            ret = srcBuf.readUInt32(ref this.dwMaxLevel);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

            ret = srcBuf.readUInt32(ref this.dwDropID);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			// TransferData is empty for this record, so success returns TDR_NO_ERROR right after
			// dwDropID is read.
			TransferData();
            return ret;
        }

    }
}

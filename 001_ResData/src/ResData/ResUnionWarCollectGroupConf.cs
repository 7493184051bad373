/*
 * Decodes one collect-group row from a TdrReadBuf as eleven fixed-width fields: six signed 32-bit
 * values and five unsigned bytes, read strictly in declaration order. The first failing read's
 * error is returned, and the later fields keep their old values.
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
    public class ResUnionWarCollectGroupConf
    {
    	public static readonly uint BASEVERSION = 1;
    	public static readonly uint CURRVERSION = 1;

        public ResUnionWarCollectGroupConf () 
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
        /// The wire layout is the read order in unpack. Six fields take 32-bit signed reads and
        /// five take one-byte reads, so changing a field's width shifts every later value.
        /// </summary>
        public int32_t iId;
        public int32_t iGroupId;
        public int32_t iProbability;
        public uint8_t bShowRefreshTips;
        public uint8_t bShowCollectTips;
        public int32_t iDropID;
        public int32_t iCollectTime;
        public uint8_t bType;
        public uint8_t bSPCollectAward;
        /// <summary>
        /// This one-byte field is read separately, after bSPCollectAward; it is not filled from
        /// iGroupId.
        /// </summary>
        public uint8_t bGroupID;
        /// <summary>
        /// Declared as int, the same type as int32_t, so readInt32 fills it directly.
        /// </summary>
        public int iCollectAbtain;
        
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            // A cutVer of 0, or anything above CURRVERSION, becomes CURRVERSION. With both at 1,
            // every request decodes as version 1.
            if ((cutVer <= 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = srcBuf.readInt32(ref this.iId);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

            ret = srcBuf.readInt32(ref this.iGroupId);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

            ret = srcBuf.readInt32(ref this.iProbability);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

            // The flag fields use readUInt8. Reading one of them with a 32-bit read would misalign
            // all following fields.
            ret = srcBuf.readUInt8(ref this.bShowRefreshTips);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

            ret = srcBuf.readUInt8(ref this.bShowCollectTips);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

            ret = srcBuf.readInt32(ref this.iDropID);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

            ret = srcBuf.readInt32(ref this.iCollectTime);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

            ret = srcBuf.readUInt8(ref this.bType);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

            ret = srcBuf.readUInt8(ref this.bSPCollectAward);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

            ret = srcBuf.readUInt8(ref this.bGroupID);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

            ret = srcBuf.readInt32(ref this.iCollectAbtain);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			// TransferData is empty here, so success returns TDR_NO_ERROR right after
			// iCollectAbtain.
			TransferData();
            return ret;
        }

    }
}

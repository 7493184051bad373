/*
 * Decodes a select-map record and its map entries from a TDR read buffer, filling public fields in
 * place. ResLibraSelectMap.unpack reads two bytes of settings after the ID, then a
 * length-prefixed, zero-terminated string into a private byte buffer, then a count byte. That
 * count sets how many ResLibraMapDesc entries it decodes, one unpack call each on the same buffer,
 * so the read position moves through them in order. Any failed read or check returns its error at
 * once, and fields already read keep their new values. TransferData turns the bytes into the
 * public string only after the whole record has been read.
 */
using tsf4g_tdr_csharp;
using Assets.Plugins.Common;

namespace ResData
{
    public class ResLibraMapDesc
    {
        public ushort wID;
        public ushort wProbabilit;
        public byte bMaxStep;
        public ResLibraMapDesc()
        {
        }
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        /// <summary>
        /// There are no string fields to convert, so this hook does nothing; unpack still calls it
        /// as its last step, as the string-bearing classes do.
        /// </summary>
        void TransferData()
        {
            return ;
        }
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0 or above CURRVERSION becomes CURRVERSION. Both version constants are
            // 1, so inputs 0, 1 and 5 all become 1, and the check below only fails if the
            // constants are changed.
            if (cutVer == 0 ||cutVer > CURRVERSION)
            {
                cutVer = CURRVERSION;
            }
            if (cutVer < BASEVERSION)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            ret = srcBuf.readUInt16(ref this.wID);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt16(ref this.wProbabilit);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // Each entry takes five bytes in this order: two ushorts, then one byte.
            ret = srcBuf.readUInt8(ref this.bMaxStep);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            TransferData() ;
            return ret;
        }
    }

    public class ResLibraSelectMap
    {
        public ushort wID;
        public byte bDiffcult;
        public byte bLevel;
        /// <summary>
        /// Holds the raw string bytes between reading and TransferData. It starts at one byte and
        /// is replaced only when a longer string arrives.
        /// </summary>
        private byte[] szBeginEffectiveTime_ByteArray;
        public byte bMapCnt;
        public ResLibraMapDesc[] astMaps;
        public string szBeginEffectiveTime;
        public ResLibraSelectMap()
        {
            this.szBeginEffectiveTime_ByteArray = new byte[1];
            this.astMaps = new ResLibraMapDesc[1];
            this.astMaps[0] = new ResLibraMapDesc();
            this.szBeginEffectiveTime = string.Empty;
        }
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public static readonly uint LENGTH_szBeginEffectiveTime = 64;
        void TransferData()
        {
            this.szBeginEffectiveTime = StringOperator.ToUtf8String(this.szBeginEffectiveTime_ByteArray);
            this.szBeginEffectiveTime_ByteArray = null;
        }
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0 ||cutVer > CURRVERSION)
            {
                cutVer = CURRVERSION;
            }
            if (cutVer < BASEVERSION)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            ret = srcBuf.readUInt16(ref this.wID);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt8(ref this.bDiffcult);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt8(ref this.bLevel);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // The length prefix counts the terminating zero byte, as the checks below require.
            uint beginEffectiveTimeLen = 0;
            ret = srcBuf.readUInt32(ref beginEffectiveTimeLen);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            if ((int)beginEffectiveTimeLen > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            // A buffer that is already big enough is reused. Otherwise a new one of exactly the
            // declared length is allocated, but only up to LENGTH_szBeginEffectiveTime (64), so a
            // declared 65 fails with TDR_ERR_STR_LEN_TOO_BIG.
            if ((int)beginEffectiveTimeLen > this.szBeginEffectiveTime_ByteArray.GetLength(0))
            {
                if (beginEffectiveTimeLen <= LENGTH_szBeginEffectiveTime)
                {
                    this.szBeginEffectiveTime_ByteArray = new byte[beginEffectiveTimeLen];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            // A length of 0 cannot hold even the terminator, so it is rejected before the len - 1
            // index below.
            if (beginEffectiveTimeLen < 1)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            ret = srcBuf.readCString(ref this.szBeginEffectiveTime_ByteArray, (int)beginEffectiveTimeLen);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            if (this.szBeginEffectiveTime_ByteArray[(int)beginEffectiveTimeLen - 1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The declared length must equal the text length plus its terminator. For "abc" the
            // prefix must be 4; the bytes "ab\0c\0" with prefix 5 give 2 + 1 = 3 and fail with
            // TDR_ERR_STR_LEN_CONFLICT.
            int realBeginEffectiveTimeLen = TdrTypeUtil.cstrlen(this.szBeginEffectiveTime_ByteArray) + 1;
            if (beginEffectiveTimeLen != realBeginEffectiveTimeLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            ret = srcBuf.readUInt8(ref this.bMapCnt);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // At most 30 entries are accepted, although the count byte could reach 255.
            if (this.bMapCnt > 30)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // The entry array only grows, and then to exactly bMapCnt. When it is already long
            // enough, entries past bMapCnt stay as they were and are not read.
            if (this.astMaps.Length < this.bMapCnt)
            {
                this.astMaps = new ResLibraMapDesc[this.bMapCnt];
                for (int i=0;i<this.bMapCnt;i++)
                {
                    this.astMaps[i] = new ResLibraMapDesc();
                }
            }
            for (int i=0;i<this.bMapCnt;i++)
            {
                ret = this.astMaps[i].unpack(ref srcBuf, cutVer);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            // Reached only when every field and entry has decoded, so szBeginEffectiveTime changes
            // only on success.
            TransferData() ;
            return ret;
        }
    }
}

/*
 * Decodes one record from a TdrReadBuf: several unsigned IDs, a three-entry ID array, two
 * length-prefixed zero-terminated strings and a nested ResCond. unpack reads these in a fixed
 * sequence that must match the record's byte layout and stops at the first non-success code. Only
 * on full success does it call TransferData, which turns the two scratch byte arrays into the
 * public szName and szBrief strings. The constructor must run first, because unpack relies on the
 * preallocated PreviousID array, the one-byte scratch arrays and the ResCond instance.
 */
namespace ResData
{
    using Assets.Plugins.Common;
    using tsf4g_tdr_csharp;

    public class MainDungeonVolumeConf
    {
        public uint dwID;
        public uint dwRegionID;
        public uint[] PreviousID;
        public uint dwOpenLevel;
        public uint dwType;
        /// <summary>
        /// Scratch buffer for the raw name bytes. It matters only between the length check in
        /// unpack and TransferData; after that, szName carries the value.
        /// </summary>
        private byte[] szName_ByteArray;
        private byte[] szBrief_ByteArray;
        public ResCond stVolumePassCond;
        public uint dwPassVolumeNpcBornID;
        public string szName;
        public string szBrief;
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        /// <summary>
        /// Upper bound on a string's byte count, including its terminating zero. A larger length
        /// prefix is rejected before any allocation.
        /// </summary>
        public static readonly uint LENGTH_szName = 120;
        public static readonly uint LENGTH_szBrief = 120;

        public MainDungeonVolumeConf()
        {
            this.PreviousID = new uint[3];
            this.szName_ByteArray = new byte[1];
            this.szBrief_ByteArray = new byte[1];
            this.stVolumePassCond = new ResCond();
            this.szName = string.Empty;
            this.szBrief = string.Empty;
        }

        /// <summary>
        /// Must run after both strings are read. It converts each scratch array with
        /// StringOperator.ToUtf8String and then drops the array reference.
        /// </summary>
        private void TransferData()
        {
            this.szName = StringOperator.ToUtf8String(this.szName_ByteArray);
            this.szName_ByteArray = null;
            this.szBrief = StringOperator.ToUtf8String(this.szBrief_ByteArray);
            this.szBrief_ByteArray = null;
        }

        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType tdr_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            return tdr_NO_ERROR;
        }

        /// <summary>
        /// Returns TDR_NO_ERROR only if every field and the nested ResCond decode. On an early
        /// return, fields already read keep their new values, while szName and szBrief keep what
        /// they held before, because TransferData is skipped.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType tdr_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            tdr_NO_ERROR = srcBuf.readUInt32(ref this.dwID);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            tdr_NO_ERROR = srcBuf.readUInt32(ref this.dwRegionID);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            // Exactly three entries are read, with no count prefix, matching the three-slot array
            // built by the constructor.
            for (int i = 0; i < 3; i++)
            {
                tdr_NO_ERROR = srcBuf.readUInt32(ref this.PreviousID[i]);
                if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tdr_NO_ERROR;
                }
            }
            tdr_NO_ERROR = srcBuf.readUInt32(ref this.dwOpenLevel);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            tdr_NO_ERROR = srcBuf.readUInt32(ref this.dwType);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            // Each string is a length prefix followed by that many bytes, and the prefix includes
            // the terminating zero.
            uint strSize = 0;
            tdr_NO_ERROR = srcBuf.readUInt32(ref strSize);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            if (strSize > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            // The scratch array grows only when the prefix exceeds its current length. For
            // example, a prefix of 121 returns TDR_ERR_STR_LEN_TOO_BIG, while a prefix of 12
            // allocates a 12-byte array.
            if (strSize > this.szName_ByteArray.GetLength(0))
            {
                if (strSize <= LENGTH_szName)
                {
                    this.szName_ByteArray = new byte[strSize];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            // This check comes after the sizing step, so a prefix of 0 leaves the one-byte array
            // untouched (0 is not above 1) and is then rejected here as TDR_ERR_STR_LEN_TOO_SMALL.
            if (1 > strSize)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            tdr_NO_ERROR = srcBuf.readCString(ref this.szName_ByteArray, (int)strSize);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            if (this.szName_ByteArray[strSize - 1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // Besides the final-zero check, the prefix must equal TdrTypeUtil.cstrlen of the array
            // plus one. Any mismatch is reported as TDR_ERR_STR_LEN_CONFLICT.
            int num2 = TdrTypeUtil.cstrlen(this.szName_ByteArray) + 1;
            if (strSize != num2)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            uint num3 = 0;
            tdr_NO_ERROR = srcBuf.readUInt32(ref num3);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            if (num3 > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (num3 > this.szBrief_ByteArray.GetLength(0))
            {
                if (num3 <= LENGTH_szBrief)
                {
                    this.szBrief_ByteArray = new byte[num3];
                }
                else
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
            }
            if (1 > num3)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            tdr_NO_ERROR = srcBuf.readCString(ref this.szBrief_ByteArray, (int)num3);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            if (this.szBrief_ByteArray[num3 - 1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int num4 = TdrTypeUtil.cstrlen(this.szBrief_ByteArray) + 1;
            if (num3 != num4)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The nested condition is read in place from the same buffer with the already clamped
            // cutVer, so its bytes sit between szBrief and dwPassVolumeNpcBornID.
            tdr_NO_ERROR = this.stVolumePassCond.unpack(ref srcBuf, cutVer);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            tdr_NO_ERROR = srcBuf.readUInt32(ref this.dwPassVolumeNpcBornID);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            this.TransferData();
            return tdr_NO_ERROR;
        }
    }
}

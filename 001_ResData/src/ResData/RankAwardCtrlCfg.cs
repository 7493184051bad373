/*
 * Holds one rank-award record made only of numeric fields and fills it from a TdrReadBuf. unpack
 * normalises the requested cut version, then reads every field in declaration order. It stops at
 * the first read that does not return TDR_NO_ERROR and passes that code back. Judging by the sizes
 * of the field types, a record takes 2+2+1+5×4+8+4+1 = 38 bytes.
 */
namespace ResData
{
    public class RankAwardCtrlCfg
    {
        /// <summary>
        /// BASEVERSION and CURRVERSION bound the cut version that unpack accepts. Both are 1 here.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public ushort wRankAwardID;
        public ushort wRankID;
        public byte bRankAwardType;
        public uint dwRankType;
        public uint dwIsFromImage;
        public uint dwAwardNumEachSecond;
        public uint dwMailConfID;
        public uint dwCycleInterval;
        public ulong tAwardTime;
        public uint dwMaxRankNum;
        public byte bLoopType;
        /// <summary>
        /// There is nothing to convert because every field is numeric. unpack calls this only after
        /// all reads succeed.
        /// </summary>
        private void TransferData()
        {
        }
        /// <summary>
        /// Returns TDR_NO_ERROR and leaves every field untouched.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType _ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return _ret;
        }
        /// <summary>
        /// The order of the reads below is the binary layout, so moving, adding or removing one
        /// shifts every later field. If a read fails, the fields read before it keep their new
        /// values and the rest keep their old ones.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(
                  ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,
                  uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType _ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // Zero, or a value above CURRVERSION, is replaced by CURRVERSION. With both constants
            // at 1, inputs 0, 1 and 7 all end as 1, so the next check passes.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            _ret = srcBuf.readUInt16(ref wRankAwardID);
            if (_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = srcBuf.readUInt16(ref wRankID);
            if (_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = srcBuf.readUInt8(ref bRankAwardType);
            if (_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = srcBuf.readUInt32(ref dwRankType);
            if (_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = srcBuf.readUInt32(ref dwIsFromImage);
            if (_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = srcBuf.readUInt32(ref dwAwardNumEachSecond);
            if (_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = srcBuf.readUInt32(ref dwMailConfID);
            if (_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = srcBuf.readUInt32(ref dwCycleInterval);
            if (_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            // This is the only 64-bit field. It sits between two 32-bit fields in the layout.
            _ret = srcBuf.readUInt64(ref tAwardTime);
            if (_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = srcBuf.readUInt32(ref dwMaxRankNum);
            if (_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = srcBuf.readUInt8(ref bLoopType);
            if (_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            TransferData();
            return _ret;
        }
    }
}

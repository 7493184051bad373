/*
 * Holds one output-limit record of thirteen numeric fields, one 16-bit and twelve 32-bit, and
 * fills it from a TdrReadBuf. unpack normalises cutVer, reads the fields in declaration order and
 * returns the first error code a read reports. With no strings there is nothing to convert
 * afterwards, so TransferData is empty. By field sizes, a record takes 2 + 12×4 = 50 bytes.
 */
namespace ResData
{
    public class ResPlayerOutputLimit
    {
        /// <summary>
        /// Bounds on the cut version unpack accepts. Both are 1 here.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public uint dwID;
        public ushort wReason;
        public uint dwType;
        public uint dwParam1;
        public uint dwParam2;
        public uint dwLevelLimitMin;
        public uint dwLevelLimitMax;
        public uint dwRechargeLimitMin;
        public uint dwRechargeLimitMax;
        public uint dwOutputSingleLimit;
        public uint dwOutputDailyLimit;
        public uint dwOutputHourLimit;
        public uint dwIsLimit;
        /// <summary>
        /// Empty because every field is numeric. unpack calls it only after all reads succeed.
        /// </summary>
        private void TransferData()
        {
        }
        /// <summary>
        /// Returns TDR_NO_ERROR without touching any field.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType _ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return _ret;
        }
        /// <summary>
        /// The reads follow the binary layout field by field. If one fails, fields read before it
        /// keep their new values and later ones keep their old values.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(
                  ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,
                  uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType _ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // Zero, or anything above CURRVERSION, becomes CURRVERSION. With both constants at 1,
            // inputs 0 and 3 both end as 1, so the following check passes.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            _ret = srcBuf.readUInt32(ref dwID);
            if (_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            // The only 16-bit field, sitting between 32-bit ones. Changing its width would shift
            // every later field.
            _ret = srcBuf.readUInt16(ref wReason);
            if (_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = srcBuf.readUInt32(ref dwType);
            if (_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = srcBuf.readUInt32(ref dwParam1);
            if (_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = srcBuf.readUInt32(ref dwParam2);
            if (_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            // Minimum and maximum pairs are stored as read. unpack does not compare them with each
            // other.
            _ret = srcBuf.readUInt32(ref dwLevelLimitMin);
            if (_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = srcBuf.readUInt32(ref dwLevelLimitMax);
            if (_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = srcBuf.readUInt32(ref dwRechargeLimitMin);
            if (_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = srcBuf.readUInt32(ref dwRechargeLimitMax);
            if (_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            // The three output limits and the flag after them are plain 32-bit reads, in this
            // order.
            _ret = srcBuf.readUInt32(ref dwOutputSingleLimit);
            if (_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = srcBuf.readUInt32(ref dwOutputDailyLimit);
            if (_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = srcBuf.readUInt32(ref dwOutputHourLimit);
            if (_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = srcBuf.readUInt32(ref dwIsLimit);
            if (_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            // Reached only when every read returned TDR_NO_ERROR, so _ret is TDR_NO_ERROR here.
            TransferData();
            return _ret;
        }
    }
}

/*
 * Reads one record of five unsigned 32-bit values from a TDR read buffer: a minimum and a maximum
 * heart cost, then three trigger rates. unpack reads them in declaration order and returns at the
 * first failed read, leaving later fields as they were; construct and TransferData do no work.
 */
using ResData;
using tsf4g_tdr_csharp;

namespace ResData
{
    public class RandomDungeonTriggerRateConf
    {
        /// <summary>
        /// Values are stored exactly as read; this record does not enforce any ordering between the
        /// minimum and the maximum.
        /// </summary>
        public uint dwHeartCostValueMin;

        public uint dwHeartCostValueMax;

        public uint dwUnderworldTriggerRate;

        public uint dwDimensionPhantomTriggerRate;

        public uint dwChestTriggerRate;

        public RandomDungeonTriggerRateConf()
        {
        }
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        private void TransferData()
        {
        }

        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // A cut version of zero or above CURRVERSION is read as version 1.
            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readUInt32(ref this.dwHeartCostValueMin);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref this.dwHeartCostValueMax);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref this.dwUnderworldTriggerRate);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref this.dwDimensionPhantomTriggerRate);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref this.dwChestTriggerRate);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // Runs only after all five values have been read; it has nothing to convert for this
            // record.
            TransferData();
            return iRet;
        }

    }
}

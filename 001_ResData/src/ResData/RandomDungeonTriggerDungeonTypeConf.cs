/*
 * Reads one record of four unsigned bytes from a TDR read buffer, in the order bDungeonType,
 * bIsFirstPass, bEventType, bBelongDungeonType. unpack returns the first failed read's error and
 * leaves the remaining fields unchanged; construct and TransferData do nothing for this record.
 */
using ResData;
using tsf4g_tdr_csharp;

namespace ResData
{
    public class RandomDungeonTriggerDungeonTypeConf
    {
        /// <summary>
        /// Each field is one byte, so its values run from 0 to 255.
        /// </summary>
        public byte bDungeonType;

        public byte bIsFirstPass;

        public byte bEventType;

        public byte bBelongDungeonType;

        public RandomDungeonTriggerDungeonTypeConf()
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
            // Any cut version of zero or above 1 becomes 1, so the layout never varies.
            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readUInt8(ref this.bDungeonType);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // Stored as a raw byte; unpack does not limit it to 0 or 1.
            iRet = srcBuf.readUInt8(ref this.bIsFirstPass);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt8(ref this.bEventType);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt8(ref this.bBelongDungeonType);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            TransferData();
            return iRet;
        }

    }
}

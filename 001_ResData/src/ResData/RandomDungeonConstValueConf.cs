/*
 * Reads one record of two signed 32-bit integers, an ID then a value, from a TDR read buffer in
 * that order, and returns the first read error. construct and TransferData do no work here, and
 * unpack maps a cut version of zero or above 1 to version 1.
 */
using ResData;
using tsf4g_tdr_csharp;

namespace ResData
{
    public class RandomDungeonConstValueConf
    {
        public int iId;

        public int iValue;

        public RandomDungeonConstValueConf()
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
            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // If this read fails, iValue is left unchanged.
            iRet = srcBuf.readInt32(ref this.iId);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref this.iValue);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            TransferData();
            return iRet;
        }

    }
}

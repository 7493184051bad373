/*
 * Stores an ID and a value as UInt32s read from a TdrReadBuf; unpack reads dwID and then dwValue,
 * and returns TDR_NO_ERROR only when both reads succeed.
 */
using System;
using tsf4g_tdr_csharp;

namespace ResData
{
    [Serializable]
    public class ResFairArenaConstantCfg
    {
        public static readonly UInt32 BASEVERSION = 1;
		public static readonly UInt32 CURRVERSION = 1;
        public UInt32 dwID;
        public UInt32 dwValue;
        public ResFairArenaConstantCfg()
        {
		}

        private void TransferData()
        {
		}

        /// <summary>
        /// construct has no fields to reset and simply reports success.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
        }

        public TdrError.ErrorType unpack(ref  TdrReadBuf srcBuf, UInt32 cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            // After the clamp above, cutVer is at least 1, so with BASEVERSION at 1, inputs such
            // as 0, 1 and 9 all pass this check.
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readUInt32(ref dwID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                 return iRet;
            }

            // A failure here leaves dwID updated but dwValue unchanged, because each field is
            // written as soon as it is read.
            iRet = srcBuf.readUInt32(ref dwValue);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                 return iRet;
            }

		    TransferData();

            return iRet;

        }
    }
}

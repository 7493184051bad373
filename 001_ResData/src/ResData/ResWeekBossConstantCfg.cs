/*
 * Decodes a constant entry from a TdrReadBuf: a 32-bit ID followed by a 32-bit value. unpack reads
 * the two fields directly into the object in that order and returns the first error the buffer
 * reports. construct and TransferData do no work here.
 */
using System;
using tsf4g_tdr_csharp;
using Assets.Plugins.Common;

namespace ResData
{
    public class ResWeekBossConstantCfg
    {
        public UInt32 dwID;
        public UInt32 dwValue;

        public static readonly UInt32 BASEVERSION = 1;
        public static readonly UInt32 CURRVERSION = 1;

        public ResWeekBossConstantCfg()
        {
        }

        private void TransferData()
        {
        }

        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType nRet = TdrError.ErrorType.TDR_NO_ERROR;

            return nRet;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            TdrError.ErrorType nRet = TdrError.ErrorType.TDR_NO_ERROR;

            // A cutVer of 0 or above CURRVERSION becomes 1, so no value from the caller triggers
            // the too-small error below.
            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            nRet = srcBuf.readUInt32(ref this.dwID);
            if (nRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return nRet;
            }

            nRet = srcBuf.readUInt32(ref this.dwValue);
            if (nRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return nRet;
            }

            TransferData();

            return nRet;
        }
    }
}

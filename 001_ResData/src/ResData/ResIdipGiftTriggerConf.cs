/*
 * Reads one gift-trigger record from a TdrReadBuf: a one-byte trigger type, then a 32-bit gift ID
 * and a 32-bit gift count, in that order. unpack returns the first read error it gets, leaving the
 * fields read before it already written. TransferData has no strings to convert and does nothing,
 * and construct only reports success.
 */
using System;
using tsf4g_tdr_csharp;
using Assets.Plugins.Common;

namespace ResData
{
    public class ResIdipGiftTriggerConf
    {
        public byte bTriggerType;
        public UInt32 dwIdipGiftID;
        public UInt32 dwIdipGiftNum;

        public static readonly UInt32 BASEVERSION = 1;
        public static readonly UInt32 CURRVERSION = 1;

        public ResIdipGiftTriggerConf()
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

            // A cutVer of 0 or above 1 is set to CURRVERSION, which is 1. Since BASEVERSION is
            // also 1, no input is refused below.
            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            nRet = srcBuf.readUInt8(ref this.bTriggerType);
            if (nRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return nRet;
            }

            nRet = srcBuf.readUInt32(ref this.dwIdipGiftID);
            if (nRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return nRet;
            }

            nRet = srcBuf.readUInt32(ref this.dwIdipGiftNum);
            if (nRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return nRet;
            }

            TransferData();

            return nRet;
        }
    }
}

/*
 * Pairs a hero ID with a UInt32 named dwMicrocosmID, both filled by unpack from a TdrReadBuf in
 * declaration order; the first failed read ends unpack with that error code.
 */
using System;
using tsf4g_tdr_csharp;

namespace ResData
{
    [Serializable]
    public class FreeHeroInfo
    {
        public static readonly UInt32 BASEVERSION = 1;
		public static readonly UInt32 CURRVERSION = 1;
        public UInt32 dwHeroID;
        public UInt32 dwMicrocosmID;
        public FreeHeroInfo()
        {
		}

        private void TransferData()
        {
		}

        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
        }

        public TdrError.ErrorType unpack(ref  TdrReadBuf srcBuf, UInt32 cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // Zero, or a version newer than CURRVERSION, is replaced by CURRVERSION, so passing 0
            // gives the same result as passing 1.
            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readUInt32(ref dwHeroID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                 return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwMicrocosmID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                 return iRet;
            }

		    // TransferData is empty here, so reaching this line only means both fields were read.
		    TransferData();

            return iRet;

        }
    }
}

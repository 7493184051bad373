/*
 * Reads one map position record from a TDR read buffer: an unsigned byte ID, then X and Y as
 * signed 32-bit integers, in that order. unpack stops at the first failed read and returns its
 * error, leaving later fields untouched; construct and TransferData do nothing.
 */
using ResData;
using tsf4g_tdr_csharp;

namespace ResData
{
    public class RandomDungeonMapPosConf
    {
        public byte bID;

        public int iPosX;

        public int iPosY;

        public RandomDungeonMapPosConf()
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
            // A cut version of zero, or any value above CURRVERSION, is treated as version 1.
            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // Because the ID is a single byte, it ranges from 0 to 255.
            iRet = srcBuf.readUInt8(ref this.bID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref this.iPosX);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref this.iPosY);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            TransferData();
            return iRet;
        }

    }
}

/*
 * Decodes a small record made of a type value and two parameters, read as three consecutive 32-bit
 * unsigned integers from a TdrReadBuf. ResBuffFactorConf unpacks three of these in a row. unpack
 * returns the first error code from any read.
 */
using tsf4g_tdr_csharp;
namespace ResData
{
    public class BuffEffectConf
    {
        public uint dwType;
        public uint[] Param;
        /// <summary>
        /// Param holds exactly the two slots that the read loop fills, so the constructor must run
        /// before unpack and its size must track the loop bound.
        /// </summary>
        public BuffEffectConf()
        {
            Param = new uint[2];
        }
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        void TransferData()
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
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = srcBuf.readUInt32(ref this.dwType);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            for (int i = 0; i < 2; i++)
            {
                iRet = srcBuf.readUInt32(ref this.Param[i]);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
            }
            TransferData();
            return iRet;
        }
    }
}

/*
 * Decodes a record of a type value and five parameters, read as six consecutive 32-bit unsigned
 * integers from a TdrReadBuf. ResBuffFactorConf unpacks one of these as its trigger condition.
 * unpack stops at the first read error and returns it.
 */
using tsf4g_tdr_csharp;
namespace ResData
{
    public class BuffTriggerConf
    {
        public uint dwType;
        public uint[] Param;
        /// <summary>
        /// Param is sized to the five values the read loop expects; a different size here would
        /// either leave values unread or index out of range.
        /// </summary>
        public BuffTriggerConf()
        {
            Param = new uint[5];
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
            for (int i = 0; i < 5; i++)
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

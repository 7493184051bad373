/*
 * Holds one union dungeon buff row, made of an ID, a 16-bit buff ID and a weight, filled from a
 * TDR read buffer. unpack reads a UInt32, a UInt16 and a UInt32 in that order and returns the
 * first read error, which leaves any earlier fields already overwritten.
 */
namespace ResData
{
    public class ResUnionDungeonBuffConf
    {
        public uint    dwID;    //全局唯一ID，方便索引
        public ushort    wBuffID;    //buffID
        public uint    dwWeight;    //权重值

        
        
        public ResUnionDungeonBuffConf() {
        }
        public static readonly uint    BASEVERSION = 1;
        public static readonly uint    CURRVERSION = 1;
        private void TransferData() {
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType construct() {
            tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return error;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
            tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0 or above CURRVERSION is lowered to CURRVERSION, which is 1, before the
            // base version check.
            if (cutVer == 0 || ((uint)CURRVERSION) < cutVer) {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            error = srcBuf.readUInt32(ref dwID);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            // wBuffID takes only 16 bits in the buffer, unlike the two 32-bit fields around it, so
            // its read width must match.
            error = srcBuf.readUInt16(ref wBuffID);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = srcBuf.readUInt32(ref dwWeight);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }

            TransferData();
            return error;
        }
    }
}

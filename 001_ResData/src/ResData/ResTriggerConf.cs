/*
 * Decodes a trigger configuration record from a TDR read buffer. The record holds an ID, a
 * function type byte, a predecessor trigger ID, a repeat byte, exactly six uint function
 * parameters and a final count. unpack reads them in that order and returns the first non-success
 * error. With no string fields, its TransferData does nothing.
 */
using tsf4g_tdr_csharp;
using Assets.Plugins.Common;

namespace ResData
{
    public class ResTriggerConf
    {
        public uint dwID;
        public byte bFuncType;
        public uint dwPreTriggerID;
        public byte bRepeat;
        public uint[] FuncParam;
        public uint dwTrigger1Cnt;
        public ResTriggerConf()
        {
            // Six parameter slots allocated up front. unpack writes into them by ref and never
            // resizes the array.
            this.FuncParam = new uint[6];
        }
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        void TransferData()
        {
            return ;
        }
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            // Every cutVer ends up as 1 here, because 0 and values above CURRVERSION are replaced
            // by CURRVERSION.
            if (cutVer == 0 ||cutVer > CURRVERSION)
            {
                cutVer = CURRVERSION;
            }
            if (cutVer < BASEVERSION)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            ret = srcBuf.readUInt32(ref this.dwID);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt8(ref this.bFuncType);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref this.dwPreTriggerID);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt8(ref this.bRepeat);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // Reads all six parameters every time. A failure at index 3 leaves indices 0 to 2 new
            // and 3 to 5 unchanged.
            for (int i=0;i<6;i++)
            {
                ret = srcBuf.readUInt32(ref this.FuncParam[i]);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            ret = srcBuf.readUInt32(ref this.dwTrigger1Cnt);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            TransferData() ;
            return ret;
        }
    }
}

/*
 * Decodes one general constant entry from a TDR read buffer as two uint values, an ID and then its
 * value, read in that order.
 */
namespace ResData
{
    public class ResGeneralConstantCfg
    {
        public readonly static uint BASEVERSION = 1;
        public readonly static uint CURRVERSION = 1;

        public uint dwID;

        public uint dwValue;

        public ResGeneralConstantCfg()
        {
        }
        /// <summary>
        /// Has no byte buffers to convert, so it does nothing; unpack still calls it as its last
        /// step.
        /// </summary>
        private void TransferData()
        {
        }
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType Error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            return Error;
        }
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType Error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // Clamps a cutVer of 0 or above CURRVERSION to CURRVERSION; both constants are 1, so
            // cutVer always ends as 1.
            if(cutVer == 0||cutVer>CURRVERSION)
            {
              cutVer = CURRVERSION;
            }
            if(cutVer<BASEVERSION)
            {
              return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
          
            Error = srcBuf.readUInt32(ref dwID);
            if (Error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                    return Error;
            }
            
            // Any read error returns at once; if only this read fails, dwID keeps the value
            // already read.
            Error = srcBuf.readUInt32(ref dwValue);
            if (Error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                    return Error;
            }
                
                       TransferData();
            return Error;
        }
    }
}

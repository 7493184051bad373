/*
 * Decodes one lottery card rule from a TDR read buffer: a uint ID, exactly two drop conditions,
 * and a drop ID, in that order. Each condition is decoded by its own unpack, given the same buffer
 * and the normalised cutVer, between the two uint reads.
 */
namespace ResData
{
    public class ResGeneralLotteryCardRule
    {
        public readonly static uint BASEVERSION = 1;
        public readonly static uint CURRVERSION = 1;

        public uint dwID;

        public ResCond[] astDropCond;

        public uint dwDropID;

        public ResGeneralLotteryCardRule()
        {
            // Both condition objects are created up front because unpack fills the existing
            // elements and never allocates them.
            astDropCond = new ResCond[2];
            for(int i = 0;i<2;++i)
            {
                astDropCond[i] = new ResCond();
            }
        }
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
            // Clamping makes cutVer 1 for every input, and that value is what the conditions
            // receive.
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
            
            
            // The count of 2 is fixed and matches the array size set in the constructor; the first
            // condition that fails ends the unpack with its error.
            for(uint i = 0;i<2;++i)
            {
                Error = astDropCond[i].unpack(ref srcBuf, cutVer);
                if (Error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return Error;
                }
            }
          
            Error = srcBuf.readUInt32(ref dwDropID);
            if (Error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                    return Error;
            }
                
                       TransferData();
            return Error;
        }
    }
}

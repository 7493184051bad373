/*
 * Decodes one lottery card basic configuration from a TDR read buffer: lottery type, lottery
 * number, a nested price record, a maximum count, and two award records. Nested records are
 * decoded by their own unpack with the same buffer and cutVer, interleaved with the uint reads in
 * field order, and the first error returned stops decoding.
 */
namespace ResData
{
    public class ResLotteryCardBasicCfg
    {
        public readonly static uint BASEVERSION = 1;
        public readonly static uint CURRVERSION = 1;

        public uint dwLotteryType;

        public uint dwLotteryNum;

        public ResPriceConf stPrice;

        public uint dwMaxLotteryNum;

        public ResAward[] astAwardInfo;

        public ResLotteryCardBasicCfg()
        {
            // The price and both award objects are allocated here because unpack only fills
            // existing instances.
            stPrice = new ResPriceConf();
            astAwardInfo = new ResAward[2];
            for(int i = 0;i<2;++i)
            {
                astAwardInfo[i] = new ResAward();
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
            // cutVer is normalised before it is passed down, so nested records receive 1 even when
            // the caller passed 0.
            if(cutVer == 0||cutVer>CURRVERSION)
            {
              cutVer = CURRVERSION;
            }
            if(cutVer<BASEVERSION)
            {
              return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
          
            Error = srcBuf.readUInt32(ref dwLotteryType);
            if (Error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                    return Error;
            }
            
          
            Error = srcBuf.readUInt32(ref dwLotteryNum);
            if (Error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                    return Error;
            }
            

            Error = stPrice.unpack(ref srcBuf, cutVer);
            if (Error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                    return Error;
            }
            
            Error = srcBuf.readUInt32(ref dwMaxLotteryNum);
            if (Error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                    return Error;
            }
            
            // Exactly two awards are read, matching the array length set in the constructor.
            for(uint i = 0;i<2;++i)
            {
                Error = astAwardInfo[i].unpack(ref srcBuf, cutVer);
                if (Error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return Error;
                }
            }            
                       // Does nothing here, since the record holds no byte buffers to convert.
                       TransferData();
            return Error;
        }
    }
}

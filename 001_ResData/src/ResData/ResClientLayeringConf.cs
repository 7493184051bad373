/*
 * Decodes one record of three unsigned 32-bit fields, dwID, dwMinCostRmbNum and dwMaxCostRmbNum,
 * from a TdrReadBuf in that order; unpack returns the first failed read's error and leaves earlier
 * fields already set.
 */
using tsf4g_tdr_csharp;

namespace ResData 
{
public class ResClientLayeringConf 
{
    public ResClientLayeringConf()
    {
    }
    public uint dwID;

    public uint dwMinCostRmbNum;

    public uint dwMaxCostRmbNum;

      public static readonly  uint BASEVERSION = 1;
      public static readonly  uint CURRVERSION = 1;

      private void TransferData()
      {
      }

      public  TdrError.ErrorType construct()
      {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;


            return iRet;
      }

      public  TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,   uint cutVer )
      {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // With both version constants at 1, every cutVer ends up as 1 (0 and 7 are both
            // clamped to 1), so the BASEVERSION test below cannot fail with these values.
            if( 0 == cutVer ||  CURRVERSION < cutVer)
            {
                  cutVer = CURRVERSION;
            }
            if( BASEVERSION > cutVer )
{
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
}

          iRet = srcBuf.readUInt32(ref dwID);
          if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
          {
              return iRet;
          }

          iRet = srcBuf.readUInt32(ref dwMinCostRmbNum);
          if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
          {
              return iRet;
          }

          iRet = srcBuf.readUInt32(ref dwMaxCostRmbNum);
          if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
          {
              return iRet;
          }

        TransferData();
        return iRet;
      }


}
}

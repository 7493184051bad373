/*
 * Decodes one record of four unsigned 32-bit fields, dwID, dwClientLayerID, dwDropId and
 * dwDropShowId, from a TdrReadBuf in that order. unpack returns the first read error and leaves
 * earlier fields set, and TransferData runs only after all four succeed.
 */
using tsf4g_tdr_csharp;

namespace ResData 
{
public class ResRefluxLoginConf 
{
    public ResRefluxLoginConf()
    {
    }
    public uint dwID;

    public uint dwClientLayerID;

    public uint dwDropId;

    public uint dwDropShowId;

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
            // A cutVer of 0 or above CURRVERSION becomes 1, so with BASEVERSION at 1 the too-small
            // error cannot be returned.
            if( 0 == cutVer ||  CURRVERSION < cutVer)
            {
                  cutVer = CURRVERSION;
            }
            if( BASEVERSION > cutVer )
{
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
}

          // Each field takes four bytes, so a full record consumes 16.
          iRet = srcBuf.readUInt32(ref dwID);
          if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
          {
              return iRet;
          }

          iRet = srcBuf.readUInt32(ref dwClientLayerID);
          if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
          {
              return iRet;
          }

          iRet = srcBuf.readUInt32(ref dwDropId);
          if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
          {
              return iRet;
          }

          iRet = srcBuf.readUInt32(ref dwDropShowId);
          if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
          {
              return iRet;
          }

        TransferData();
        return iRet;
      }


}
}

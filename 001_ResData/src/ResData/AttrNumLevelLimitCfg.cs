/*
 * Reads one 32-bit unsigned value from a TDR read buffer into dwLevelLimit through unpack, after
 * clamping the requested version; construct and TransferData do no work here.
 */
using tsf4g_tdr_csharp;

namespace ResData
{
public class AttrNumLevelLimitCfg
{
    public uint dwLevelLimit;
    public static readonly System.UInt32 BASEVERSION = 1;
    public static readonly System.UInt32 CURRVERSION = 1;
    private void TransferData()
    {
    }

    public TdrError.ErrorType construct()
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        return iRet;
    }

    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, System.UInt32 cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        // A cutVer of 0 or above CURRVERSION becomes 1, so a caller passing 0 or 7 gets the same
        // layout.
        if( 0 == cutVer || CURRVERSION < cutVer )
        {
            cutVer = CURRVERSION;
        }
        if( BASEVERSION > cutVer )
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        iRet = srcBuf.readUInt32(ref dwLevelLimit);
        if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;
        TransferData();
        return iRet;
    }

}
}

/*
 * Holds a quality byte followed by ten AttrNumLevelLimitCfg entries and unpacks them in that order
 * from one buffer. The version, already clamped here, is passed down to each entry so the whole
 * record is read as one version.
 */
using tsf4g_tdr_csharp;

namespace ResData
{
public class ResMicrocosmRefineAssistAttrNumLevelLimitConf
{
    public byte bQuality;
    public AttrNumLevelLimitCfg[] astAttrCount;
    public ResMicrocosmRefineAssistAttrNumLevelLimitConf()
    {
        // Every slot is filled here because unpack calls into each element without checking for
        // null.
        astAttrCount = new AttrNumLevelLimitCfg[10];
        for( int i = 0; i < 10; ++i )
        {
            this.astAttrCount[i] = new AttrNumLevelLimitCfg();
        }
    }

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
        if( 0 == cutVer || CURRVERSION < cutVer )
        {
            cutVer = CURRVERSION;
        }
        if( BASEVERSION > cutVer )
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        iRet = srcBuf.readUInt8(ref bQuality);
        if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;
        // Stops at the first failing entry; earlier entries keep their new values and later ones
        // keep their old.
        for (int i = 0; i < 10; ++i)
        {
           iRet = astAttrCount[i].unpack(ref srcBuf, cutVer);
           if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
               return iRet;
        }
        TransferData();
        return iRet;
    }

}
}

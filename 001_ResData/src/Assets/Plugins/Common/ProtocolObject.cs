using tsf4g_tdr_csharp;

namespace Assets.Plugins.Common
{
    /// <summary>
    /// Base of the protocol classes: a pooled object that packs itself into and unpacks itself
    /// from the TDR format. Instances come from ProtocolObjectPool.Get(CLASS_ID) and go back with
    /// Release().
    /// </summary>
    public class ProtocolObject : PooledClassObject
    {
        public virtual TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public virtual TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public virtual TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public virtual int GetClassID()
        {
            return -1;
        }
    }
}

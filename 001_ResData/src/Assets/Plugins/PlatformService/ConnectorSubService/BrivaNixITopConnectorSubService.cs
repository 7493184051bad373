/*
 * Creates and disposes PlatformBrivanixConnector instances for the platform layer. CreateConnector
 * returns a connector only when its Initialize succeeds; that Initialize also starts the
 * connection. On failure it logs and returns null. DestroyConnector uninitializes any non-null
 * connector and ignores null. Initialize and Uninitialize hold no state and do nothing.
 */
using Assets.Plugins.Common;

using BrivaNix;

namespace Assets.Plugins.PlatformService.ConnectorSubService
{
    /// <summary>
    /// Connector factory backed by PlatformBrivanixConnector.
    /// </summary>
    public class BrivaNixITopConnectorSubService : IConnectorSubService
    {
        #region IPlatformSubService
        public void Initialize()
        {
        }

        public void Uninitialize()
        {

        }
        #endregion

        public IPlatformConnector CreateConnector(ConnectorParam initParam)
        {
            PlatformBrivanixConnector connector = new PlatformBrivanixConnector();
            if (connector.Initialize(initParam))
            {
                return connector;
            }
            else
            {
                Log.LogE("BrivaNixITopConnectorSubService CreateConnector Failed");
                return null;
            }
        }

        public void DestroyConnector(IPlatformConnector conector)
        {
            if(null != conector)
            {
                conector.Uninitialize();
            }
        }
    }
}

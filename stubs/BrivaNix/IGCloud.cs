// Stand-in for the BrivaNix (GCloud) SDK: its entry point. It is started with the game's id and key, which nothing here
// needs, and makes the connectors (see stubs/Connector).
using System.Collections.Generic;

namespace BrivaNix
{
    public class IGCloud
    {
        private static readonly IGCloud s_Instance = new IGCloud();
        private readonly List<IConnector> m_Connectors = new List<IConnector>();

        public static IGCloud Instance { get { return s_Instance; } }

        public Result Initialize(InitializeInfo info)
        {
            if (info == null)
            {
                return new Result(1, "no initialize info");
            }
            return new Result(0, string.Empty);
        }

        /// <summary>Makes a TConnd connector; the other kinds (and the three options) are not offered here and give null.</summary>
        public IConnector CreateConnector(ConnectorType type, bool manualUpdate, bool autoReconnect, bool autoLogin)
        {
            if (type != ConnectorType.TConnd)
            {
                return null;
            }
            IConnector connector = new TConndConnector();
            m_Connectors.Add(connector);
            return connector;
        }

        public void DestroyConnector(IConnector connector)
        {
            if (connector != null && m_Connectors.Remove(connector))
            {
                connector.Disconnect();
            }
        }
    }
}

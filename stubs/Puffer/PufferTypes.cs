// Stand-in for the Puffer on-demand download SDK: the settings of the download manager and the factory that holds it.
namespace BrivaNix.Puffer
{
    public class PufferConfig
    {
        public string resDir = string.Empty;
        public int pufferProductId;
        public ulong maxDownloadSpeed;
        public uint maxDownTask;
        public uint maxDownloadsPerTask;
        public string pufferServerUrl = string.Empty;
        public string userId = string.Empty;
    }

    public class PufferFactory
    {
        private static readonly PufferFactory s_Instance = new PufferFactory();
        private IPufferMgrInterface m_Mgr;

        public static PufferFactory GetInstance()
        {
            return s_Instance;
        }

        public void CreatePufferMgr()
        {
            if (m_Mgr == null) m_Mgr = new PufferMgr();
        }

        public IPufferMgrInterface GetPufferMgr()
        {
            return m_Mgr;
        }

        public void ReleasePufferMgr()
        {
            m_Mgr = null;
        }
    }
}

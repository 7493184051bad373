/*
 * Settings and contracts for network connectors: encryption and key-setup choices, route types,
 * and callbacks for connect, reconnect, disconnect, errors, arriving data and route changes. A
 * connector is obtained from CreateConnector and handed back to DestroyConnector. It exposes
 * Initialize and Uninitialize, one Register and UnRegister pair per event, and Write and Read
 * methods for data and UDP data.
 */
namespace Assets.Plugins.PlatformService.ConnectorSubService
{
    /// <summary>
    /// None is 0, the default of any unassigned field of this type.
    /// </summary>
    public enum PlatformEncryptMethod
    {
        None = 0,               //不加密
        Tea = 1,                //Tea算法
        QQ = 2,                 //QQ协议加密
        Aes = 3,                 //Aes算法 不对data段加密
        Aes2 = 4,                //Aes算法 对整个报文（包含包头）加密
    }

    public enum PlatformKeyMaking
    {
        None = 0,               //不生成key
        Auth = 1,               //通过Auth生成key
        Server = 2,             //通过与server的密钥协商获取key
        RawDH = 3,              //DH协商的原始（数字、明文）版本，目前主要是avt组使用
        EncDH = 4,              //EncDH协商则是对原始版本做加密，替换掉RawDH
    }

    public enum PlatformRouteType
    {
        None = 0,               //兼容2003之前协议
        Zone = 1,           	//走zone通道
        Server = 2,         	//走server通道
    }

    public delegate void ConnectEventHandler(PlatformResult result);
    public delegate void ConnectorErrorEventHandler(PlatformResult result);
    public delegate void DisconnectEventHandler(PlatformResult result);
    /// <summary>
    /// These take no arguments; within this interface, received bytes come back only through
    /// ReadData and ReadUdpData.
    /// </summary>
    public delegate void RecvedDataHandler();
    public delegate void RecvedUdpDataHandler();
    public delegate void ReconnectEventHandler(PlatformResult result);
    public delegate void RouteChangedEventHandler(ulong serverId);
    public interface IConnectorSubService : IPlatformSubService
    {
        IPlatformConnector CreateConnector(ConnectorParam initParam);
        void DestroyConnector(IPlatformConnector conector);
    }

    public interface IPlatformConnector
    {
        ConnectorParam GetConnectionParam();
        bool Initialize(ConnectorParam param);
        void Uninitialize();

        void RegisterConnectEvent(ConnectEventHandler Event);
        void RegisterReconnectEvent(ReconnectEventHandler Event);
        void RegisterDisConnectEvent(DisconnectEventHandler Event);
        void RegisterErrorEvent(ConnectorErrorEventHandler Event);
        void RegisterRecvedDataEvent(RecvedDataHandler Event);
        void RegisterRecvedUdpDataEvent(RecvedUdpDataHandler Event);
        void RegisterRouteChangedEvent(RouteChangedEventHandler Event);	//路由器切换监听（端游）

        /// <summary>
        /// Each UnRegister method takes no handler, so it cannot pick out one handler among several
        /// for the same event.
        /// </summary>
        void UnRegisterConnectEvent();
        void UnRegisterReconnectEvent();
        void UnRegisterDisConnectEvent();
        void UnRegisterErrorEvent();
        void UnRegisterRecvedDataEvent();
        void UnRegisterRecvedUdpDataEvent();
        void UnRegisterRouteChangedEvent();

        bool WriteData(byte[] data, int len = -1);
        bool WriteUdpData(byte[] data, int len = -1);
        /// <summary>
        /// ref lets the call replace buffer with another array and set realLength for the caller.
        /// </summary>
        bool ReadData(ref byte[] buffer, ref int realLength);
        bool ReadUdpData(ref byte[] buffer, ref int realLength);
    }
}

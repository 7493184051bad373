// Stand-in for the BrivaNix (GCloud) connector: a connection to the game server, made by IGCloud.CreateConnector.
namespace BrivaNix
{
    public interface IConnector
    {
        event ResultEventHandler ConnectEvent;
        event ResultEventHandler DisconnectEvent;
        event ResultEventHandler RelayConnectEvent;
        event StateChangedEventHandler StateChangedEvent;
        event RecvedDataEventHandler RecvedDataEvent;
        event RecvedUDPDataEventHandler RecvedUDPDataEvent;
        event RouteChangedEventHandler RouteChangedEvent;

        ConnectorResult Initialize(ConnectorInitInfo info);
        void SetUserInfo(string appId, ChannelType channel, string openId, string token);
        void SetProtocolVersion(int headVersion, int bodyVersion);
        ConnectorResult Connect(ChannelType channel, string url, bool clearBuffer);
        ConnectorResult Disconnect();
        bool Write(byte[] data, int len);
        bool WriteUDP(byte[] data, int len);
        bool Read(ref byte[] buffer, ref int realLength);
        bool ReadUDP(ref byte[] buffer, ref int realLength);
    }
}

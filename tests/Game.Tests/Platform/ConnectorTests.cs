using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Assets.Plugins.PlatformService;
using Assets.Plugins.PlatformService.ConnectorSubService;
using CSProtocol;
using Game.Tests.Common;
using Xunit;
using static Game.Tests.Platform.PlatformHarness;

namespace Game.Tests.Platform
{
    public class ConnectorTests
    {
        private static byte[] PackHeartbeat(out int used)
        {
            CSCltPkg pkg = CSCltPkg.New();
            pkg.stPkgHead.wMsgID = (ushort)MGROUP_CS_MSGID.CSMSG_HEART_BEAT_REQ;
            ((CSPKG_HEART_BEAT_REQ)pkg.stPkgBody.select(pkg.stPkgHead.wMsgID)).bHeart = 1;
            byte[] buffer = new byte[1024];
            used = ProtocolTests.Pack(pkg, buffer);
            return buffer;
        }

        [Fact]
        public void ConnectorSendsAndReceivesOverTcpAndReportsARefusedConnection()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            ushort port = (ushort)((IPEndPoint)listener.LocalEndpoint).Port;
            Task echo = Task.Run(() =>
            {
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    NetworkStream stream = client.GetStream();
                    byte[] head = new byte[4];
                    stream.ReadExactly(head);
                    byte[] body = new byte[(head[0] << 24) | (head[1] << 16) | (head[2] << 8) | head[3]];
                    stream.ReadExactly(body);
                    stream.Write(head);
                    stream.Write(body);
                }
            });
            IConnectorSubService connectors = Start("EUR_US").GetConnectorSubService();
            PlatformResult? connected = null;
            bool received = false;
            ConnectorParam param = new ConnectorParam { Ip = "127.0.0.1", ConnectHandle = r => connected = r, RecvedDataHandler = () => received = true };
            param.SetVPort(port);

            IPlatformConnector connector = connectors.CreateConnector(param);
            RunFramesUntil(() => connected != null);
            Assert.Equal(PlatformResult.Success, connected);
            int used;
            byte[] packet = PackHeartbeat(out used);
            Assert.True(connector.WriteData(packet, used));
            RunFramesUntil(() => received);
            byte[] buffer = new byte[8];
            int length = 0;
            Assert.True(connector.ReadData(ref buffer, ref length));
            Assert.Equal(packet.Take(used), buffer.Take(length));
            connectors.DestroyConnector(connector);
            Assert.True(echo.Wait(5000));
            listener.Stop();

            PlatformResult? error = null;
            param = new ConnectorParam { Ip = "127.0.0.1", ErrorHandler = r => error = r };
            param.SetVPort(port);
            connector = connectors.CreateConnector(param);
            RunFramesUntil(() => error != null);
            Assert.Equal(PlatformResult.ConnectFailed, error);
            Assert.False(connector.WriteData(packet, used));
            connectors.DestroyConnector(connector);
        }
    }
}

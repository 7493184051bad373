/*
 * Drives NetworkService's lobby, proxy, lobby-world and stateless connections against an
 * in-process server through NetworkHarness. Frames are run with PlayerLoop.RunFrame and
 * RunFramesUntil while answers arrive. Each test wraps its harness in using, so the service
 * singleton and the server are disposed even when an assertion fails.
 */
using System.Collections.Generic;
using Assets.Plugins.Common;
using Assets.Plugins.PlatformService;
using Assets.Scripts.Framework;
using Assets.Scripts.Framework.EventService;
using Assets.Scripts.Framework.StatelessService;
using Assets.Scripts.Logic.Declare;
using CSProtocol;
using UnityEngine;
using Xunit;
using static Game.Tests.Platform.PlatformHarness;

namespace Game.Tests.Network
{
    public class NetworkServiceTests
    {
        /// <summary>
        /// Runs a fixed number of frames, unlike RunFramesUntil, to give time for anything else to
        /// arrive before asserting that nothing did.
        /// </summary>
        private static void RunFrames(int count)
        {
            for (int i = 0; i < count; i++)
            {
                PlayerLoop.RunFrame();
                // The short sleep gives the server's side time to answer between frames.
                System.Threading.Thread.Sleep(2);
            }
        }

        [Fact]
        public void LobbyBlockQueueWaitsForEachAnswerReconnectsAndCloses()
        {
            using (NetworkHarness net = new NetworkHarness())
            {
                NetworkService network = net.Network;
                int connected = 0;
                uint tries = 0;
                List<uint> answers = new List<uint>();
                network.RegLobbyConConnectedEvent(sender => connected++);
                network.RegLobbyConTryReconnectEvent((max, reason) => ++tries);
                // Records the client sequence number of each TSS answer, which shows which queued
                // message it answers.
                network.RegisterMsgHandler(MGROUP_CS_MSGID.SCMSG_TSS_RSP, msg => answers.Add(msg.stPkgHead.dwClientSeqNo));

                Assert.True(network.InitLobbyServerConnect(net.Param()));
                RunFramesUntil(() => connected == 1);
                network.SendLobbyMsgBlock(NetworkHarness.Request(MGROUP_CS_MSGID.CSMSG_TSS_REQ));
                // A message the server answers with nothing: the queue waits behind it.
                network.SendLobbyMsgBlock(NetworkHarness.Request(MGROUP_CS_MSGID.CSMSG_PROXY_PLAYERLOGOUT_NTF));
                network.SendLobbyMsgBlock(NetworkHarness.Request(MGROUP_CS_MSGID.CSMSG_TSS_REQ));
                // Only the first message is answered; the logout notice gets no answer, so the
                // third TSS request stays queued behind it for 20 more frames.
                RunFramesUntil(() => answers.Count == 1);
                RunFrames(20);
                Assert.Equal(new uint[] { 1 }, answers);
                Assert.True(network.IsLobbySendBlock);
                Assert.Equal(MGROUP_CS_MSGID.CSMSG_PROXY_PLAYERLOGOUT_NTF, network.LobbyBlockCltPkgType);
                uint clientSeq, serverSeq;
                network.GetCurrentLobbySeqNo(out clientSeq, out serverSeq);
                // Each of the three queued messages already took a client number, 1 to 3, so the
                // counter stands at 4; one answer has arrived, so the server number is 1.
                Assert.Equal(4u, clientSeq);
                Assert.Equal(1u, serverSeq);

                // The server drops the connection; the reconnect starts at once when asked, and the new connection sends the held message.
                net.Server.CloseConnections();
                // Waits until the service has seen the drop before asking for a reconnect.
                RunFramesUntil(() => !network.IsLobbySrvConnected);
                network.StartReconnect();
                RunFramesUntil(() => connected == 2 && answers.Count == 2);
                // One try was enough; the new connection then sent the held message, whose answer
                // carries client number 3.
                Assert.Equal(1u, tries);
                Assert.Equal(new uint[] { 1, 3 }, answers);

                // Past the most tries (3) the policy gives up.
                tries = 3;
                // The counter was set to 3 above, so the next failed try brings it to 4 and the
                // policy stops: there is no connection and no attempt in progress.
                net.Server.CloseConnections();
                RunFramesUntil(() => !network.IsLobbySrvConnected);
                network.StartReconnect();
                RunFrames(20);
                Assert.Equal(4u, tries);
                Assert.False(network.IsLobbySrvConnected || network._lobbySvr.Connecting);

                network.CloseAllServerConnect();
                Assert.False(network.IsLobbySrvConnected);
                RunFrames(20);
                // Once all connections are closed no reconnect runs, so the connect count stays at
                // 2 after 20 frames.
                Assert.Equal(2, connected);

                // Nothing listens any more: the connect fails into the reconnect policy, without an exception.
                net.Server.Dispose();
                // InitLobbyServerConnect still returns true with no listener; the failure shows
                // only later, when the attempt ends with no connection and a null connector.
                Assert.True(network.InitLobbyServerConnect(net.Param()));
                RunFramesUntil(() => !network._lobbySvr.Connecting);
                Assert.False(network.IsLobbySrvConnected);
                Assert.Null(network._lobbySvr.connector);
            }
        }

        /// <summary>
        /// The handler is private and is registered with EventService by its method name, and it
        /// records the connect type of each busy event.
        /// </summary>
        private class BusyListener
        {
            public readonly List<string> Types = new List<string>();

            private void OnBusy(EventDeclare.ConnectResultTcondBusyArg arg)
            {
                Types.Add(arg.ConnectType);
            }
        }

        [Fact]
        public void ProxyAndLobbyWorldAnswersComeBackAndARefusedProxyIsReportedBusy()
        {
            using (NetworkHarness net = new NetworkHarness())
            {
                NetworkService network = net.Network;
                int connected = 0;
                List<MGROUP_CS_MSGID> answers = new List<MGROUP_CS_MSGID>();
                network.RegProxyConConnectedEvent(sender => connected++);
                // Both connected events add to the same counter, so a count of 2 means the proxy
                // and the lobby-world connections are both up.
                network.RegLobbyWorldConConnectedEvent(sender => connected++);
                network.RegisterMsgHandler(MGROUP_CS_MSGID.SCMSG_TSS_RSP, msg => answers.Add((MGROUP_CS_MSGID)msg.stPkgHead.wMsgID));
                network.RegisterMsgHandler(MGROUP_CS_MSGID.SCMSG_REPORT_LBSINFO_RSP, msg => answers.Add((MGROUP_CS_MSGID)msg.stPkgHead.wMsgID));

                Assert.True(network.InitProxyServerConnect(net.Param()));
                Assert.True(network.InitLobbyWorldServerConnect(net.Param()));
                RunFramesUntil(() => connected == 2);
                Assert.True(network.SendProxyMsgNonBlock(NetworkHarness.Request(MGROUP_CS_MSGID.CSMSG_TSS_REQ)));
                Assert.True(network.SendLobbyWorldMsg(NetworkHarness.Request(MGROUP_CS_MSGID.CSMSG_REPORT_LBSINFO_REQ)));
                RunFramesUntil(() => answers.Count == 2);
                Assert.Contains(MGROUP_CS_MSGID.SCMSG_TSS_RSP, answers);
                Assert.Contains(MGROUP_CS_MSGID.SCMSG_REPORT_LBSINFO_RSP, answers);
                uint seq = 0;
                network.GetLastProxySvrSeq(ref seq);
                // One proxy answer has arrived, so the last proxy server sequence number is 1.
                Assert.Equal(1u, seq);

                network.CloseAllServerConnect();
                Assert.False(network.IsProxySvrConnected || network.IsLobbyWorldSvrConnected);
                BusyListener busy = new BusyListener();
                Singleton<EventService>.GetInstance().AddEventHandler(EventId.ConnectResultTcondBusy, busy, "OnBusy");
                // With the server gone, the new proxy connect is refused; the service reports this
                // as a ConnectResultTcondBusy event whose connect type is "Proxy".
                net.Server.Dispose();
                network.InitProxyServerConnect(net.Param());
                RunFramesUntil(() => busy.Types.Count == 1);
                Assert.Equal("Proxy", busy.Types[0]);
                Singleton<EventService>.GetInstance().RemoveEventHandler(busy);
            }
        }

        [Fact]
        public void StatelessTaskConnectsSendsAndStopsWhenItsTasksEnd()
        {
            using (NetworkHarness net = new NetworkHarness())
            {
                NetworkService network = net.Network;
                // The stateless address is looked up in Localize entries, so the test points it at
                // a host name and the harness server's port.
                Localize.StringDictionary["StatelessStateSvr_Publish_Domain"] = "stateless.server.example";
                Localize.StringDictionary["StatelessStateSvr_Publish_Port"] = net.Server.Port.ToString();
                // The StatelessService is recreated after the entries are set, and Localize is
                // cleared and the service destroyed at the end so other tests do not see them.
                Singleton<StatelessService>.DestroyInstance();
                StatelessService stateless = Singleton<StatelessService>.GetInstance();
                List<uint> answers = new List<uint>();
                network.RegisterMsgHandler(MGROUP_CS_MSGID.SCMSG_LOGINPROCESS_GET_EVENT_UNIQID_RSP, msg => answers.Add(msg.stPkgHead.dwServerSeqNo));

                // A pending task keeps the stateless connection wanted; the send below opens it on
                // demand and gets one answer.
                int task = stateless.AddTask();
                network.SendStatelessMessage(StatelessConnType.SCT_STATE, NetworkHarness.Request(MGROUP_CS_MSGID.CSMSG_LOGINPROCESS_GET_EVENT_UNIQID_REQ), 0);
                RunFramesUntil(() => answers.Count == 1);
                Assert.Equal(BaseConnector.State.CONNSTATE_CONNECTED, network.GetStatelessConnectorState(StatelessConnType.SCT_STATE));

                // Finishing the only task lets the service stop the connection, and after one
                // frame the connector is back to CONNSTATE_NONE.
                stateless.FinishTask(task);
                PlayerLoop.RunFrame();
                Assert.Equal(BaseConnector.State.CONNSTATE_NONE, network.GetStatelessConnectorState(StatelessConnType.SCT_STATE));
                Localize.StringDictionary.Clear();
                Singleton<StatelessService>.DestroyInstance();
            }
        }
    }
}

// Stand-in for the game server, which is not rebuilt. It listens on 127.0.0.1 only and speaks the connector stand-in's
// framing (stubs/Connector: a 4-byte big-endian length, then the packet). Each packet is unpacked as a CSCltPkg with the
// protocol's own unpack(); a request CSMSG_<X>_REQ is answered with SCMSG_<X>_RSP, a CSSvrPkg packed with pack() that
// carries the request's client sequence number (so the lobby's block queue moves on) and this connection's next server
// sequence number; the heartbeat answer carries the server time. There is no game logic: every other answer has the
// protocol's default body, and a packet that does not unpack, or names no answer, gets none. Tests may run it in-process.
using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using CSProtocol;
using tsf4g_tdr_csharp;

namespace GameServer
{
    public sealed class Server : IDisposable
    {
        private const int MaxPacketSize = 512 * 1024;

        private static readonly Dictionary<ushort, ushort> s_Answers = BuildAnswers();

        private readonly TcpListener m_Listener;
        private readonly List<TcpClient> m_Clients = new List<TcpClient>();

        /// <summary>Listens on 127.0.0.1:port (0: an ephemeral port, see Port).</summary>
        public Server(int port)
        {
            m_Listener = new TcpListener(IPAddress.Loopback, port);
            m_Listener.Start();
            Port = ((IPEndPoint)m_Listener.LocalEndpoint).Port;
            Task.Run(Accept);
        }

        public int Port { get; private set; }

        /// <summary>Closes the open connections, as a server that drops its clients does; new ones are still accepted.</summary>
        public void CloseConnections()
        {
            lock (m_Clients)
            {
                foreach (TcpClient client in m_Clients)
                {
                    client.Close();
                }
                m_Clients.Clear();
            }
        }

        public void Dispose()
        {
            m_Listener.Stop();
            CloseConnections();
        }

        private async Task Accept()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = await m_Listener.AcceptTcpClientAsync();
                }
                catch (Exception e) when (e is SocketException || e is ObjectDisposedException)
                {
                    return;
                }
                lock (m_Clients)
                {
                    m_Clients.Add(client);
                }
                _ = Task.Run(() => Serve(client));
            }
        }

        private void Serve(TcpClient client)
        {
            uint serverSeq = 0;
            byte[] head = new byte[4];
            try
            {
                NetworkStream stream = client.GetStream();
                while (ReadFully(stream, head))
                {
                    int length = BinaryPrimitives.ReadInt32BigEndian(head);
                    if (length <= 0 || length > MaxPacketSize)
                    {
                        break;
                    }
                    byte[] packet = new byte[length];
                    if (!ReadFully(stream, packet))
                    {
                        break;
                    }
                    byte[] answer = Answer(packet, ref serverSeq);
                    if (answer != null)
                    {
                        stream.Write(answer);
                    }
                }
            }
            catch (Exception e) when (e is IOException || e is ObjectDisposedException || e is InvalidOperationException)
            {
            }
            lock (m_Clients)
            {
                m_Clients.Remove(client);
            }
            client.Close();
        }

        /// <summary>The framed answer to one request packet; null when it gets none.</summary>
        private static byte[] Answer(byte[] packet, ref uint serverSeq)
        {
            CSCltPkg request = CSCltPkg.New();
            TdrReadBuf readBuf = new TdrReadBuf(ref packet, packet.Length);
            TdrError.ErrorType result = request.unpack(ref readBuf, 0);
            ushort answerId;
            if (result != TdrError.ErrorType.TDR_NO_ERROR || !s_Answers.TryGetValue(request.stPkgHead.wMsgID, out answerId))
            {
                Console.Error.WriteLine("game server stand-in: no answer to message {0} ({1})", request.stPkgHead.wMsgID, result);
                request.Release();
                return null;
            }
            uint now = (uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            CSSvrPkg answer = CSSvrPkg.New();
            answer.stPkgHead.wMsgID = answerId;
            answer.stPkgHead.dwClientSeqNo = request.stPkgHead.dwClientSeqNo;
            answer.stPkgHead.dwServerSeqNo = ++serverSeq;
            answer.stPkgHead.dwSendTime = now;
            answer.stPkgBody.construct(answerId);
            if (answerId == (ushort)MGROUP_CS_MSGID.SCMSG_HEART_BEAT_RSP)
            {
                answer.stPkgBody.stHeartBeatRsp.dwSvrTime = now;
            }
            request.Release();
            byte[] buffer = new byte[MaxPacketSize];
            TdrWriteBuf writeBuf = new TdrWriteBuf();
            writeBuf.set(ref buffer, buffer.Length);
            result = answer.pack(ref writeBuf, 0);
            answer.Release();
            if (result != TdrError.ErrorType.TDR_NO_ERROR)
            {
                Console.Error.WriteLine("game server stand-in: answer {0} does not pack ({1})", answerId, result);
                return null;
            }
            int used = writeBuf.getUsedSize();
            byte[] framed = new byte[4 + used];
            BinaryPrimitives.WriteInt32BigEndian(framed, used);
            Buffer.BlockCopy(writeBuf.getBeginPtr(), 0, framed, 4, used);
            return framed;
        }

        /// <summary>Each request's answer, by name: CSMSG_X_REQ to SCMSG_X_RSP.</summary>
        private static Dictionary<ushort, ushort> BuildAnswers()
        {
            Dictionary<ushort, ushort> answers = new Dictionary<ushort, ushort>();
            foreach (string name in Enum.GetNames(typeof(MGROUP_CS_MSGID)))
            {
                MGROUP_CS_MSGID answer;
                if (name.StartsWith("CSMSG_") && name.EndsWith("_REQ")
                    && Enum.TryParse("SC" + name.Substring(2, name.Length - 6) + "_RSP", out answer))
                {
                    answers[(ushort)Enum.Parse<MGROUP_CS_MSGID>(name)] = (ushort)answer;
                }
            }
            return answers;
        }

        private static bool ReadFully(Stream stream, byte[] buffer)
        {
            int read = 0;
            while (read < buffer.Length)
            {
                int n = stream.Read(buffer, read, buffer.Length - read);
                if (n == 0)
                {
                    return false;
                }
                read += n;
            }
            return true;
        }
    }
}

// Stand-in for the BrivaNix (GCloud) connector: a TConnd connection over a real TCP socket. The address is
// "tcp://host:port" (ConnectorSettings.Host, when set, replaces the host). On the wire each packet is its length as 4
// bytes in network byte order, then its bytes. Connecting and receiving run on worker threads; the events reach the
// game on the main thread in the frame loop (see SdkCallbacks). Read hands back one whole packet at a time.
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;

namespace BrivaNix
{
    internal sealed class TConndConnector : IConnector
    {
        public event ResultEventHandler ConnectEvent;
        public event ResultEventHandler DisconnectEvent;
        public event ResultEventHandler RelayConnectEvent;
        public event StateChangedEventHandler StateChangedEvent;
        public event RecvedDataEventHandler RecvedDataEvent;
        public event RecvedUDPDataEventHandler RecvedUDPDataEvent;
        public event RouteChangedEventHandler RouteChangedEvent;

        private readonly object m_Lock = new object();
        private readonly Queue<byte[]> m_Received = new Queue<byte[]>();
        private ConnectorInitInfo m_Info;
        private Socket m_Socket;
        private bool m_Connected;
        // Bumped by Disconnect, so answers of an older connection are dropped.
        private int m_Generation;

        public ConnectorResult Initialize(ConnectorInitInfo info)
        {
            if (info == null || info.MaxBufferSize <= 0)
            {
                return new ConnectorResult(ConnectorErrorCode.InvalidArgument, "bad init info");
            }
            m_Info = info;
            return new ConnectorResult(ConnectorErrorCode.Success);
        }

        /// <summary>The stand-in's wire carries no account or protocol version.</summary>
        public void SetUserInfo(string appId, ChannelType channel, string openId, string token)
        {
        }

        public void SetProtocolVersion(int headVersion, int bodyVersion)
        {
        }

        /// <summary>Starts connecting and returns at once; ConnectEvent tells the outcome. A failed connect also puts the connector in the Error state.</summary>
        public ConnectorResult Connect(ChannelType channel, string url, bool clearBuffer)
        {
            if (m_Info == null)
            {
                return new ConnectorResult(ConnectorErrorCode.NotInitialized);
            }
            Uri uri;
            if (!Uri.TryCreate(url, UriKind.Absolute, out uri) || uri.Port <= 0)
            {
                return new ConnectorResult(ConnectorErrorCode.InvalidArgument, "bad address " + url);
            }
            if (uri.Scheme != "tcp")
            {
                return new ConnectorResult(ConnectorErrorCode.NotSupported, "only tcp:// addresses");
            }
            string host = string.IsNullOrEmpty(ConnectorSettings.Host) ? uri.Host : ConnectorSettings.Host;
            Socket socket;
            int generation;
            lock (m_Lock)
            {
                if (m_Socket != null)
                {
                    return new ConnectorResult(ConnectorErrorCode.IsConnecting);
                }
                if (clearBuffer)
                {
                    m_Received.Clear();
                }
                socket = new Socket(SocketType.Stream, ProtocolType.Tcp);
                m_Socket = socket;
                generation = m_Generation;
            }
            SdkCallbacks.Ensure();
            int timeout = m_Info.Timeout > 0 ? m_Info.Timeout : 10;
            Task.Run(async () =>
            {
                ConnectorResult result;
                try
                {
                    using (CancellationTokenSource cts = new CancellationTokenSource(TimeSpan.FromSeconds(timeout)))
                    {
                        await socket.ConnectAsync(host, uri.Port, cts.Token);
                    }
                    result = new ConnectorResult(ConnectorErrorCode.Success);
                }
                catch (OperationCanceledException)
                {
                    result = new ConnectorResult(ConnectorErrorCode.Timeout, host + ":" + uri.Port);
                }
                catch (SocketException e)
                {
                    result = new ConnectorResult(ConnectorErrorCode.ConnectFailed, e.Message);
                }
                if (result.IsSuccess())
                {
                    lock (m_Lock)
                    {
                        if (generation != m_Generation) return;
                        m_Connected = true;
                    }
                    Answer(generation, () => { if (ConnectEvent != null) ConnectEvent(result); });
                    Receive(socket, generation);
                }
                else
                {
                    Fail(socket, generation, result, true);
                }
            });
            return new ConnectorResult(ConnectorErrorCode.Success);
        }

        public ConnectorResult Disconnect()
        {
            Socket socket;
            lock (m_Lock)
            {
                socket = m_Socket;
                m_Socket = null;
                m_Connected = false;
                m_Generation++;
            }
            if (socket == null)
            {
                return new ConnectorResult(ConnectorErrorCode.NoConnection);
            }
            socket.Close();
            ConnectorResult result = new ConnectorResult(ConnectorErrorCode.Success);
            Answer(m_Generation, () => { if (DisconnectEvent != null) DisconnectEvent(result); });
            return result;
        }

        /// <summary>Sends len bytes of data as one packet (all of it when len is negative).</summary>
        public bool Write(byte[] data, int len)
        {
            int count = len < 0 ? (data == null ? 0 : data.Length) : len;
            if (data == null || count == 0 || count > data.Length)
            {
                return false;
            }
            Socket socket;
            int generation;
            lock (m_Lock)
            {
                if (!m_Connected || count > m_Info.MaxBufferSize) return false;
                socket = m_Socket;
                generation = m_Generation;
            }
            byte[] packet = new byte[4 + count];
            packet[0] = (byte)(count >> 24);
            packet[1] = (byte)(count >> 16);
            packet[2] = (byte)(count >> 8);
            packet[3] = (byte)count;
            Buffer.BlockCopy(data, 0, packet, 4, count);
            try
            {
                socket.Send(packet);
                return true;
            }
            catch (Exception e) when (e is SocketException || e is ObjectDisposedException)
            {
                Fail(socket, generation, new ConnectorResult(ConnectorErrorCode.SendError, e.Message), false);
                return false;
            }
        }

        /// <summary>There is no UDP channel here.</summary>
        public bool WriteUDP(byte[] data, int len)
        {
            return false;
        }

        /// <summary>Hands back the oldest received packet; buffer is replaced when it is too small.</summary>
        public bool Read(ref byte[] buffer, ref int realLength)
        {
            byte[] packet;
            lock (m_Lock)
            {
                if (m_Received.Count == 0) return false;
                packet = m_Received.Dequeue();
            }
            if (buffer == null || buffer.Length < packet.Length)
            {
                buffer = new byte[packet.Length];
            }
            Buffer.BlockCopy(packet, 0, buffer, 0, packet.Length);
            realLength = packet.Length;
            return true;
        }

        public bool ReadUDP(ref byte[] buffer, ref int realLength)
        {
            return false;
        }

        private void Receive(Socket socket, int generation)
        {
            byte[] head = new byte[4];
            try
            {
                while (true)
                {
                    if (!ReadFully(socket, head))
                    {
                        Fail(socket, generation, new ConnectorResult(ConnectorErrorCode.PeerCloseConnection), false);
                        return;
                    }
                    int count = (head[0] << 24) | (head[1] << 16) | (head[2] << 8) | head[3];
                    if (count <= 0 || count > m_Info.MaxBufferSize)
                    {
                        Fail(socket, generation, new ConnectorResult(ConnectorErrorCode.Overflow, "packet of " + count + " bytes"), false);
                        return;
                    }
                    byte[] packet = new byte[count];
                    if (!ReadFully(socket, packet))
                    {
                        Fail(socket, generation, new ConnectorResult(ConnectorErrorCode.PkgNotCompleted), false);
                        return;
                    }
                    lock (m_Lock)
                    {
                        if (generation != m_Generation) return;
                        m_Received.Enqueue(packet);
                    }
                    Answer(generation, () => { if (RecvedDataEvent != null) RecvedDataEvent(); });
                }
            }
            catch (Exception e) when (e is SocketException || e is ObjectDisposedException)
            {
                Fail(socket, generation, new ConnectorResult(ConnectorErrorCode.RecvError, e.Message), false);
            }
        }

        private static bool ReadFully(Socket socket, byte[] buffer)
        {
            int read = 0;
            while (read < buffer.Length)
            {
                int n = socket.Receive(buffer, read, buffer.Length - read, SocketFlags.None);
                if (n == 0) return false;
                read += n;
            }
            return true;
        }

        /// <summary>Closes the connection and reports the Error state (and, for a connect that failed, the connect outcome).</summary>
        private void Fail(Socket socket, int generation, ConnectorResult result, bool connecting)
        {
            lock (m_Lock)
            {
                if (generation != m_Generation) return;
                m_Connected = false;
                if (m_Socket == socket) m_Socket = null;
            }
            socket.Close();
            Answer(generation, () =>
            {
                if (connecting && ConnectEvent != null) ConnectEvent(result);
                if (StateChangedEvent != null) StateChangedEvent(ConnectorState.Error, result);
            });
        }

        private void Answer(int generation, Action answer)
        {
            SdkCallbacks.Post(() =>
            {
                lock (m_Lock)
                {
                    if (generation != m_Generation) return;
                }
                answer();
            });
        }
    }
}

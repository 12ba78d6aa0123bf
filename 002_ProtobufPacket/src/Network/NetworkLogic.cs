using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net.Sockets;
using System.Threading;

namespace Network
{
    /// <summary>
    /// The client's TCP link to the game server. Client messages are framed (PacketFrame) on the
    /// calling thread and queued; a sender thread writes them in order. A reader thread takes
    /// server frames off the socket and queues them; NetManager hands them to PacketDispatcher on
    /// the main thread while receiving is on. Connect results and a lost connection are queued as
    /// events for NetManager too, so no game code runs on the network threads.
    /// </summary>
    public static class NetworkLogic
    {
        public enum ConnectState
        {
            Disconnected,
            Connecting,
            Connected,
        }

        public enum NetEventType
        {
            ConnectSucceeded,
            ConnectFailed,
            ConnectionLost,
        }

        public struct NetEvent
        {
            public NetEventType type;
            public int connectionID;
            public string detail;
        }

        public struct ReceivedPacket
        {
            public short messageID;
            public byte[] body;
        }

        public const int ConnectTimeoutMs = 10000;

        // One socket and its two threads. A new Connect or a Disconnect retires the old one; a
        // retired connection posts nothing further.
        class Connection
        {
            public int id;
            public string ip;
            public int port;
            public TcpClient client;
            public NetworkStream stream;
            public readonly BlockingCollection<byte[]> sendQueue = new BlockingCollection<byte[]>();
            public volatile bool closed;
        }

        static readonly object s_lock = new object();
        static Connection s_current;
        static int s_nextConnectionID;
        static ConnectState s_state = ConnectState.Disconnected;
        static volatile bool s_receiving = true;
        static readonly ConcurrentQueue<ReceivedPacket> s_received = new ConcurrentQueue<ReceivedPacket>();
        static readonly ConcurrentQueue<NetEvent> s_events = new ConcurrentQueue<NetEvent>();

        public static ConnectState State
        {
            get { lock (s_lock) { return s_state; } }
        }

        public static bool IsConnected
        {
            get { return State == ConnectState.Connected; }
        }

        /// <summary>Whether received packets are being handed on (see StopReceivePacket).</summary>
        public static bool IsReceiving
        {
            get { return s_receiving; }
        }

        public static int PendingPacketCount
        {
            get { return s_received.Count; }
        }

        /// <summary>
        /// Drops any current connection, and the events of the connections before it that are
        /// still queued, and starts connecting to ip:port in the background. The result arrives
        /// as a ConnectSucceeded or ConnectFailed event carrying the returned id.
        /// </summary>
        public static int Connect(string ip, int port)
        {
            Connection conn;
            lock (s_lock)
            {
                CloseCurrent();
                NetEvent stale;
                while (s_events.TryDequeue(out stale))
                {
                }
                conn = new Connection();
                conn.id = ++s_nextConnectionID;
                conn.ip = ip;
                conn.port = port;
                s_current = conn;
                s_state = ConnectState.Connecting;
            }
            Thread connector = new Thread(() => RunConnect(conn));
            connector.IsBackground = true;
            connector.Name = "NetworkLogic.Connect";
            connector.Start();
            return conn.id;
        }

        /// <summary>
        /// Closes the connection on purpose: queued sends and received packets are dropped and no
        /// ConnectionLost event follows.
        /// </summary>
        public static void Disconnect()
        {
            lock (s_lock)
            {
                CloseCurrent();
                s_state = ConnectState.Disconnected;
            }
        }

        /// <summary>
        /// Queues one client message. Its bytes are taken now, so later changes to the wrapper's
        /// data are not sent. Returns false (and sends nothing) when there is no connection.
        /// </summary>
        public static bool SendPacket(ProtoPacket packet)
        {
            if (packet == null)
            {
                return false;
            }
            if (!IsConnected)
            {
                return false;
            }
            byte[] frame = PacketFrame.Build(packet.GetMessageID(), packet.GetPacketArray());
            lock (s_lock)
            {
                if (s_current == null || s_state != ConnectState.Connected || s_current.closed)
                {
                    return false;
                }
                try
                {
                    s_current.sendQueue.Add(frame);
                }
                catch (InvalidOperationException)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>Resumes handing received packets on (they keep queueing while stopped).</summary>
        public static void StartReceivePacket()
        {
            s_receiving = true;
        }

        /// <summary>
        /// Holds received packets in the queue, e.g. while a scene loads, until
        /// StartReceivePacket.
        /// </summary>
        public static void StopReceivePacket()
        {
            s_receiving = false;
        }

        /// <summary>Takes the next received packet, only while receiving is on.</summary>
        public static bool TryTakePacket(out ReceivedPacket packet)
        {
            if (!s_receiving)
            {
                packet = default(ReceivedPacket);
                return false;
            }
            return s_received.TryDequeue(out packet);
        }

        public static bool TryTakeEvent(out NetEvent netEvent)
        {
            return s_events.TryDequeue(out netEvent);
        }

        // Caller holds s_lock.
        static void CloseCurrent()
        {
            Connection conn = s_current;
            s_current = null;
            ReceivedPacket dropped;
            while (s_received.TryDequeue(out dropped))
            {
            }
            if (conn == null)
            {
                return;
            }
            conn.closed = true;
            conn.sendQueue.CompleteAdding();
            try
            {
                if (conn.client != null)
                {
                    conn.client.Close();
                }
            }
            catch (Exception)
            {
            }
        }

        static void PostEvent(Connection conn, NetEventType type, string detail)
        {
            NetEvent ev = new NetEvent();
            ev.type = type;
            ev.connectionID = conn.id;
            ev.detail = detail;
            s_events.Enqueue(ev);
        }

        static void RunConnect(Connection conn)
        {
            TcpClient client = new TcpClient();
            string error = null;
            try
            {
                client.NoDelay = true;
                if (!client.ConnectAsync(conn.ip, conn.port).Wait(ConnectTimeoutMs))
                {
                    error = "connect to " + conn.ip + ":" + conn.port + " timed out";
                }
            }
            catch (Exception e)
            {
                Exception inner = e is AggregateException && e.InnerException != null ? e.InnerException : e;
                error = "connect to " + conn.ip + ":" + conn.port + " failed: " + inner.Message;
            }

            lock (s_lock)
            {
                if (conn.closed || s_current != conn)
                {
                    client.Close();
                    return;
                }
                if (error != null)
                {
                    client.Close();
                    s_current = null;
                    conn.closed = true;
                    s_state = ConnectState.Disconnected;
                    PostEvent(conn, NetEventType.ConnectFailed, error);
                    return;
                }
                conn.client = client;
                conn.stream = client.GetStream();
                s_state = ConnectState.Connected;
                PostEvent(conn, NetEventType.ConnectSucceeded, null);
            }

            Thread reader = new Thread(() => RunReader(conn));
            reader.IsBackground = true;
            reader.Name = "NetworkLogic.Reader";
            reader.Start();
            Thread sender = new Thread(() => RunSender(conn));
            sender.IsBackground = true;
            sender.Name = "NetworkLogic.Sender";
            sender.Start();
        }

        static void RunReader(Connection conn)
        {
            string reason = "server closed the connection";
            try
            {
                while (!conn.closed)
                {
                    short messageID;
                    byte[] body;
                    if (!PacketFrame.Read(conn.stream, out messageID, out body))
                    {
                        break;
                    }
                    ReceivedPacket packet = new ReceivedPacket();
                    packet.messageID = messageID;
                    packet.body = body;
                    lock (s_lock)
                    {
                        if (conn.closed)
                        {
                            return;
                        }
                        s_received.Enqueue(packet);
                    }
                }
            }
            catch (Exception e)
            {
                reason = e.Message;
            }
            Lost(conn, reason);
        }

        static void RunSender(Connection conn)
        {
            try
            {
                foreach (byte[] frame in conn.sendQueue.GetConsumingEnumerable())
                {
                    conn.stream.Write(frame, 0, frame.Length);
                }
            }
            catch (Exception e)
            {
                Lost(conn, "send failed: " + e.Message);
            }
        }

        static void Lost(Connection conn, string reason)
        {
            lock (s_lock)
            {
                if (conn.closed || s_current != conn)
                {
                    return;
                }
                s_current = null;
                conn.closed = true;
                conn.sendQueue.CompleteAdding();
                try
                {
                    conn.client.Close();
                }
                catch (Exception)
                {
                }
                s_state = ConnectState.Disconnected;
                PostEvent(conn, NetEventType.ConnectionLost, reason);
            }
        }
    }
}

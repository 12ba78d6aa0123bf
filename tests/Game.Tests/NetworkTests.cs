/*
 * Tests for NetworkLogic without the player loop. They cover how frames leave and arrive, how
 * received packets are held while receiving is stopped, and which connection events are reported.
 * They also check that NetManager delivers connect results only on frames and can reconnect to its
 * saved server. Each test gets its own listener on a free loopback port. The tests poll
 * NetworkLogic's queues with a five-second limit, and the constructor drains leftover events so a
 * test sees only its own.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Network;
using ProtobufPacket;
using UnityEngine;
using Xunit;
using static Game.Tests.TestWorld;

namespace Game.Tests
{
    public class NetworkTests : IDisposable
    {
        readonly TcpListener m_listener;

        public NetworkTests()
        {
            NetworkLogic.Disconnect();
            NetworkLogic.NetEvent stale;
            // Events left by an earlier test's connection would otherwise be taken by WaitEvent as
            // this test's.
            while (NetworkLogic.TryTakeEvent(out stale))
            {
            }
            NetworkLogic.StartReceivePacket();
            m_listener = new TcpListener(IPAddress.Loopback, 0);
            m_listener.Start();
        }

        public void Dispose()
        {
            NetworkLogic.Disconnect();
            // Receiving is switched back on because a test may stop it, and later tests expect
            // packets to be takeable.
            NetworkLogic.StartReceivePacket();
            m_listener.Stop();
        }

        int Port
        {
            get { return ((IPEndPoint)m_listener.LocalEndpoint).Port; }
        }

        static NetworkLogic.NetEvent WaitEvent()
        {
            Stopwatch watch = Stopwatch.StartNew();
            NetworkLogic.NetEvent ev;
            // Polls every 5 ms and fails once 5 s have passed with no event.
            while (!NetworkLogic.TryTakeEvent(out ev))
            {
                Assert.True(watch.ElapsedMilliseconds < 5000, "no network event within 5 s");
                System.Threading.Thread.Sleep(5);
            }
            return ev;
        }

        static void WaitUntil(Func<bool> condition)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.ElapsedMilliseconds < 5000, "condition not met within 5 s");
                System.Threading.Thread.Sleep(5);
            }
        }

        TcpClient ConnectAndAccept()
        {
            // Connect returns an id right away. The matching ConnectSucceeded event, carrying that
            // same id, comes later through the event queue.
            int id = NetworkLogic.Connect("127.0.0.1", Port);
            TcpClient server = m_listener.AcceptTcpClient();
            server.ReceiveTimeout = 5000;
            NetworkLogic.NetEvent ev = WaitEvent();
            Assert.Equal(NetworkLogic.NetEventType.ConnectSucceeded, ev.type);
            Assert.Equal(id, ev.connectionID);
            return server;
        }

        static byte[] ReadExactly(Stream s, int count)
        {
            byte[] buffer = new byte[count];
            int read = 0;
            while (read < count)
            {
                // A stream read may return fewer bytes than asked, so reading repeats until count
                // bytes arrive. A read of 0 means the peer closed.
                int n = s.Read(buffer, read, count - read);
                Assert.True(n > 0, "stream ended");
                read += n;
            }
            return buffer;
        }

        [Fact]
        public void ClientMessageLeavesFramedThroughSendPacket()
        {
            using (TcpClient server = ConnectAndAccept())
            {
                CG_LOGIN_PAK pak = new CG_LOGIN_PAK();
                pak.data.accountname = "player1";
                pak.data.token = "t";
                pak.data.bimac = "m";
                pak.data.gameversion = 12;
                pak.SendPacket();

                NetworkStream s = server.GetStream();
                byte[] header = ReadExactly(s, 6);
                // The header is 2 bytes of message id and 4 bytes of body length, both big-endian.
                // For example, bytes 00 01 give id 1, and 00 00 00 20 give length 32.
                int id = (header[0] << 8) | header[1];
                int length = (header[2] << 24) | (header[3] << 16) | (header[4] << 8) | header[5];
                CG_LOGIN login = CG_LOGIN.Deserialize(ReadExactly(s, length));

                Assert.Equal(1, id);
                Assert.Equal("player1", login.accountname);
                Assert.Equal(12, login.gameversion);
            }
        }

        [Fact]
        public void ServerFramesWaitWhileReceivingIsStoppedThenComeInOrder()
        {
            using (TcpClient server = ConnectAndAccept())
            {
                NetworkLogic.StopReceivePacket();
                GC_LOGIN_RET ret = new GC_LOGIN_RET();
                ret.result = 1;
                ret.validatefailmsg = "";
                byte[] first = PacketFrame.Build((short)ESERVER_MSG.GC_LOGIN_RET, GC_LOGIN_RET.SerializeToBytes(ret));
                byte[] second = PacketFrame.Build((short)ESERVER_MSG.GC_LOGIN_QUEUE_STATUS, new byte[0]);
                server.GetStream().Write(first, 0, first.Length);
                server.GetStream().Write(second, 0, second.Length);

                // While receiving is stopped, frames still arrive and are counted as pending, but
                // TryTakePacket hands none out.
                WaitUntil(() => NetworkLogic.PendingPacketCount == 2);
                NetworkLogic.ReceivedPacket packet;
                Assert.False(NetworkLogic.TryTakePacket(out packet));

                NetworkLogic.StartReceivePacket();
                // After receiving restarts, the held frames come out in the order they were
                // written, and the zero-length body stays empty.
                Assert.True(NetworkLogic.TryTakePacket(out packet));
                Assert.Equal((short)ESERVER_MSG.GC_LOGIN_RET, packet.messageID);
                Assert.Equal(1, GC_LOGIN_RET.Deserialize(packet.body).result);
                Assert.True(NetworkLogic.TryTakePacket(out packet));
                Assert.Equal((short)ESERVER_MSG.GC_LOGIN_QUEUE_STATUS, packet.messageID);
                Assert.Empty(packet.body);
            }
        }

        [Fact]
        public void ServerClosingIsReportedButAnOwnDisconnectIsNot()
        {
            TcpClient server = ConnectAndAccept();
            // The server side closing is reported as ConnectionLost, and sending after the loss
            // returns false.
            server.Close();
            NetworkLogic.NetEvent ev = WaitEvent();
            Assert.Equal(NetworkLogic.NetEventType.ConnectionLost, ev.type);
            Assert.False(NetworkLogic.SendPacket(new CG_LOGIN_PAK()));

            using (TcpClient again = ConnectAndAccept())
            {
                // A disconnect the client makes itself queues no event. The 100 ms wait gives any
                // such event time to appear before checking that none did.
                NetworkLogic.Disconnect();
                System.Threading.Thread.Sleep(100);
                Assert.False(NetworkLogic.TryTakeEvent(out ev));
                Assert.Equal(NetworkLogic.ConnectState.Disconnected, NetworkLogic.State);
            }
        }

        [Fact]
        public void ConnectToAClosedPortFails()
        {
            int port = Port;
            // Stopping the listener leaves its port closed, so the connect gets ConnectFailed
            // instead of a success.
            m_listener.Stop();
            NetworkLogic.Connect("127.0.0.1", port);
            Assert.Equal(NetworkLogic.NetEventType.ConnectFailed, WaitEvent().type);
        }
            [Fact]
        public void NetManagerAnswersOnTheMainThreadAndReconnectsToTheSavedServer()
        {
            // NetManager works through the player loop, so the engine is reset first and again at
            // the end, since Dispose does not reset it.
            EnginePlayer.Reset();
            NetManager net = new GameObject("GameManager").AddComponent<NetManager>();
            Assert.Same(net, NetManager.Instance());
            System.Collections.Generic.List<bool> results = new System.Collections.Generic.List<bool>();

            net.ConnectToServer("127.0.0.1", Port, true, ok => results.Add(ok));
            // The server side closes right after accepting, yet the connect itself has succeeded,
            // so the callback reports true.
            m_listener.AcceptTcpClient().Close();
            System.Threading.Thread.Sleep(50);
            Assert.Empty(results); // nothing until the player loop runs
            FrameUntil(() => results.Count == 1);
            Assert.True(results[0]);

            // A big-world connect that fails leaves the saved game server in place.
            TcpListener closed = new TcpListener(IPAddress.Loopback, 0);
            closed.Start();
            int closedPort = ((IPEndPoint)closed.LocalEndpoint).Port;
            closed.Stop();
            net.ReconnectToBigWorld("127.0.0.1", closedPort, ok => results.Add(ok));
            FrameUntil(() => results.Count == 2);
            Assert.False(results[1]);

            // ReconnectToServer goes back to the server saved by ConnectToServer, which is the
            // test listener, so the accept succeeds even after the failed big-world connect.
            net.ReconnectToServer(ok => results.Add(ok));
            using (TcpClient again = m_listener.AcceptTcpClient())
            {
                FrameUntil(() => results.Count == 3);
                Assert.True(results[2]);
            }
            EnginePlayer.Reset();
        }

    }
}

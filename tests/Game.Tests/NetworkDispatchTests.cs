/*
 * Tests that framed server messages written to a loopback socket pass through NetManager's frames
 * to their handlers and change the shared player data. The constructor connects one client to the
 * listener and waits for the connect callback on frames. Send writes one frame on the accepted
 * socket. Each test then polls with frames until a handler's effect shows.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using Games.GlobeDefine;
using Network;
using ProtobufPacket;
using UnityEngine;
using Xunit;
using static Game.Tests.TestWorld;

namespace Game.Tests
{
    /// <summary>Server messages over loopback, through NetManager and PacketDispatcher, to their handlers.</summary>
    public class NetworkDispatchTests : IDisposable
    {
        readonly TcpListener m_listener = new TcpListener(IPAddress.Loopback, 0);
        TcpClient m_server;
        NetManager m_net;

        public NetworkDispatchTests()
        {
            EnginePlayer.Reset();
            NetworkLogic.Disconnect();
            // Taking packets is switched on here, because a test elsewhere may have left it off.
            NetworkLogic.StartReceivePacket();
            GameManager.PlayerDataPool = new PlayerData();
            m_listener.Start();
            m_net = new GameObject("GameManager").AddComponent<NetManager>();
            bool connected = false;
            m_net.ConnectToServer("127.0.0.1", ((IPEndPoint)m_listener.LocalEndpoint).Port, true, ok => connected = ok);
            m_server = m_listener.AcceptTcpClient();
            // The connect result arrives only on a frame, so frames run until the callback fires.
            FrameUntil(() => connected);
        }

        public void Dispose()
        {
            NetworkLogic.Disconnect();
            m_server.Close();
            m_listener.Stop();
            EnginePlayer.Reset();
        }

        /// <summary>
        /// Wraps the body in PacketFrame's header and writes it on the server side of the
        /// connection.
        /// </summary>
        void Send(short id, byte[] body)
        {
            byte[] frame = PacketFrame.Build(id, body);
            m_server.GetStream().Write(frame, 0, frame.Length);
        }


        [Fact]
        public void ServerMessagesReachTheirHandlersAndChangePlayerData()
        {
            GC_SYNC_RECHARGEDOUBLE recharge = new GC_SYNC_RECHARGEDOUBLE();
            recharge.isopen = true;
            recharge.baseleftyuan6 = 3;
            recharge.isinact = true;
            recharge.actend = 1700000000;
            Send((short)ESERVER_MSG.GC_SYNC_RECHARGEDOUBLE, GC_SYNC_RECHARGEDOUBLE.SerializeToBytes(recharge));

            GC_SYNC_COMMONDATA common = new GC_SYNC_COMMONDATA();
            common.nIndex.Add((int)COMMONDATA.CD_GUILDCHECK_STARTTIME);
            common.nValue.Add(42);
            Send((short)ESERVER_MSG.GC_SYNC_COMMONDATA, GC_SYNC_COMMONDATA.SerializeToBytes(common));

            // The wait is on the second message's effect. The recharge fields from the first
            // message are checked afterwards, relying on messages being handled in the order they
            // were sent.
            FrameUntil(() => PlayerCommonData.GetCommonData(COMMONDATA.CD_GUILDCHECK_STARTTIME) == 42);
            Assert.True(GameManager.PlayerDataPool.IsOpenRechargeDouble);
            Assert.Equal(3, GameManager.PlayerDataPool.Rechargedouble_Base_Yuan6_LeftTime);
            Assert.True(GameManager.PlayerDataPool.IsInRechargedoubleActivity);
            Assert.Equal(1700000000, GameManager.PlayerDataPool.Rechargedouble_Activity_End);
        }

        [Fact]
        public void LoginReplyFillsTheRoleListAndAnUnknownIdIsPassedOver()
        {
            // A frame with an id no handler knows is sent first. The login reply after it still
            // being handled shows that dispatch moves past the unknown id.
            Send(30000, new byte[] { 1, 2, 3 });
            GC_LOGIN_RET ret = new GC_LOGIN_RET();
            ret.result = 0;
            ret.validatefailmsg = "";
            ret.roleguidlist.Add(1001UL);
            ret.rolenamelist.Add("Hero");
            ret.rolelevellist.Add(12);
            ret.roleprofessionlist.Add(1);
            ret.rolesexlist.Add(0);
            ret.rolebodyvisuallist.Add(0);
            ret.roleweaponvisuallist.Add(0);
            ret.roletalismanvisuallist.Add(0);
            ret.rolefacevisuallist.Add(0);
            ret.rolehairvisuallist.Add(0);
            // The list is cleared before the reply is sent, so a count of 1 can only come from
            // this reply.
            LoginData.listRoleData.Clear();
            Send((short)ESERVER_MSG.GC_LOGIN_RET, GC_LOGIN_RET.SerializeToBytes(ret));

            FrameUntil(() => LoginData.listRoleData.Count == 1);
            Assert.Equal(1001UL, LoginData.listRoleData[0].guid);
            Assert.Equal("Hero", LoginData.listRoleData[0].name);
            Assert.Equal(12, LoginData.listRoleData[0].level);
        }
    }
}

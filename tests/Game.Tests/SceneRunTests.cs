using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Scene;
using Network;
using ProtobufPacket;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    // The game scene from the server's messages on: the characters it makes, moving, targets and
    // skills, missions and revival, through the handlers, the objects and the client messages they
    // send (read back from a loopback server), with the shipped prefabs and table rows.
    public class SceneRunTests : IDisposable
    {
        const int SceneClass = 5;
        const int HeroId = 7, ElderId = 101, BoarId = 102, KatoId = 103;

        readonly string m_Persistent;
        readonly TcpListener m_Listener = new TcpListener(IPAddress.Loopback, 0);
        TcpClient m_Server;
        readonly List<short> m_Sent = new List<short>();
        readonly List<byte> m_Pending = new List<byte>();

        static string RepoRoot([CallerFilePath] string self = "")
        {
            return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(self), "..", ".."));
        }

        public SceneRunTests()
        {
            string data = Path.Combine(RepoRoot(), "data");
            m_Persistent = Path.Combine(Path.GetTempPath(), "scenerun-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(m_Persistent);
            EnginePlayer.Reset();
            EnginePlayer.SetPaths(data, Path.Combine(data, "StreamingAssets"), m_Persistent, Path.Combine(data, "Resources"));
            NetworkLogic.Disconnect();
            NetworkLogic.StartReceivePacket();

            GameManager.m_OnLineState = true;
            GameManager.PlayerDataPool = new PlayerData();
            GameManager.RunningScene = SceneClass;
            ObjManager.CleanPools();

            // The game scene as a scene file holds it: the UI root and camera, the main camera, the
            // ground (on the move layer, under "Scene") and the scene logic.
            new GameObject("UI Root");
            new GameObject("Camera-UI");
            GameObject cam = new GameObject("Main Camera");
            cam.AddComponent<Camera>();
            cam.tag = "MainCamera";
            GameObject ground = new GameObject("Ground");
            ground.transform.parent = new GameObject("Scene").transform;
            ground.layer = (int)EditorLayer.MOVELAYER;
            ground.AddComponent<BoxCollider>().size = new Vector3(1000f, 0f, 1000f);
            new GameObject("GameScene").AddComponent<ActiveSceneLogic>();

            m_Listener.Start();
            NetManager net = new GameObject("GameManager").AddComponent<NetManager>();
            bool connected = false;
            net.ConnectToServer("127.0.0.1", ((IPEndPoint)m_Listener.LocalEndpoint).Port, true, ok => connected = ok);
            m_Server = m_Listener.AcceptTcpClient();
            FrameUntil(() => connected);
        }

        public void Dispose()
        {
            NetworkLogic.Disconnect();
            m_Server.Close();
            m_Listener.Stop();
            ObjManager.RemoveAllObject(true);
            ObjManager.CleanPools();
            GameManager.CurActiveScene = null;
            GameManager.RunningScene = (int)SCENE_DEFINE.SCENE_LAUNCH;
            EnginePlayer.Reset();
            Directory.Delete(m_Persistent, true);
        }

        static void FrameUntil(Func<bool> condition)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.ElapsedMilliseconds < 5000, "condition not met within 5 s");
                EnginePlayer.Frame(0.02f);
                System.Threading.Thread.Sleep(2);
            }
        }

        static void Frames(int n)
        {
            for (int i = 0; i < n; i++)
                EnginePlayer.Frame(1f / 30f);
        }

        // The IDs of the client messages the loopback server has read so far.
        List<short> Sent()
        {
            System.Threading.Thread.Sleep(50);
            NetworkStream stream = m_Server.GetStream();
            byte[] buf = new byte[4096];
            while (stream.DataAvailable)
            {
                int n = stream.Read(buf, 0, buf.Length);
                for (int i = 0; i < n; i++) m_Pending.Add(buf[i]);
            }
            while (m_Pending.Count >= 6)
            {
                short id = (short)((m_Pending[0] << 8) | m_Pending[1]);
                int len = (m_Pending[2] << 24) | (m_Pending[3] << 16) | (m_Pending[4] << 8) | m_Pending[5];
                if (m_Pending.Count < 6 + len) break;
                m_Sent.Add(id);
                m_Pending.RemoveRange(0, 6 + len);
            }
            return m_Sent;
        }

        static _CHARBASEATTR Attr(int serverId, int dataId, string name, float x, float z, int force, int hp)
        {
            _CHARBASEATTR attr = new _CHARBASEATTR();
            attr.serverId = serverId;
            attr.dataId = dataId;
            attr.name = name;
            attr.posX = x;
            attr.posZ = z;
            attr.curforce = force;
            attr.curLevel = 10;
            attr.curHp = hp;
            attr.MaxHp = hp;
            attr.movespeed = 6;
            attr.bindparent = -1;
            return attr;
        }

        static GC_CREATE_PLAYER Player(_CHARBASEATTR attr)
        {
            GC_CREATE_PLAYER p = new GC_CREATE_PLAYER();
            p.sceneClass = SceneClass;
            p.curProfession = 1;
            p.MountID = -1;
            p.CurTitleID = -1;
            p.TransforId = -1;
            p.TeamLeader = -1;
            p.charBaseAttr = attr;
            return p;
        }

        // The hero (as GC_ENTER_SCENE and GC_CREATE_PLAYER make her), then what scene.script sends
        // on CG_ENTER_SCENE_OK: the elder, the boar and Kato.
        void EnterScene()
        {
            GameManager.PlayerDataPool.CreateMainPlayerCache.m_ServerID = HeroId;
            GameManager.PlayerDataPool.CreateMainPlayerCache.m_SceneID = SceneClass;
            GC_CREATE_PLAYER_Handler.ReceivePacket(Player(Attr(HeroId, 26, "Mira", 20f, 30f, 0, 900)));

            GC_CREATE_NPC elder = new GC_CREATE_NPC();
            elder.charBaseAttr = Attr(ElderId, 3001, "Elder Lin", 17f, 31f, 1, 5000);
            GC_CREATE_NPC_Handler.ReceivePacket(elder);
            GC_CREATE_NPC boar = new GC_CREATE_NPC();
            boar.charBaseAttr = Attr(BoarId, 3002, "Wild Boar", 18.5f, 27.5f, 2, 300);
            GC_CREATE_NPC_Handler.ReceivePacket(boar);
            GC_CREATE_PLAYER_Handler.ReceivePacket(Player(Attr(KatoId, 26, "Kato", 21f, 27f, 0, 800)));
            Frames(3);
        }

        [Fact]
        public void ServerMessagesMakeMoveAndRemoveTheCharactersAroundTheHero()
        {
            EnterScene();

            Assert.NotNull(ObjManager.MainPlayer);
            Obj_NPC elder = ObjManager.FindObjCharInScene(ElderId) as Obj_NPC;
            Obj_NPC boar = ObjManager.FindObjCharInScene(BoarId) as Obj_NPC;
            Obj_Player kato = ObjManager.FindObjCharInScene(KatoId) as Obj_Player;
            Assert.NotNull(elder);
            Assert.NotNull(boar);
            Assert.NotNull(kato);
            Assert.Equal(REPUTATION_TYPE.REPUTATION_HOSTILE, Reputation.GetObjReputionType(boar));
            Assert.Equal(REPUTATION_TYPE.REPUTATION_FRIEND, Reputation.GetObjReputionType(elder));

            GC_MOVE move = new GC_MOVE();
            move.serverid = KatoId;
            move.poscount = 1;
            move.posserial.Add(1);
            move.posx.Add(24f);
            move.posz.Add(26f);
            GC_MOVE_Handler.ReceivePacket(move);
            Frames(60);
            Assert.True(kato.Position.x > 22f);

            GC_DELETE_OBJ del = new GC_DELETE_OBJ();
            del.serverId = KatoId;
            GC_DELETE_OBJ_Handler.ReceivePacket(del);
            Assert.Null(ObjManager.FindObjCharInScene(KatoId));
            // Each has its name board.
            Assert.Equal("Elder Lin", elder.NpcHeadInfoLogic.m_NameLabel.text);
        }
    }
}

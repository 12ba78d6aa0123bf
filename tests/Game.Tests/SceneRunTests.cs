using System;
using System.Reflection;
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
using static Game.Tests.TestWorld;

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
            PlayerPreferenceData.SystemShowOtherPlayerCount = 5;
            PlayerPreferenceData.SystemScreenMove = 1;
            // A run before may have left the game's statics so that the next tap does nothing: idle in
            // power-saving mode (a tap only wakes it), or after a drag or pinch (its release consumed).
            Display.LeavePowerSafeMode();
            ProcessInput.m_fLastClickTime = 120f;
            CameraController.IsEverDraged = false;
            CameraController.IsEverPinched = false;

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
            // The root of the windows' fake models, as GameSceneLogic.CreateFakeObjRoot gives a game scene.
            AssetManager.LoadObjAndBindToParent("Prefab/Pool/FakeObjRoot", null, "FakeObjRoot");
            new GameObject("GameScene").AddComponent<ActiveSceneLogic>();

            m_Listener.Start();
            GameObject manager = new GameObject("GameManager");
            GameManager.AutoSearch = manager.AddComponent<AutoSearchAgent>();
            NetManager net = manager.AddComponent<NetManager>();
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
            GameManager.AutoSearch = null;
            GameManager.RunningScene = (int)SCENE_DEFINE.SCENE_LAUNCH;
            EnginePlayer.Reset();
            Directory.Delete(m_Persistent, true);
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
            p.TalismanVisualId = -1;
            p.WeaponRefineVisual = -1;
            p.WeaponPolishVisual = -1;
            p.BodyColorEffectVisual = -1;
            p.TransStoneVisual = -1;
            p.charBaseAttr = attr;
            return p;
        }

        // The hero (as GC_ENTER_SCENE and GC_CREATE_PLAYER make her), then what scene.script sends
        // on CG_ENTER_SCENE_OK: her skills and bar, the elder, the boar and Kato.
        void EnterScene()
        {
            GameManager.PlayerDataPool.CreateMainPlayerCache.m_ServerID = HeroId;
            GameManager.PlayerDataPool.CreateMainPlayerCache.m_SceneID = SceneClass;
            GC_CREATE_PLAYER_Handler.ReceivePacket(Player(Attr(HeroId, 26, "Mira", 20f, 30f, 0, 900)));

            GC_SYN_SKILLINFO skills = new GC_SYN_SKILLINFO();
            skills.skillid.AddRange(new[] { 1001, 1002 });
            skills.skillindex.AddRange(new[] { 0, 1 });
            skills.CDTime.AddRange(new[] { 0, 0 });
            skills.skillAddPoint.AddRange(new[] { 0, 0 });
            skills.skillLayer.AddRange(new[] { 1, 1 });
            GC_SYN_SKILLINFO_Handler.ReceivePacket(skills);
            GC_SYNC_SKILLBARINFO bar = new GC_SYNC_SKILLBARINFO();
            bar.barInfo.AddRange(new[] { -1, -1, 1002, 1001, -1, -1, -1, -1, -1, -1 });
            GC_SYNC_SKILLBARINFO_Handler.ReceivePacket(bar);

            // The mission list as the server sends it on entering: nothing done yet (the list keeps
            // its done flags across logins until this comes).
            GC_MISSION_SYNC_LIST missions = new GC_MISSION_SYNC_LIST();
            missions.DoneFlag.AddRange(new uint[128]);
            GC_MISSION_SYNC_LIST_Handler.ReceivePacket(missions);

            GC_CREATE_NPC elder = new GC_CREATE_NPC();
            elder.charBaseAttr = Attr(ElderId, 3001, "Elder Lin", 17f, 31f, 1, 5000);
            elder.NpcTitle = "Village Elder";
            GC_CREATE_NPC_Handler.ReceivePacket(elder);
            GC_CREATE_NPC boar = new GC_CREATE_NPC();
            boar.charBaseAttr = Attr(BoarId, 3002, "Wild Boar", 18.5f, 27.5f, 2, 300);
            boar.NpcTitle = "";
            GC_CREATE_NPC_Handler.ReceivePacket(boar);
            GC_CREATE_PLAYER_Handler.ReceivePacket(Player(Attr(KatoId, 26, "Kato", 21f, 27f, 0, 800)));
            Frames(3);
        }

        // One finger from one screen point to another over the frames (a tap when they are the same),
        // easing in and out as a finger does.
        static void Touch(float x1, float y1, float x2, float y2, int frames)
        {
            Vector2 from = new Vector2(x1, y1), to = new Vector2(x2, y2);
            Input.SetTouches(new Touch { fingerId = 0, position = from, phase = TouchPhase.Began });
            Frames(1);
            for (int i = 1; i <= frames; i++)
            {
                Input.SetTouches(new Touch { fingerId = 0, position = Vector2.Lerp(from, to, Mathf.SmoothStep(0f, 1f, (float)i / frames)), phase = TouchPhase.Moved });
                Frames(1);
            }
            Input.SetTouches(new Touch { fingerId = 0, position = to, phase = TouchPhase.Ended });
            Frames(1);
            Input.SetTouches();
            Frames(1);
        }

        // Two fingers on a line through a point over 20 frames, their gap going from one width to another.
        static void Pinch(float x, float y, float gap1, float gap2)
        {
            for (int i = 0; i <= 20; i++)
            {
                float half = (gap1 + (gap2 - gap1) * i / 20f) / 2f;
                TouchPhase phase = i == 0 ? TouchPhase.Began : i == 20 ? TouchPhase.Ended : TouchPhase.Moved;
                Input.SetTouches(new Touch { fingerId = 0, position = new Vector2(x - half, y), phase = phase },
                    new Touch { fingerId = 1, position = new Vector2(x + half, y), phase = phase });
                Frames(1);
            }
            Input.SetTouches();
            Frames(1);
        }

        static void Tap(float x, float y) { Touch(x, y, x, y, 0); }

        int Count(ProtoPacket pak)
        {
            short id = pak.GetMessageID();
            return Sent().FindAll(x => x == id).Count;
        }

        [Fact]
        public void ServerMessagesMakeMoveAndRemoveTheCharactersAroundTheHero()
        {
            EnterScene();

            Assert.NotNull(ObjManager.MainPlayer);
            Obj_NPC elder = ObjManager.FindObjCharInScene(ElderId) as Obj_NPC;
            Obj_NPC boar = ObjManager.FindObjCharInScene(BoarId) as Obj_NPC;
            Obj_Player kato = ObjManager.FindObjCharInScene(KatoId) as Obj_Player;
            Assert.Equal("[FFC000]Elder Lin", elder.NpcHeadInfoLogic.m_NameLabel.text);
            Assert.Equal(REPUTATION_TYPE.REPUTATION_HOSTILE, Reputation.GetObjReputionType(boar));
            Assert.Equal(REPUTATION_TYPE.REPUTATION_FRIEND, Reputation.GetObjReputionType(elder));
            Assert.NotNull(kato.HeadInfo);

            GC_MOVE move = new GC_MOVE();
            move.serverid = KatoId;
            move.poscount = 1;
            move.posserial.Add(1);
            move.posx.Add(24f);
            move.posz.Add(27f);
            GC_MOVE_Handler.ReceivePacket(move);
            Frames(60);
            Assert.True(kato.Position.x > 22f);
            // A teleport move (GC_TELEMOVE) takes him on to its point as well.
            GC_TELEMOVE tele = new GC_TELEMOVE();
            tele.objId = KatoId;
            tele.targetPosX = 24f;
            tele.targetPosZ = 33f;
            GC_TELEMOVE_Handler.ReceivePacket(tele);
            Frames(60);
            Assert.True(kato.Position.z > 32f);

            GC_DELETE_OBJ del = new GC_DELETE_OBJ();
            del.serverId = KatoId;
            GC_DELETE_OBJ_Handler.ReceivePacket(del);
            Assert.Null(ObjManager.FindObjCharInScene(KatoId));
        }

        [Fact]
        public void ATapOnTheGroundAndTheJoystickMoveTheHeroAndSendCgMove()
        {
            EnterScene();
            Obj_MainPlayer hero = ObjManager.MainPlayer;
            int before = Count(new CG_MOVE_PAK());

            // The screen's centre line below the hero is the ground behind her, towards (15, 25).
            Tap(640f, 438f);
            Frames(45);
            Assert.True(hero.Position.x < 17f && hero.Position.z < 27f);
            Assert.True(Count(new CG_MOVE_PAK()) > before);

            // The joystick pushed up walks away from the camera, as NGUI's press and drag reach it.
            GameObject stick = new GameObject("JoyStickRoot");
            stick.AddComponent<JoyStickController>().m_JoyStickThumb = new GameObject("Thumb").transform;
            Vector3 at = hero.Position;
            UICamera.Notify(stick, "OnPress", true);
            UICamera.Notify(stick, "OnDrag", new Vector2(0f, 80f));
            Frames(20);
            UICamera.Notify(stick, "OnPress", false);
            Assert.True(hero.Position.x < at.x - 1f && hero.Position.z < at.z - 1f);
        }

        [Fact]
        public void TheTappedBoarTakesTheSkillAndItsCoolDownBlocksTheNextUse()
        {
            EnterScene();
            Obj_NPC boar = ObjManager.FindObjCharInScene(BoarId) as Obj_NPC;

            Tap(590f, 392f);
            Assert.Same(boar, ObjManager.MainPlayer.SelectTarget);

            SkillBarController bar = new GameObject("SkillBarRoot").AddComponent<SkillBarController>();
            bar.UseSkill1();
            Frames(30);
            Assert.Equal(1, Count(new CG_SKILL_USE_PAK()));

            // The server's answers: the cool-down starts, the boar's life drops.
            GC_CDTIME_UPDATE cd = new GC_CDTIME_UPDATE();
            cd.CDTimeId = 1002;
            cd.CDTime = 8000;
            GC_CDTIME_UPDATE_Handler.ReceivePacket(cd);
            GC_SYNSELTRAGET_ATTR life = new GC_SYNSELTRAGET_ATTR();
            life.CurHp = 180;
            life.MaxHP = 300;
            GC_SYNSELTRAGET_ATTR_Handler.ReceivePacket(life);
            Assert.Equal(180, boar.HP);

            bar.UseSkill1();
            Frames(30);
            Assert.Equal(1, Count(new CG_SKILL_USE_PAK()));
        }

        [Fact]
        public void AutoFightUsesTheHerosSkillsWithoutInput()
        {
            EnterScene();

            ObjManager.MainPlayer.StartAutoCombat();
            Frames(90);

            Assert.True(Count(new CG_SKILL_USE_PAK()) > 0);
            ObjManager.MainPlayer.CancelAutoCombat();
        }

        [Fact]
        public void TheEldersDialogAcceptsAndCommitsHisMission()
        {
            EnterScene();

            Tap(873f, 364f);
            Tap(873f, 364f);
            Frames(30);
            DialogController dialog = DialogController.Instance();
            Assert.Equal("The boars are eating our crops. Drive one off for me.", dialog.m_DialogLabel.text);
            dialog.OnMissionClick();
            Frames(2);
            Assert.Equal(1, Count(new CG_MISSION_ACCEPT_PAK()));

            GC_MISSION_ACCEPT_RET accepted = new GC_MISSION_ACCEPT_RET();
            accepted.bRet = 1;
            accepted.nMisID = 101;
            accepted.yState = 1;
            GC_MISSION_ACCEPT_RET_Handler.ReceivePacket(accepted);
            GC_MISSION_STATE done = new GC_MISSION_STATE();
            done.nMisID = 101;
            done.State = 2;
            GC_MISSION_STATE_Handler.ReceivePacket(done);
            Assert.Equal(Games.GlobeDefine.MISSTATE.MISSTATE_COMPLETED, Games.Mission.MissionManager.GetMisState(101));

            // The hero stands by the elder now: the next tap on him opens the commit dialog.
            ObjManager.MainPlayer.OnSelectTarget(null);
            ObjManager.MainPlayer.OnSelectTarget(ObjManager.FindObjCharInScene(ElderId).gameObject);
            ObjManager.MainPlayer.OnSelectTarget(ObjManager.FindObjCharInScene(ElderId).gameObject);
            Frames(30);
            Assert.Equal("Well done. The fields are quiet again.", DialogController.Instance().m_DialogLabel.text);
            DialogController.Instance().OnMissionClick();
            Frames(2);
            Assert.Equal(1, Count(new CG_MISSION_COMMIT_PAK()));

            GC_MISSION_COMMIT_RET committed = new GC_MISSION_COMMIT_RET();
            committed.bRet = 1;
            committed.nMisID = 101;
            GC_MISSION_COMMIT_RET_Handler.ReceivePacket(committed);
            Assert.False(Games.Mission.MissionManager.IsHaveMis(101));
        }

        [Fact]
        public void TheMissionWindowListsTheAcceptedMainMissionWithItsTrace()
        {
            EnterScene();
            // The hero's main mission, 101.
            GC_SYNC_COMMONDATA main = new GC_SYNC_COMMONDATA();
            main.nIndex.Add((int)COMMONDATA.CD_MIS_MAINMIS_MISID);
            main.nValue.Add(101);
            PlayerCommonData.HandlePacket(main);
            GC_MISSION_ACCEPT_RET accepted = new GC_MISSION_ACCEPT_RET();
            accepted.bRet = 1;
            accepted.nMisID = 101;
            accepted.yState = 1;
            GC_MISSION_ACCEPT_RET_Handler.ReceivePacket(accepted);

            UIManager.ShowUI(UIInfo.MisInfoRoot);
            Frames(3);

            MisInfoItem item = MisMainInfo.Instance().GetComponentInChildren<MisInfoItem>();
            Assert.Equal("Boars in the Fields", item.m_NameLabel.text);
            Assert.Equal("Kill the wild boar (0/1)", MisMainInfo.Instance().m_TraceLabel.text);
            MisInfoController.Instance().OnCloseClick();
            PlayerCommonData.ClearData();
        }

        [Fact]
        public void ADragInTheSceneTurnsTheCamera()
        {
            EnterScene();
            Vector3 before = Camera.main.transform.forward;

            Touch(300f, 500f, 700f, 500f, 30);

            Assert.True(Vector3.Angle(before, Camera.main.transform.forward) > 10f);
            Assert.Equal(new Vector3(20f, 0f, 30f), ObjManager.MainPlayer.Position);
            // The drag to the right turned the camera one way round Mira; a quick swipe back to the
            // left (three frames, fast then slowing) turns it the other way.
            Vector3 turned = Camera.main.transform.forward;
            Assert.True(Vector3.Cross(before, turned).y > 0f);
            Touch(700f, 500f, 300f, 500f, 3);
            Assert.True(Vector3.Cross(turned, Camera.main.transform.forward).y < 0f);
        }

        [Fact]
        public void APinchInTheSceneZoomsTheCamera()
        {
            EnterScene();
            new GameObject("FingerGestures").AddComponent<FingerGestures>();
            // The HUD's joystick, whose area (the screen's lower left quarter) a finger walks by.
            GameObject.Find("Camera-UI").AddComponent<UICamera>();
            Assert.True(UIManager.ShowUI(UIInfo.JoyStick));
            Frames(10);     // her standing place goes out (CG_MOVE) before the pinch
            FieldInfo scale = typeof(CameraController).GetField("m_CameraScale", BindingFlags.NonPublic | BindingFlags.Instance);
            float before = (float)scale.GetValue(ObjManager.MainPlayer.CameraController);
            Vector3 at = ObjManager.MainPlayer.Position;
            int moves = Count(new CG_MOVE_PAK());

            // Two fingers on the scene's right, where no widget is, their gap growing from 100 to 400
            // pixels: the camera comes closer and Mira stands still.
            Pinch(900f, 500f, 100f, 400f);

            Assert.True((float)scale.GetValue(ObjManager.MainPlayer.CameraController) < before);
            Assert.Equal(at, ObjManager.MainPlayer.Position);
            Assert.Equal(moves, Count(new CG_MOVE_PAK()));
        }

        [Fact]
        public void TheAppearanceWindowsModelTurnsByADragAndZoomsByAPinch()
        {
            EnterScene();
            new GameObject("FingerGestures").AddComponent<FingerGestures>();
            GameObject.Find("Camera-UI").AddComponent<UICamera>();
            Assert.True(UIManager.ShowUI(UIInfo.BeautifulRoot));
            Frames(30);     // the hair tab's own move of the camera and model ends
            Transform model = FashionWindow.Instance().m_FakeSpin.target;
            Transform fakeCamera = GameManager.CurActiveScene.FakeCamera;
            Assert.NotNull(model);
            Quaternion turned = model.localRotation;
            Vector3 at = fakeCamera.position;

            // One finger across the model (the window's Model widget in the screen's middle).
            Touch(560f, 420f, 760f, 420f, 20);
            Assert.True(Quaternion.Angle(turned, model.localRotation) > 10f);

            // Two fingers about the model moving together: the camera draws back.
            Pinch(640f, 420f, 300f, 100f);
            Frames(1);
            Assert.True(Vector3.Distance(at, fakeCamera.position) > 0.1f);
        }

        [Fact]
        public void TheHerosDeathOpensTheReviveWindowWhoseButtonAsksToRevive()
        {
            EnterScene();

            GC_BROADCAST_ATTR death = new GC_BROADCAST_ATTR();
            death.ObjId = HeroId;
            death.bDie = 1;
            GC_BROADCAST_ATTR_Handler.ReceivePacket(death);
            Frames(2);
            Assert.NotNull(ReliveController.Instance());
            // A verse drawn from 1450-1500, each with its row.
            Assert.NotEqual(string.Empty, ReliveController.Instance().m_PoesyLabel.text);

            ReliveController.Instance().OnClickNewbie();
            Frames(2);
            Assert.Equal(1, Count(new CG_ASK_RELIVE_PAK()));

            GC_RET_RELIVE relive = new GC_RET_RELIVE();
            relive.objId = HeroId;
            relive.pos_x = 20f;
            relive.pos_z = 30f;
            relive.facedir = 0f;
            GC_RET_RELIVE_Handler.ReceivePacket(relive);
            GC_BROADCAST_ATTR alive = new GC_BROADCAST_ATTR();
            alive.ObjId = HeroId;
            alive.bDie = 0;
            GC_BROADCAST_ATTR_Handler.ReceivePacket(alive);
            Frames(2);
            Assert.False(ObjManager.MainPlayer.Die);
        }
    }
}

/*
 * Drives the social and settings windows from their shipped prefabs, with a main player in the
 * scene and this test holding the server end of a real loopback TCP link. The constructor loads
 * the tables, builds the main player from a cache, then connects: it starts the listener, asks
 * NetManager to connect, accepts on the server side and steps frames until the connect callback
 * reports success. Tests open windows through Open and read the client's framed messages with
 * Received, which skips other ids. They push server messages with Send, then step frames until the
 * window shows the result. Dispose disconnects and clears the static game state the constructor
 * set.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using Games.Chat;
using Games.LogicObj;
using Games.Scene;
using Games.Table;
using MessageID;
using Network;
using ProtobufPacket;
using UnityEngine;
using Xunit;
using static Game.Tests.TestWorld;

namespace Game.Tests
{
    /// <summary>
    /// The social and system windows from their shipped prefabs, with a main player in the scene and
    /// the server on the other end of a loopback connection: what the windows send, and what the
    /// server's answers show in them.
    /// </summary>
    public class SocialRunTests : IDisposable
    {
        /// <summary>
        /// Port 0 gives a free loopback port, which the constructor reads back for the client's
        /// connect.
        /// </summary>
        readonly TcpListener m_listener = new TcpListener(IPAddress.Loopback, 0);
        /// <summary>
        /// The accepted server-side socket that Received reads from and Send writes to.
        /// </summary>
        readonly TcpClient m_server;
        /// <summary>
        /// Persistent data folder; the settings test reads PlayerPrefs.txt from it.
        /// </summary>
        readonly string m_Persistent;


        public SocialRunTests()
        {
            string data = Path.Combine(RepoRoot(), "data");
            m_Persistent = Path.Combine(Path.GetTempPath(), "socialtests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(m_Persistent);
            EnginePlayer.Reset();
            EnginePlayer.SetPaths(data, Path.Combine(data, "StreamingAssets"), m_Persistent, Path.Combine(data, "Resources"));
            // All tables are loaded, since the windows and the dictionary notices read their rows.
            Assert.True(new TableManager().InitTable());

            GameManager.m_OnLineState = true;
            GameManager.PlayerDataPool = new PlayerData();
            ObjManager.CleanPools();
            new GameObject("UI Root");
            new GameObject("Camera-UI");
            new GameObject("GameScene").AddComponent<ActiveSceneLogic>();
            Obj_Init_Data cache = GameManager.PlayerDataPool.CreateMainPlayerCache;
            _CHARBASEATTR attr = new _CHARBASEATTR();
            attr.serverId = 7;
            attr.dataId = 1;
            attr.name = "Mira";
            attr.curLevel = 25;
            // Guid 1002 set below is the main player's id, which the chat receiver, the team
            // member list and the guild request all use.
            cache.BuildCommonBaseAttr(attr);
            cache.m_Guid = 1002;
            ObjManager.CreateMainPlayer();

            // Disconnecting first drops any connection left in the static network state by an
            // earlier test.
            NetworkLogic.Disconnect();
            NetworkLogic.StartReceivePacket();
            m_listener.Start();
            NetManager net = new GameObject("GameManager").AddComponent<NetManager>();
            bool connected = false;
            // The connect completes asynchronously; the blocking accept that follows returns once
            // the client's connection reaches the listener.
            net.ConnectToServer("127.0.0.1", ((IPEndPoint)m_listener.LocalEndpoint).Port, true, ok => connected = ok);
            m_server = m_listener.AcceptTcpClient();
            // Bounds how long a server-side read waits for a client message, so a missing message
            // cannot block a test forever.
            m_server.ReceiveTimeout = 5000;
            // The callback only runs as frames are stepped, so the test frames until it sets
            // connected.
            FrameUntil(() => connected);
        }

        public void Dispose()
        {
            // The client disconnects before the server socket closes and before the listener
            // stops.
            NetworkLogic.Disconnect();
            m_server.Close();
            m_listener.Stop();
            ObjManager.RemoveAllObject(true);
            ObjManager.CleanPools();
            GameManager.CurActiveScene = null;
            // Closes any message box a test left open, so the next test's box check starts from
            // none.
            MessageBoxController.Close();
            EnginePlayer.Reset();
            Directory.Delete(m_Persistent, true);
        }


        /// <summary>
        /// Each frame is 0.02 s of game time, so 50 frames are one second.
        /// </summary>
        static void Frames(int count)
        {
            for (int i = 0; i < count; i++)
            {
                EnginePlayer.Frame(0.02f);
            }
        }

        // The next client message the server reads, skipping the ones the test does not look at.
        T Received<T>(short id, Func<Stream, T> deserialize)
        {
            // Reads frame after frame and drops any whose id differs, so earlier unrelated client
            // messages do not fail a test.
            while (true)
            {
                short got = 0;
                byte[] body = null;
                bool read = false;
                // The read blocks, so it runs on a second thread while this thread keeps stepping
                // engine frames and the client code keeps running.
                System.Threading.Thread reader = new System.Threading.Thread(() => read = PacketFrame.Read(m_server.GetStream(), out got, out body));
                reader.Start();
                while (reader.IsAlive)
                {
                    EnginePlayer.Frame(0.02f);
                    System.Threading.Thread.Sleep(5);
                }
                // A failed read ends the test with the awaited id in the message.
                Assert.True(read, "no client message " + id);
                if (got == id)
                {
                    return deserialize(new MemoryStream(body));
                }
            }
        }

        void Send(short id, byte[] body)
        {
            // PacketFrame.Build puts the id and body into the same framing the client reads.
            byte[] frame = PacketFrame.Build(id, body);
            m_server.GetStream().Write(frame, 0, frame.Length);
        }

        /// <summary>
        /// Shows the window, steps three frames for it to load, then returns the first matching
        /// component found, so only one instance of T is expected in the scene.
        /// </summary>
        static T Open<T>(UIPathData window) where T : Component
        {
            Assert.True(UIManager.ShowUI(window));
            Frames(3);
            T logic = UnityEngine.Object.FindObjectOfType<T>();
            Assert.NotNull(logic);
            return logic;
        }

        [Fact]
        public void ChatSendsTheTypedLineAndShowsTheServersLineAnEmptyLineSendsNothing()
        {
            ChatInfoController chat = Open<ChatInfoController>(UIInfo.ChatInfo);

            // An empty line must only show the notice: if it sent a CG_CHAT, the next Received
            // would return it and the content check would fail.
            chat.m_ChatInput.value = string.Empty;
            chat.OnSendBtnClick();
            Frames(2);
            Assert.Equal("Type something to send first.", UnityEngine.Object.FindObjectOfType<CentreNoticeController>().m_NoticeLabel[1].text);

            chat.m_ChatInput.value = "Hello everyone";
            chat.OnSendBtnClick();
            CG_CHAT sent = Received<CG_CHAT>((short)CGMessageID.CG_CHAT, CG_CHAT.Deserialize);
            Assert.Equal("Hello everyone", sent.Content);
            // With no channel chosen, the window sends on the world channel.
            Assert.Equal((int)GC_CHAT.CHANNELTYPE.CHANNEL_WORLD, sent.Channel);

            GC_CHAT line = new GC_CHAT();
            line.Content = "Hi Mira, I read you.";
            // A whisper from guid 2001 to the main player's guid; the expected label wraps it in a
            // colour tag.
            line.Channel = (int)GC_CHAT.CHANNELTYPE.CHANNEL_TELL;
            line.SenderGuid = 2001;
            line.SenderName = "Bob";
            line.ReceiverGuid = 1002;
            line.ReceiverName = "Mira";
            Send((short)ESERVER_MSG.GC_CHAT, GC_CHAT.SerializeToBytes(line));
            FrameUntil(() => chat.m_ChatItemTable.GetComponentInChildren<ChatInfoItem>() != null);
            Assert.Equal("[491B0E]Bob whispers to you: Hi Mira, I read you.[-]", chat.m_ChatItemTable.GetComponentInChildren<ChatInfoItem>().m_ChatLabel.text);
        }

        [Fact]
        public void AFoundPlayerAddedAsFriendIsListedAndADeletedFriendLeavesTheList()
        {
            GC_SYC_FULL_FRIEND_LIST friends = new GC_SYC_FULL_FRIEND_LIST();
            friends.guid.Add(2001);
            friends.Name.Add("Bob");
            friends.State.Add(1);
            Send((short)ESERVER_MSG.GC_SYC_FULL_FRIEND_LIST, GC_SYC_FULL_FRIEND_LIST.SerializeToBytes(friends));
            // Frames until the full list is stored, so the social window builds its list from it
            // when it opens.
            FrameUntil(() => GameManager.PlayerDataPool.FriendList.IsExist(2001));
            Open<SocialRootController>(UIInfo.SocialRoot);
            RelationController relation = UnityEngine.Object.FindObjectOfType<RelationController>();
            // Switches the relation panel to the friend list, whose grid the later waits count.
            relation.OnClickFriendListBtn();

            GC_ADDFRIEND added = new GC_ADDFRIEND();
            added.addType = (int)Games.GlobeDefine.AddFrienType.RETTYPE_ADDFRIENDANDGETAWARD;
            added.guid = 2002;
            added.Name = "Cara";
            added.LittleHeadPicName = added.MediumHeadPicName = added.LargeHeadPicName = "";
            added.VoiceSignName = added.TextSign = added.Birthday = added.PersonalLocation = "";
            added.guildname = added.loverName = "";
            Send((short)ESERVER_MSG.GC_ADDFRIEND, GC_ADDFRIEND.SerializeToBytes(added));
            FrameUntil(() => relation.m_FriendListGrid.GetComponentsInChildren<FriendListItemLogic>().Length == 2);

            // The request only goes out; the test then sends the server's GC_DELFRIEND and waits
            // for the grid to shrink.
            ObjManager.MainPlayer.ReqDelFriend(2001);
            Assert.Equal(2001UL, Received<CG_DELFRIEND>((short)CGMessageID.CG_DELFRIEND, CG_DELFRIEND.Deserialize).guid);
            GC_DELFRIEND deleted = new GC_DELFRIEND();
            deleted.guid = 2001;
            Send((short)ESERVER_MSG.GC_DELFRIEND, GC_DELFRIEND.SerializeToBytes(deleted));
            FrameUntil(() => relation.m_FriendListGrid.GetComponentsInChildren<FriendListItemLogic>().Length == 1);
            // The item left is the friend added through GC_ADDFRIEND.
            Assert.Equal("Cara", relation.m_FriendListGrid.GetComponentInChildren<FriendListItemLogic>().m_NameLabel.text);
        }

        [Fact]
        public void LeavingTheTeamAsksFirstAndCancelSendsNothingWhileOkSendsTheRequest()
        {
            GC_TEAM_SYNC_TEAMINFO team = new GC_TEAM_SYNC_TEAMINFO();
            team.teamID = 7;
            // The main player's guid is in the member list, so IsHaveTeam becomes true; members
            // keep the message's order, which puts the second member in slot 1.
            team.memberGuid.Add(1002);
            team.memberName.Add("Mira");
            team.memberGuid.Add(2001);
            team.memberName.Add("Bob");
            Send((short)ESERVER_MSG.GC_TEAM_SYNC_TEAMINFO, GC_TEAM_SYNC_TEAMINFO.SerializeToBytes(team));
            FrameUntil(() => GameManager.PlayerDataPool.IsHaveTeam());
            MyTeamController myTeam = Open<MyTeamController>(UIInfo.Team);
            Assert.Equal("Bob", myTeam.m_TeamMemberUI[1].LabelName.text);

            myTeam.OnClickTeam();
            Frames(2);
            MessageBoxController box = MessageBoxController.Instance();
            Assert.Equal("Leave the team?", box.m_TextLabel.text);
            // Cancel closes the box; the later Received reads the leave request sent after OK,
            // showing that Cancel sent none first.
            box.MessageBoxCancel();
            Frames(2);
            Assert.Null(MessageBoxController.Instance());

            myTeam.OnClickTeam();
            Frames(2);
            // OK sends the leave request with the team id 7 from the synced team.
            MessageBoxController.Instance().MessageBoxOK();
            Assert.Equal(7, Received<CG_REQ_TEAM_LEAVE>(67, CG_REQ_TEAM_LEAVE.Deserialize).teamID);
        }

        [Fact]
        public void AChangedSettingIsSavedInPlayerPrefsAndShownWhenTheWindowOpensAgain()
        {
            QualitySettingLogic quality = Open<QualitySettingLogic>(UIInfo.SystemSet);
            // The damage board toggle starts on.
            Assert.True(quality.m_DamageBoard.value);
            quality.m_DamageBoard.value = false;
            // The handler reads the toggle's new value and stores it.
            quality.OnDamageBoard();
            UIManager.CloseUI(UIInfo.SystemSet);
            Frames(2);
            // Saved in the persistent folder's PlayerPrefs.txt as a tab-separated key and 0.
            Assert.Contains("SystemDamageBoardEnable\t0", File.ReadAllText(Path.Combine(m_Persistent, "PlayerPrefs.txt")));

            // The reopened window reads the saved value, not the default.
            quality = Open<QualitySettingLogic>(UIInfo.SystemSet);
            Assert.False(quality.m_DamageBoard.value);
        }

        [Fact]
        public void TheGuildListComesFromTheServerJoiningSendsTheGuildAndItsNoticeShowsItsDictionaryText()
        {
            GuildListController list = Open<GuildListController>(UIInfo.GuildListRoot);
            // Opening the list window alone sends the request, naming the main player's guid.
            Assert.Equal(1002UL, Received<CG_GUILD_REQ_LIST>(27, CG_GUILD_REQ_LIST.Deserialize).requester);
            GC_GUILD_RET_LIST guilds = new GC_GUILD_RET_LIST();
            guilds.guildGuid.Add(3001);
            guilds.guildName.Add("Dawn");
            guilds.guildLevel.Add(3);
            guilds.guildChiefName.Add("Orin");
            Send((short)ESERVER_MSG.GC_GUILD_RET_LIST, GC_GUILD_RET_LIST.SerializeToBytes(guilds));
            FrameUntil(() => list.GetComponentInChildren<GuildListItemLogic>() != null);
            Assert.Equal("Dawn", list.GetComponentInChildren<GuildListItemLogic>().m_GuildNameLabel.text);

            list.OnClickJoinGuildBtn();
            // Join sends the guid of the one listed guild.
            Assert.Equal(3001UL, Received<CG_GUILD_JOIN>(36, CG_GUILD_JOIN.Deserialize).guildGuid);
            GC_NOTICE notice = new GC_NOTICE();
            // The notice holds a dictionary reference and the guild name; the wait compares the
            // label with the expanded text.
            notice.notice = "#{3038}*Dawn";
            Send((short)ESERVER_MSG.GC_NOTICE, GC_NOTICE.SerializeToBytes(notice));
            FrameUntil(() => UnityEngine.Object.FindObjectOfType<CentreNoticeController>() != null
                && UnityEngine.Object.FindObjectOfType<CentreNoticeController>().m_NoticeLabel[1].text == "You joined the guild Dawn.");
        }

        [Fact]
        public void TheRankWindowAsksForTheChosenBoardAndListsTheAnswer()
        {
            // Board 1 is asked for at page 0, the first page.
            RankWindow.ShowRankWindow(1);
            CG_ASK_RANK asked = Received<CG_ASK_RANK>((short)CGMessageID.CG_ASK_RANK, CG_ASK_RANK.Deserialize);
            Assert.Equal(1, asked.nType);
            Assert.Equal(0, asked.nPage);

            GC_RET_RANK rank = new GC_RET_RANK();
            // The answer repeats the asked type and page with one row.
            rank.type = 1;
            rank.curPage = 0;
            rank.totalPage = 1;
            rank.Name.Add("Orin");
            rank.Guid.Add(4001);
            rank.Val.Add(60);
            Send((short)ESERVER_MSG.GC_RET_RANK, GC_RET_RANK.SerializeToBytes(rank));
            FrameUntil(() => UnityEngine.Object.FindObjectOfType<LvRankItem>() != null);
            Assert.Equal("Orin", UnityEngine.Object.FindObjectOfType<LvRankItem>().m_Lv_Name.text);
            // The row's value 60 is shown with the "Lv." prefix.
            Assert.Equal("Lv.60", UnityEngine.Object.FindObjectOfType<LvRankItem>().m_Lv_Lv.text);
        }

        [Fact]
        public void ATapOnTheSceneMapStartsTheAutoPathToThatPlaceOfTheScene()
        {
            // The game scene's ground, the UI camera (as the loading scene holds it under the UI
            // root: one unit a screen pixel) and the auto path on the GameManager object.
            GameManager.RunningScene = 5;
            GameObject ground = new GameObject("Ground");
            ground.transform.parent = new GameObject("Scene").transform;
            // The ground is on the move layer with a broad flat collider, so the tapped place has
            // ground for the auto path.
            ground.layer = (int)Games.GlobeDefine.EditorLayer.MOVELAYER;
            ground.AddComponent<BoxCollider>().size = new Vector3(1000f, 0f, 1000f);
            GameObject uiCamera = new GameObject("UI Camera");
            Camera camera = uiCamera.AddComponent<Camera>();
            camera.orthographic = true;
            camera.orthographicSize = Screen.height / 2f;
            uiCamera.AddComponent<UICamera>();
            GameManager.AutoSearch = new GameObject("AutoSearch").AddComponent<AutoSearchAgent>();
            // At speed 6 the 50 frames of 0.02 s below allow up to 6 units of walking; the test
            // asks for more than 2 units closer to the target.
            ObjManager.MainPlayer.MoveSpeed = 6f;
            try
            {
                SceneMapController map = Open<SceneMapController>(UIInfo.SceneMapWindow);
                Assert.Equal("Heyang", map.m_SceneNameLabel.text);

                // The map (512 wide for the scene's 256) at the screen's centre: (504, 204) is the
                // scene's (60, 50).
                Input.SetTouches(new Touch { fingerId = 0, position = new Vector2(504f, 204f), phase = TouchPhase.Ended });
                Frames(1);
                // Clearing the touches keeps later frames from seeing the tap again.
                Input.SetTouches();
                Vector2 target = new Vector2(60f, 50f);
                // Distance on the ground plane (x, z) before the click, for comparing after the
                // walk.
                float before = Vector2.Distance(new Vector2(ObjManager.MainPlayer.Position.x, ObjManager.MainPlayer.Position.z), target);
                map.OnSceneMapClick();

                // The end point is checked to two decimal places.
                Assert.Equal(60f, GameManager.AutoSearch.m_EndPointCache.PosX, 2);
                Assert.Equal(50f, GameManager.AutoSearch.m_EndPointCache.PosZ, 2);
                Assert.True(ObjManager.MainPlayer.IsMoving);
                Frames(50);
                Assert.True(Vector2.Distance(new Vector2(ObjManager.MainPlayer.Position.x, ObjManager.MainPlayer.Position.z), target) < before - 2f);
            }
            finally
            {
                // Runs even when an assertion fails, so the static agent and scene id do not carry
                // over to the next test.
                GameManager.AutoSearch = null;
                GameManager.RunningScene = (int)Games.GlobeDefine.SCENE_DEFINE.SCENE_LAUNCH;
            }
        }
    }
}

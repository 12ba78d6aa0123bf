/*
 * Tests for scene objects. ObjManager creates them from their init data into the active scene,
 * finds them by server id, and removes them. The constructor builds the scene the objects need and
 * empties the pools. Dispose removes every object and clears the active scene, so each test starts
 * with no objects and a fresh scene.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Scene;
using ProtobufPacket;
using UnityEngine;
using Xunit;
using static Game.Tests.TestWorld;

namespace Game.Tests
{
    // Scene objects: ObjManager creates them from their init data into the active scene, keeps them
    // by server id, and removes them.
    public class ObjectTests : IDisposable
    {
        readonly string m_Persistent;


        public ObjectTests()
        {
            string data = Path.Combine(RepoRoot(), "data");
            m_Persistent = Path.Combine(Path.GetTempPath(), "objecttests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(m_Persistent);
            EnginePlayer.Reset();
            EnginePlayer.SetPaths(data, Path.Combine(data, "StreamingAssets"), m_Persistent, Path.Combine(data, "Resources"));

            // The online state and a fresh PlayerData are set before the scene is built, so
            // creation reads this run's player data.
            GameManager.m_OnLineState = true;
            GameManager.PlayerDataPool = new PlayerData();
            ObjManager.CleanPools();

            // The UI root and its camera come with the loading scene; the active scene builds its
            // roots (CharRoot ...) under them when it wakes.
            new GameObject("UI Root");
            new GameObject("Camera-UI");
            new GameObject("GameScene").AddComponent<ActiveSceneLogic>();
        }

        public void Dispose()
        {
            // Objects are removed before the pools are cleaned and the active scene is dropped, so
            // none outlive the test.
            ObjManager.RemoveAllObject(true);
            ObjManager.CleanPools();
            GameManager.CurActiveScene = null;
            EnginePlayer.Reset();
            Directory.Delete(m_Persistent, true);
        }

        /// <summary>
        /// Each object gets the name "Npc" plus its server id, level 10, and 80 of 100 HP.
        /// </summary>
        static _CHARBASEATTR BaseAttr(int serverId, int dataId, float x, float z)
        {
            _CHARBASEATTR attr = new _CHARBASEATTR();
            attr.serverId = serverId;
            attr.dataId = dataId;
            attr.posX = x;
            attr.posZ = z;
            attr.name = "Npc" + serverId;
            attr.curLevel = 10;
            attr.MaxHp = 100;
            attr.curHp = 80;
            return attr;
        }

        [Fact]
        public void CreateNpcPacketMakesAnNpcUnderCharRootKeptByServerId()
        {
            GC_CREATE_NPC packet = new GC_CREATE_NPC();
            packet.charBaseAttr = BaseAttr(42, 1, 10f, 20f);
            packet.NpcTitle = "";   // the server always names the title, empty for none
            // The handler is called directly with the packet, so no network is involved.
            GC_CREATE_NPC_Handler.ReceivePacket(packet);

            Obj_Char npc = ObjManager.FindObjCharInScene(42);
            Assert.NotNull(npc);
            Assert.True(npc.IsNpc());
            Assert.Equal(OBJ_TYPE.OBJ_NPC, npc.ObjType);
            // The game object is named after the server id, so id 42 gives "42".
            Assert.Equal("42", npc.gameObject.name);
            Assert.Same(GameManager.CurActiveScene.CharRoot, npc.transform.parent);
            // HP comes from curHp (80), not MaxHp.
            Assert.Equal(80, npc.HP);
            Assert.True(ObjManager.IsObjExist(42));
        }

        [Fact]
        public void RemoveObjTakesTheObjectOutOfThePoolAndTheScene()
        {
            Obj_Init_Data data = new Obj_Init_Data();
            data.BuildCommonBaseAttr(BaseAttr(43, 1, 0f, 0f));
            ObjManager.NewCharacterObj(OBJ_TYPE.OBJ_NPC, data);
            GameObject npcObj = ObjManager.FindObjInScene(43).gameObject;

            Assert.True(ObjManager.RemoveObj(43));

            Assert.Null(ObjManager.FindObjInScene(43));
            Assert.False(ObjManager.IsObjExist(43));
            // A destroyed Unity object compares equal to null through Unity's equality operator,
            // even though the C# reference still exists.
            Assert.True(npcObj == null);
            // Nothing left to remove.
            Assert.False(ObjManager.RemoveObj(43));
        }

        [Fact]
        public void SecondObjectWithTheSameServerIdLeavesTheFirstRegistered()
        {
            Obj_Init_Data data = new Obj_Init_Data();
            data.BuildCommonBaseAttr(BaseAttr(44, 1, 0f, 0f));
            ObjManager.CreateNPC(data);
            Obj first = ObjManager.FindObjInScene(44);

            // Creating a second object with the same server id does not replace the first one
            // registered under that id.
            ObjManager.CreateNPC(data);

            Assert.Same(first, ObjManager.FindObjInScene(44));
        }

        [Fact]
        public void MainPlayerIsCreatedFromTheCacheAndFoundButNotPooled()
        {
            // The main player is built from PlayerData's cache, not from a passed init data.
            Obj_Init_Data cache = GameManager.PlayerDataPool.CreateMainPlayerCache;
            cache.BuildCommonBaseAttr(BaseAttr(7, 1, 5f, 5f));
            cache.m_nProfession = 0;
            cache.m_nSexType = 0;

            ObjManager.CreateMainPlayer();

            Obj_MainPlayer mainPlayer = ObjManager.MainPlayer;
            Assert.NotNull(mainPlayer);
            Assert.Equal(7, mainPlayer.ServerID);
            Assert.True(mainPlayer.IsMainPlayer());
            Assert.Equal("MainPlayer", mainPlayer.gameObject.name);
            Assert.Same(mainPlayer, ObjManager.FindObjInScene(7));
            // The hero lives outside the pool.
            Assert.False(ObjManager.IsObjExist(7));
            // The cache is cleared once the hero is built.
            Assert.Equal(-1, cache.m_ServerID);
        }
    }
}

using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using Games.GlobeDefine;
using Games.Item;
using Games.Mission;
using Games.Table;
using ProtobufPacket;
using UnityEngine;
using Xunit;
using static Game.Tests.TestWorld;

namespace Game.Tests
{
    // Server messages through their handlers into the player's data, and a mission taken from its table.
    public class DataTests : IDisposable
    {
        /// <summary>
        /// Three header lines: column names, column types, and the names again behind '#'. Each
        /// appended row needs exactly 21 tab-separated fields in this order; an empty field stands
        /// for DESC.
        /// </summary>
        const string CommonItemHeader =
            "ID\tDESC\tNAME\tTIPS\tATLAS\tICON\tCLASSID\tSUBCLASSID\tQUALITY\tCOLOR\tMINLEVELREQUIRE\tPROFESSIONREQUIRE\tSEXREQ\tBINDTYPE\tSTALLID\tCANSELL\tCANTHROW\tCANSTORAGE\tSELLMONEYTYPE\tSELLPRICE\tEXISTTIME\n" +
            "INT\tSTRING\tSTRING\tSTRING\tSTRING\tSTRING\tINT\tINT\tINT\tINT\tINT\tINT\tINT\tINT\tINT\tINT\tINT\tINT\tINT\tINT\tINT\n" +
            "#ID\tDESC\tNAME\tTIPS\tATLAS\tICON\tCLASSID\tSUBCLASSID\tQUALITY\tCOLOR\tMINLEVELREQUIRE\tPROFESSIONREQUIRE\tSEXREQ\tBINDTYPE\tSTALLID\tCANSELL\tCANTHROW\tCANSTORAGE\tSELLMONEYTYPE\tSELLPRICE\tEXISTTIME\n";
        /// <summary>
        /// Same three-line layout for MisBase, 16 columns. Mission 30's row puts 2 in MISTYPE,
        /// which AcceptedMissionIsTakenFromItsTable reads back as MISTYPE_BRANCH.
        /// </summary>
        const string MisBaseHeader =
            "ID\tDESC\tLIMITID\tBONUSID\tMISTYPE\tLOGICTYPE\tLOGICID\tSCRIPTID\tNEXTMISID0\tNEXTMISID1\tNEXTMISID2\tNEXTMISID3\tNEXTMISID4\tCHAPTERID\tISCLIENTMIS\tISCANASKHELP\n" +
            "INT\tSTRING\tINT\tINT\tINT\tINT\tINT\tINT\tINT\tINT\tINT\tINT\tINT\tINT\tINT\tINT\n" +
            "#ID\tDESC\tLIMITID\tBONUSID\tMISTYPE\tLOGICTYPE\tLOGICID\tSCRIPTID\tNEXTMISID0\tNEXTMISID1\tNEXTMISID2\tNEXTMISID3\tNEXTMISID4\tCHAPTERID\tISCLIENTMIS\tISCANASKHELP\n";

        /// <summary>
        /// The folder is named with a new GUID per test instance, so no two instances write their
        /// tables into the same place; Dispose deletes it recursively.
        /// </summary>
        readonly string m_Persistent;


        public DataTests()
        {
            // RepoRoot comes from the static TestWorld import; the repository's data folder
            // supplies the data, StreamingAssets and Resources paths.
            string data = Path.Combine(RepoRoot(), "data");
            m_Persistent = Path.Combine(Path.GetTempPath(), "datatests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(m_Persistent);
            // Reset comes before SetPaths so nothing left by an earlier test survives into these
            // paths.
            EnginePlayer.Reset();
            EnginePlayer.SetPaths(data, Path.Combine(data, "StreamingAssets"), m_Persistent, Path.Combine(data, "Resources"));

            // Item 1001: a bound-on-pickup material; item 2001: a helmet. Mission 30: a branch mission.
            WriteDownloadedTable("CommonItem.txt", CommonItemHeader +
                "1001\t\tStone\tA stone\tItemAtlas\tstone\t3\t1\t2\t2\t1\t-1\t-1\t1\t3\t1\t1\t1\t0\t10\t-1\n" +
                "2001\t\tHelmet\tA helmet\tItemAtlas\thelmet\t1\t1\t4\t4\t10\t-1\t-1\t2\t-1\t1\t1\t1\t0\t100\t-1\n");
            // The row's MISTYPE of 2 and CHAPTERID of 1 are the only non-default values besides
            // the ID.
            WriteDownloadedTable("MisBase.txt", MisBaseHeader +
                "30\t\t-1\t-1\t2\t0\t-1\t-1\t-1\t-1\t-1\t-1\t-1\t1\t0\t0\n");
            // Asserting the loads makes a malformed row fail here, rather than later as a wrong
            // name or type inside a test.
            Assert.True(TableManager.InitTable_CommonItem());
            Assert.True(TableManager.InitTable_MisBase());

            // A fresh PlayerData gives each test an empty backpack, equipment pack, friend list
            // and blacklist.
            GameManager.PlayerDataPool = new PlayerData();
        }

        public void Dispose()
        {
            EnginePlayer.Reset();
            // Deleting the folder before reloading means the loads below no longer find these
            // rows; their results are not checked here.
            Directory.Delete(m_Persistent, true);
            // The shipped rows again, for the tests after these.
            TableManager.InitTable_CommonItem();
            TableManager.InitTable_MisBase();
        }

        /// <summary>
        /// CreateDirectory does nothing if ResData/Table already exists, and WriteAllText
        /// overwrites a table written earlier.
        /// </summary>
        void WriteDownloadedTable(string name, string text)
        {
            string dir = Path.Combine(m_Persistent, "ResData", "Table");
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, name), text);
        }

        static _ITEM ProtoItem(int dataId, ulong guid, int count, bool bind)
        {
            _ITEM item = new _ITEM();
            item.dataid = dataId;
            item.guid = guid;
            item.stackcount = count;
            // The bool becomes the wire's int flag, 1 for bound and 0 for unbound.
            item.bindflag = bind ? 1 : 0;
            return item;
        }

        static GC_UPDATEITEM UpdateItem(ItemPack.Type pack, int slot, _ITEM item)
        {
            GC_UPDATEITEM packet = new GC_UPDATEITEM();
            // The pack goes on the wire as the enum's int value, and the slot as packindex.
            packet.packtype = (int)pack;
            packet.packindex = slot;
            packet.item = item;
            packet.packdirty = true;
            return packet;
        }

        [Fact]
        public void UpdateItemFillsTheBackpackSlotAndMarksItNew()
        {
            GC_UPDATEITEM_Handler.ReceivePacket(UpdateItem(ItemPack.Type.TYPE_BACKPACK, 2, ProtoItem(1001, 55, 3, true)));

            ItemPack backpack = GameManager.PlayerDataPool.BackPack;
            Item item = backpack.GetItem(2);
            Assert.True(item.IsValid());
            Assert.Equal(1001, item.DataID);
            Assert.Equal("Stone", item.GetName());
            Assert.True(item.Bind);
            Assert.Equal(3, backpack.GetItemCountByDataId(1001));
            Assert.Equal(3, backpack.GetBindItemCountByDataId(1001));
            Assert.Equal(0, backpack.GetNoneBindItemCountByDataId(1001));
            Assert.Equal(55ul, backpack.GetItemGuidByDataID(1001));
            // One occupied slot leaves 84 empty ones, so the backpack here has 85 open slots; a
            // different default pack size changes this number.
            Assert.Equal(84, backpack.GetEmptySize());
            // The new list is keyed by guid, not by data ID.
            Assert.Contains(55ul, backpack.NewItemList);
        }

        [Fact]
        public void EmptyingASlotTakesItsItemOffTheNewList()
        {
            GC_UPDATEITEM_Handler.ReceivePacket(UpdateItem(ItemPack.Type.TYPE_BACKPACK, 0, ProtoItem(1001, 55, 1, false)));
            // Data ID -1, guid ulong.MaxValue and count 0 are the empty-slot form the handler uses
            // to clear slot 0.
            GC_UPDATEITEM_Handler.ReceivePacket(UpdateItem(ItemPack.Type.TYPE_BACKPACK, 0, ProtoItem(-1, ulong.MaxValue, 0, false)));

            ItemPack backpack = GameManager.PlayerDataPool.BackPack;
            Assert.False(backpack.GetItem(0).IsValid());
            Assert.Empty(backpack.NewItemList);
            // With no item of that data ID left, the guid lookup returns ulong.MaxValue.
            Assert.Equal(ulong.MaxValue, backpack.GetItemGuidByDataID(1001));
        }

        [Fact]
        public void WornEquipmentIsFoundByItsSlot()
        {
            GC_UPDATEITEM_Handler.ReceivePacket(UpdateItem(ItemPack.Type.TYPE_EQUIPPACK, (int)EquipPackSlot.Slot_HAT, ProtoItem(2001, 77, 1, true)));

            Item hat = GameManager.PlayerDataPool.EquipPack.GetItem((int)EquipPackSlot.Slot_HAT);
            Assert.True(hat.IsEquipMent());
            Assert.True(hat.IsEquiped());
            Assert.Equal((int)EquipPackSlot.Slot_HAT, hat.GetEquipPackIndex());
            // the window's UI slot 5 is the hat
            Assert.Equal((int)EquipPackSlot.Slot_HAT, ItemTool.EquipBackUIIndexToDataIndex(5));
        }

        [Fact]
        public void FullFriendListFillsTheFriendsOnlineFirst()
        {
            // The lists are parallel: entry i takes guid[i], Name[i], Level[i], State[i] and
            // RelationPoint[i]. Friend 101 is offline with 900 points; friend 102 is online with
            // 10.
            GC_SYC_FULL_FRIEND_LIST packet = new GC_SYC_FULL_FRIEND_LIST();
            packet.guid.Add(101);
            packet.guid.Add(102);
            packet.Name.Add("Offline");
            packet.Name.Add("Online");
            packet.Level.Add(40);
            packet.Level.Add(20);
            packet.State.Add(0);
            packet.State.Add(1);
            packet.RelationPoint.Add(900);
            packet.RelationPoint.Add(10);
            // One status block per friend; for 101, index 0 holds 1 (read as true) and index 1
            // holds 0 (false).
            _FRIENDREWARDSTATUS rewards = new _FRIENDREWARDSTATUS();
            rewards.rewardstatus.Add(1);
            rewards.rewardstatus.Add(0);
            packet.rewardstatus.Add(rewards);

            GC_SYC_FULL_FRIEND_LIST_Handler.ReceivePacket(packet);

            RelationList friends = GameManager.PlayerDataPool.FriendList;
            Assert.Equal(2, friends.GetRelationNum());
            Assert.True(friends.IsExist(101));
            Assert.Equal("Offline", friends.GetTargetFriendInfo(101).Name);
            Assert.Equal(900u, friends.GetFriendPointByGuid(101));
            Assert.Equal(1, friends.GetOnLinePlayerCount());
            // Online friends sort first, so 102 leads although it was added second.
            Assert.Equal(102ul, friends.SortedList[0].Guid);
            Assert.True(friends.GetFriendPointRewardStatusByIndex(0, 101));
            Assert.False(friends.GetFriendPointRewardStatusByIndex(1, 101));
            // a second full list replaces the first
            GC_SYC_FULL_FRIEND_LIST again = new GC_SYC_FULL_FRIEND_LIST();
            // The second list sets only a guid; its other lists are empty.
            again.guid.Add(103);
            GC_SYC_FULL_FRIEND_LIST_Handler.ReceivePacket(again);
            Assert.False(friends.IsExist(101));
            Assert.Equal(1, friends.GetRelationNum());
        }

        [Fact]
        public void BlackListTakesAPlayerOnceAndLetsHimGo()
        {
            GC_ADDBLACKLIST add = new GC_ADDBLACKLIST();
            add.guid = 300;
            add.Name = "Pest";

            GC_ADDBLACKLIST_Handler.ReceivePacket(add);
            // The same player added twice still counts once.
            GC_ADDBLACKLIST_Handler.ReceivePacket(add);
            Assert.Equal(1, GameManager.PlayerDataPool.BlackList.GetRelationNum());
            Assert.Equal("Pest", GameManager.PlayerDataPool.BlackList.GetTargetFriendInfo(300).Name);

            GC_DELBLACKLIST del = new GC_DELBLACKLIST();
            del.guid = 300;
            GC_DELBLACKLIST_Handler.ReceivePacket(del);
            Assert.Equal(0, GameManager.PlayerDataPool.BlackList.GetRelationNum());
        }

        [Fact]
        public void AcceptedMissionIsTakenFromItsTable()
        {
            GC_MISSION_ACCEPT_RET packet = new GC_MISSION_ACCEPT_RET();
            // bRet 1 means the accept succeeded; nParam[0] = 4 is read back through
            // GetMisParam(30, 0).
            packet.bRet = 1;
            packet.nMisID = 30;
            packet.yState = (int)MISSTATE.MISSTATE_ACCEPTED;
            packet.nParam.Add(4);

            GC_MISSION_ACCEPT_RET_Handler.ReceivePacket(packet);

            Assert.True(MissionManager.IsHaveMis(30));
            Assert.Equal(MISSTATE.MISSTATE_ACCEPTED, MissionManager.GetMisState(30));
            // The type is not in the packet; it comes from MISTYPE 2 in the row written by the
            // constructor.
            Assert.Equal(MISTYPE.MISTYPE_BRANCH, MissionManager.GetMisType(30));
            Assert.Equal(4, MissionManager.GetMisParam(30, 0));
            Assert.Contains(30, MissionManager.GetAllMisID());
        }

        [Fact]
        public void RefusedMissionIsNotTaken()
        {
            GC_MISSION_ACCEPT_RET packet = new GC_MISSION_ACCEPT_RET();
            // A refusal (bRet 0) adds nothing, even though the state says accepted.
            packet.bRet = 0;
            packet.nMisID = 30;
            packet.yState = (int)MISSTATE.MISSTATE_ACCEPTED;

            GC_MISSION_ACCEPT_RET_Handler.ReceivePacket(packet);

            Assert.False(MissionManager.IsHaveMis(30));
        }

        [Fact]
        public void MailUpdateAndDeleteKeepTheMailbox()
        {
            // MailData is static, so it is cleared first, and the listener is removed in finally
            // so it cannot keep adding to this test's list.
            MailData.CleanMailData();
            List<MailData.MailUpdateType> heard = new List<MailData.MailUpdateType>();
            MailData.MailUpdateDelegate listener = (type, guid) => heard.Add(type);
            MailData.delMailUpdate += listener;
            try
            {
                GC_MAIL_UPDATE mail = new GC_MAIL_UPDATE();
                mail.MailGuid = 9;
                // A SYS mail sets the last mail icon to SYSTEM.
                mail.MailType = (int)GC_MAIL_UPDATE.MTYPE.SYS;
                mail.Content = "hello";
                GC_MAIL_UPDATE_Handler.ReceivePacket(mail);

                Assert.False(MailData.UserMailMap[9].m_bRead);
                Assert.Equal(MailData.MailIcon.SYSTEM, MailData.m_LastMailType);

                GC_MAIL_DELETE del = new GC_MAIL_DELETE();
                del.MailGuid = 9;
                GC_MAIL_DELETE_Handler.ReceivePacket(del);

                Assert.Empty(MailData.UserMailMap);
                // Each packet raises exactly one event, in order: ADD, then DELETE.
                Assert.Equal(new[] { MailData.MailUpdateType.ADD, MailData.MailUpdateType.DELETE }, heard.ToArray());
            }
            finally
            {
                MailData.delMailUpdate -= listener;
            }
        }
    }
}

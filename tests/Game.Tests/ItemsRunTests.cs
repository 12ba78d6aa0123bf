/*
 * Tests for the bag and the system shop. They connect a NetManager to a loopback listener and
 * write framed server messages that fill the bag. They then open the bag and shop windows from the
 * data folder's tables and prefabs. Finally they press the windows' buttons and read the requests
 * the client sends back. Every helper goes through the one accepted socket m_server, and a test
 * waits for results with frames, because replies are handled on the player loop.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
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
    /// The items run: server messages over loopback fill the bag, its window (data/Resources prefabs
    /// and tables) shows them, and the windows' buttons send their requests to the server.
    /// </summary>
    public class ItemsRunTests : IDisposable
    {
        /// <summary>
        /// Port 0 lets the system pick a free port, which the connect below reads back from
        /// LocalEndpoint.
        /// </summary>
        readonly TcpListener m_listener = new TcpListener(IPAddress.Loopback, 0);
        readonly string m_Temp;
        TcpClient m_server;


        /// <summary>
        /// Reset and disconnect come first so no connection or state from an earlier test leaks in.
        /// StartReceivePacket lets received packets be taken.
        /// </summary>
        public ItemsRunTests()
        {
            EnginePlayer.Reset();
            NetworkLogic.Disconnect();
            NetworkLogic.StartReceivePacket();
            m_Temp = Path.Combine(Path.GetTempPath(), "itemstests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(m_Temp);
            string data = Path.Combine(RepoRoot(), "data");
            EnginePlayer.SetPaths(data, Path.Combine(data, "StreamingAssets"), m_Temp, Path.Combine(data, "Resources"));
            // Each table load must succeed, because the windows below look up item names, shop
            // goods and dictionary strings in them.
            Assert.True(TableManager.InitTable_CommonItem());
            Assert.True(TableManager.InitTable_UsableItem());
            Assert.True(TableManager.InitTable_StaticSystemshop());
            Assert.True(TableManager.InitTable_StrDictionary());
            GameManager.PlayerDataPool = new PlayerData();

            m_listener.Start();
            NetManager net = new GameObject("GameManager").AddComponent<NetManager>();
            bool connected = false;
            net.ConnectToServer("127.0.0.1", ((IPEndPoint)m_listener.LocalEndpoint).Port, true, ok => connected = ok);
            // AcceptTcpClient blocks until the client's connect arrives. The five-second receive
            // timeout makes Receive fail instead of hanging when no message comes.
            m_server = m_listener.AcceptTcpClient();
            m_server.ReceiveTimeout = 5000;
            // The connect callback runs on a frame, so frames must run before connected turns
            // true.
            FrameUntil(() => connected);
        }

        public void Dispose()
        {
            // Disconnecting before the server socket closes keeps the close from being seen as a
            // lost connection. UIManager.m_delAfterStart is cleared so no callback carries into
            // the next test.
            NetworkLogic.Disconnect();
            m_server.Close();
            m_listener.Stop();
            UIManager.m_delAfterStart = null;
            EnginePlayer.Reset();
            Directory.Delete(m_Temp, true);
        }


        /// <summary>
        /// Each frame advances 0.02 s and sleeps 5 ms, giving the network thread time to deliver or
        /// send between frames.
        /// </summary>
        static void Frames(int count)
        {
            for (int i = 0; i < count; i++)
            {
                EnginePlayer.Frame(0.02f);
                System.Threading.Thread.Sleep(5);
            }
        }

        /// <summary>
        /// A dataId of -1 with guid 0 and count 0 is what the sale test sends to empty a slot.
        /// </summary>
        void SendItem(int packType, int slot, int dataId, ulong guid, int count)
        {
            GC_UPDATEITEM update = new GC_UPDATEITEM();
            update.packtype = packType;
            update.packindex = slot;
            update.packdirty = false;
            update.item = new _ITEM();
            update.item.dataid = dataId;
            update.item.guid = guid;
            update.item.stackcount = count;
            byte[] frame = PacketFrame.Build((short)ESERVER_MSG.GC_UPDATEITEM, GC_UPDATEITEM.SerializeToBytes(update));
            m_server.GetStream().Write(frame, 0, frame.Length);
        }

        // The next client message the server gets.
        byte[] Receive(short expectedID)
        {
            // Reads exactly one frame from the client and fails if its message id differs.
            short id;
            byte[] body;
            Assert.True(PacketFrame.Read(m_server.GetStream(), out id, out body));
            Assert.Equal(expectedID, id);
            return body;
        }

        /// <summary>
        /// Sending OnClick to the found object acts as a button press; the object must exist under
        /// that path.
        /// </summary>
        static void Tap(string path)
        {
            GameObject go = GameObject.Find(path);
            Assert.NotNull(go);
            go.SendMessage("OnClick");
        }

        [Fact]
        public void BagShowsTheServersItemsTheTipsNameOneAndSellingSendsItsRequest()
        {
            SendItem((int)Games.Item.ItemPack.Type.TYPE_BACKPACK, 0, 20001, 5001, 5);
            SendItem((int)Games.Item.ItemPack.Type.TYPE_BACKPACK, 2, 30001, 5003, 20);
            // Slot 2 is sent last, so once it is valid the slot-0 item has also been handled.
            FrameUntil(() => GameManager.PlayerDataPool.BackPack.GetItem(2).IsValid());

            Assert.True(UIManager.ShowUI(UIInfo.Knapsack));
            // Grid cells are named 1000 plus the slot: slot 0 gives "1000", and slot 2 gives
            // "1002".
            Assert.Equal("5", KnapsackWindow.Instance().m_ItemGrid.transform.Find("1000/m_Count").GetComponent<UILabel>().text);
            Assert.Equal("20", KnapsackWindow.Instance().m_ItemGrid.transform.Find("1002/m_Count").GetComponent<UILabel>().text);
            // Two filled slots out of 85 give "2/85".
            Assert.Equal("2/85", KnapsackWindow.Instance().m_BackPackSize.text);

            Tap("Knapsack/ItemGrid/1002");
            Assert.Equal("Iron Ore", ItemTipsController.Instance().m_ItemName.text);
            // Selling sends a CG_STATICSYSTEMSHOP_SELL naming the pack and the item's guid, not
            // its slot.
            ItemTipsController.Instance().m_ItemButton.OnClickSale();
            CG_STATICSYSTEMSHOP_SELL sell = CG_STATICSYSTEMSHOP_SELL.Deserialize(Receive((short)CGMessageID.CG_STATICSYSTEMSHOP_SELL));
            Assert.Equal((int)Games.Item.ItemPack.Type.TYPE_BACKPACK, sell.packtype);
            Assert.Equal(5003UL, sell.itemguid);

            // the server's answer empties the slot
            SendItem((int)Games.Item.ItemPack.Type.TYPE_BACKPACK, 2, -1, 0, 0);
            // Once the slot is emptied, the count drops to "1/85" and the cell's count label is
            // hidden.
            FrameUntil(() => KnapsackWindow.Instance().m_BackPackSize.text == "1/85");
            Assert.False(KnapsackWindow.Instance().m_ItemGrid.transform.Find("1002/m_Count").gameObject.activeSelf);
        }

        [Fact]
        public void SystemShopBuysTheChosenGoodsAndWithTooLittleMoneyOnlyShowsTheNotice()
        {
            // the notice window, as CentreNoticeRoot holds it
            GameObject notices = new GameObject("CentreNoticeRoot");
            // The object stays inactive while its arrays are filled and is activated afterwards,
            // so the controller wakes with both arrays already set.
            notices.SetActive(false);
            CentreNoticeController notice = notices.AddComponent<CentreNoticeController>();
            notice.m_Notice = new GameObject[] { new GameObject("Notice0"), new GameObject("Notice1") };
            notice.m_NoticeLabel = new UILabel[] { new GameObject("Label0").AddComponent<UILabel>(), new GameObject("Label1").AddComponent<UILabel>() };
            notices.SetActive(true);
            GameManager.PlayerDataPool.SetMoney_SilverCoin(1000);

            ShoppingMallController.ShowSystemShop(1);
            Assert.NotNull(SystemShopWindow.Instance());

            // two Healing Herbs (product 0, 20 silver each)
            GameObject.Find("ShoppingMall/SystemShop/Pages/0/Grid/0").GetComponent<ShoppingMallItem>().OnItemClick();
            SystemShopWindow.Instance().OnAddCountClick();
            // Two herbs at 20 silver each give a total cost of 40.
            Assert.Equal("40", SystemShopWindow.Instance().m_CostSumLabel.text);
            SystemShopWindow.Instance().OnBuyClick();
            // Message id 92 is the buy request, with shop 1, product index 0 and a count of 2.
            CG_STATICSYSTEMSHOP_BUY buy = CG_STATICSYSTEMSHOP_BUY.Deserialize(Receive(92));
            Assert.Equal(1, buy.shopid);
            Assert.Equal(0, buy.proindex);
            Assert.Equal(2, buy.pronum);

            // the Iron Sword costs 50000 silver: no gold makes that up
            GameObject.Find("ShoppingMall/SystemShop/Pages/0/Grid/1").GetComponent<ShoppingMallItem>().OnItemClick();
            SystemShopWindow.Instance().OnBuyClick();
            // The frames give any send time to reach the socket. Available being 0 after them
            // means no buy request was sent.
            Frames(5);
            Assert.Equal("Not enough money", notice.m_NoticeLabel[1].text);
            Assert.Equal(0, m_server.Available);
        }
    }
}

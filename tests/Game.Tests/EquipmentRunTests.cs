using System;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The runs of the equipment, market, shops, refine-for-others and crafting windows as a person
    /// makes them (stubs/GameServer/*.txt with their scripts): each page's main action reaches the
    /// server, its answer shows in the next look, and a checked mistake shows its notice and sends
    /// nothing.
    /// </summary>
    public class EquipmentRunTests : IDisposable
    {
        readonly HostRun m_Run = new HostRun();

        public void Dispose()
        {
            m_Run.Dispose();
        }

        string[] Run(string script, string runFile)
        {
            m_Run.StartServer(script);
            m_Run.Start(runFile);
            m_Run.ToEnd();
            Assert.DoesNotContain("[cmd] ", m_Run.Client);
            return m_Run.Client.Split("[look] ");
        }

        // The looks at a window, in the run's order.
        static string[] Looks(string[] looks, string window)
        {
            return Array.FindAll(looks, l => l.StartsWith(window + "\n"));
        }

        [Fact]
        public void EquipmentWindowPagesSendTheirRequestsAndShowTheAnswers()
        {
            string[] looks = Run("equipment.script", "equipment.txt");
            string server = m_Run.Server;
            Assert.Contains("CG_EQUIP_REFINE {packtype=1 equipguid=30001 refinetool=30003", server);
            Assert.Contains("CG_EQUIP_REFINE {packtype=0 equipguid=30002", server);
            Assert.Contains("CG_REVERT_REFEINE_LEVEL {equipguid=30001 isusesysget=true packettype=1}", server);
            Assert.Contains("CG_EQUIP_PERFUSION {packtype=1 equipguid=30001 pos=0 toolid=30210", server);
            Assert.Contains("CG_EQUIP_PERFUSION {packtype=1 equipguid=30001 pos=1 toolid=30211", server);
            Assert.Equal(1, HostRun.Count(server, "CG_EQUIP_INHERIT {"));
            Assert.Contains("CG_EQUIP_LEVELUP {equipguid=30001 packtype=1", server);
            Assert.Contains("CG_EQUIP_POLISH {packtype=0 equipguid=30002", server);
            Assert.Contains("CG_PUT_GEM {itemguid=30010 equipslot=0 index=0}", server);
            Assert.Contains("CG_LEVELUP_GEM {equipslot=0 gemindex=0 materialid=[30300] materialnum=[2] targetgemid=30301}", server);

            // The answers: the sword refined, perfused (its first slot kept over the item's update),
            // levelled up; the helm polished; the socket's Ruby levelled up.
            Assert.Contains(Looks(looks, "Refine"), l => l.Contains("Grid/1000/Level: \"[0060FF]Refine +6\""));
            Assert.Contains(Looks(looks, "Perfusion"), l => l.Contains("Attr0/Desc: \"(Perfusion +3)Attack+30\""));
            Assert.Contains(Looks(looks, "LevelUp"), l => l.Contains("Grid/0/Name: \"Jade Sword II Lv.150\""));
            // The level-up preview: refine +9 (0.45) and polish 2 (0.04), both of Jade Sword II's 260.
            Assert.Contains(Looks(looks, "LevelUp"), l => l.Contains("New/Attr0: \"[6d3d27]Attack +260[2aff00]+127\""));
            Assert.Contains(Looks(looks, "Polish"), l => l.Contains("Grid/1001/PolishLevel: \"[2AFF00]Polish 1\""));
            Assert.Contains(Looks(looks, "Gem"), l => l.Contains("Socket0/Name: \"Fine Ruby\""));
            // Inheriting with no material chosen: the notice, and the one inherit sent is the later one.
            Assert.Contains(Looks(looks, "CentreNoticeRoot"), l => l.Contains("Choose the equipment to inherit from first."));
        }

        [Fact]
        public void MarketSearchesBuysSellsAndTakesBack()
        {
            string[] looks = Run("stall.script", "stall.txt");
            string server = m_Run.Server;
            Assert.Contains("CG_STALL_LOOK {page=0 publictime=0 order=-1 classid=1 subclassid=1 treasure=-1 quality=4", server);
            Assert.Equal(1, HostRun.Count(server, "CG_STALL_SEARCH {"));
            Assert.Contains("CG_STALL_SEARCH {ispublic=0 curpage=0 keystring=\"Ruby\"", server);
            Assert.Contains("CG_STALL_BUY {stallguid=30503 count=30}", server);
            Assert.Contains("CG_STALL_SELL {sellguid=30011 selltype=0 sellprice=880 sellcount=1}", server);
            Assert.Contains("CG_STALL_CANCELSELL {stallguid=30505}", server);
            Assert.Contains("CG_STALL_APPEAL {StallGuid=30520}", server);

            Assert.Contains(Looks(looks, "CentreNoticeRoot"), l => l.Contains("Type what to search for first."));
            Assert.Contains(Looks(looks, "Buy"), l => l.Contains("Gold: \"2000\""));
            // The buy count typed on the number keyboard: its keys are buttons, 3, 5, undo and 0 give 30.
            string[] keyboard = Looks(looks, "NumericKeyboard");
            Assert.Equal(2, keyboard.Length);
            Assert.Contains("[button] Number3", keyboard[0]);
            Assert.Contains("[button] Number0", keyboard[0]);
            Assert.Contains("Result: \"35\"", keyboard[0]);
            Assert.Contains("Result: \"30\"", keyboard[1]);
            string panel = Array.FindLast(looks, l => l.StartsWith("BuyPanel\n"));
            Assert.Contains("Number: \"30\"", panel);
            Assert.Contains("TotalPrice: \"3000\"", panel);
            Assert.Contains(Looks(looks, "Sell"), l => l.Contains("MyGoods/Grid/0/Name: \"Iron Blade\""));
            // The sell tax at rate 5 is 5% of 880 (10..100): 44, over Mira's 43 silver, so the cost box offers gold.
            Assert.Contains(Looks(looks, "PricePanel"), l => l.Contains("Sell/Tax: \"44\"\n  Sell/Total: \"880\""));
            Assert.Contains(Looks(looks, "MessageBoxRoot"), l => l.Contains("spend 1 gold for 100 silver"));
            Assert.Contains(Looks(looks, "Review"), l => l.Contains("State: \"Appealed\""));
            // The bag's item tips (ShowType.Normal) offer selling and the stall.
            string tips = Array.Find(looks, l => l.StartsWith("ItemTips\n"));
            Assert.Contains("[button] m_SaleButton", tips);
            Assert.Contains("[button] m_StallButton", tips);
        }

        [Fact]
        public void ShopsBuyExchangeAndClaim()
        {
            string[] looks = Run("shops.script", "shops.txt");
            string server = m_Run.Server;
            Assert.Equal(1, HostRun.Count(server, "CG_LIMITSHOP_BUY {"));
            Assert.Contains("CG_LIMITSHOP_BUY {Version=1 GoodsIndex=30801 BuyCount=1}", server);
            Assert.Contains("CG_ASK_BUY_EXCITEM {id=30700 count=1}", server);
            Assert.Contains("CG_RECHARGESCORESHOP_BUY {GoodsIndex=30901 BuyCount=1}", server);
            Assert.Contains("CG_ITEMCOMPENSATE_GET {getType=0 bPay=false}", server);

            Assert.Contains(Looks(looks, "CentreNoticeRoot"), l => l.Contains("Please choose goods first"));
            Assert.Contains(Looks(looks, "LimitShop"), l => l.Contains("You may buy 2 more."));
            // Goods the server gives no discount (Discount 0) show no discount badge, only their plain price.
            Assert.All(Looks(looks, "LimitShop"), l => Assert.DoesNotContain("/10 price", l));
            Assert.Contains(Looks(looks, "LimitShop"), l => l.Contains("Grid/1/MoneyLabel: \"120\"") && l.Contains("GoodsInfo/Price: \"Price: 120\""));
            Assert.Contains(Looks(looks, "Exchange"), l => l.Contains("Own: \"150\""));
            Assert.Contains(Looks(looks, "BuChang"), l => l.Contains("Tier1/FreeButton/Label: \"Claimed\""));
            // A reward's preview (ShowType.Info) offers neither use nor sale.
            string preview = Array.Find(looks, l => l.StartsWith("ItemTips\n"));
            Assert.Contains("m_ItemName: \"Healing Herb\"", preview);
            Assert.DoesNotContain("[button] m_UseButton", preview);
            Assert.DoesNotContain("[button] m_SaleButton", preview);
        }

        [Fact]
        public void RefineForOthersRecordsTheRefineAndEndsWithTheRewards()
        {
            string[] looks = Run("forrefine.script", "forrefine.txt");
            string server = m_Run.Server;
            Assert.Contains("CG_RESPONSE_FORREFINE {isagree=1}", server);
            Assert.Contains("CG_FORREFINE_ITEM_SELECT {equiplist=[{item_guid=30001 item_param=1}]}", server);
            Assert.Contains("CG_FORREFINE_ITEM_SELECT {toollist=[{item_guid=30003 item_param=1}]}", server);
            Assert.Contains(Looks(looks, "DaiLianQi"), l => l.Contains("Jade Sword refined to +6 with Refine Stone for 2000 silver."));
            Assert.Contains(Looks(looks, "DaiLianQiReward"), l => l.Contains("List/0/Name: \"Refine Stone\""));
        }

        [Fact]
        public void CraftingWithTooFewMaterialsSendsNothingThenCraftsAndUsesATransStone()
        {
            string[] looks = Run("crafting.script", "crafting.txt");
            string server = m_Run.Server;
            Assert.Equal(1, HostRun.Count(server, "CG_USE_LIVINGSKILL {"));
            Assert.Contains("CG_USE_LIVINGSKILL {makeid=30400 ", server);
            Assert.Contains("CG_TRANSSTONE_USE {TransStoneId=30500}", server);
            Assert.Contains(Looks(looks, "CentreNoticeRoot"), l => l.Contains("Not enough materials."));
            Assert.Contains(Looks(looks, "Make"), l => l.Contains("Exp: \"Experience 25/100\""));
            Assert.Contains(Looks(looks, "TransStone"), l => l.Contains("Time: \"Held for good\""));
        }
    }
}

using System;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The people runs as a person makes them (stubs/GameServer/people.script and its people-*.txt
    /// run files, and the mail of social.txt): what each window sends and what the server's answers
    /// show in it.
    /// </summary>
    public class PeopleRunTests : IDisposable
    {
        readonly HostRun m_Run = new HostRun();

        public void Dispose()
        {
            m_Run.Dispose();
        }

        [Fact]
        public void RankRunAsksForEveryBoardAndListsItsRows()
        {
            m_Run.StartServer("people.script");
            m_Run.Start("people-rank.txt");
            m_Run.ToEnd();
            string server = m_Run.Server;
            foreach (int type in new[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 33, 58, 64 })
                Assert.Contains("CG_ASK_RANK {nType=" + type + " nPage=0}", server);
            // Bob is already a friend: the row menu's add shows the notice and sends nothing.
            Assert.Contains("Notice1/Label: \"This player is already your friend.\"", m_Run.Client);
            Assert.DoesNotContain("CG_ADDFRIEND", server);
            Assert.Contains("m_Atk_Atk: \"5200\"", m_Run.Client);
            Assert.Contains("m_PetCom_PetName: \"Firefox\"", m_Run.Client);
            Assert.Contains("m_MoShen_Time: \"1:35\"", m_Run.Client);
            Assert.Contains("m_worldName: \"Heyang\"", m_Run.Client);
            Assert.Contains("Boards/FamilyCom/List/Grid/1/m_FamilyCom_Name: \"Oakhold\"", m_Run.Client);
            // The row menu's private chat opens the chat with Bob: his friend points, the talk opened to him.
            Assert.Contains("CG_CHAT_PERSONAL {Content=\"\" ReciverGuid=2001}", server);
            Assert.Contains("m_FriendValue: \"900\"", m_Run.Client);
        }

        [Fact]
        public void ChatRunSendsAnEmotionAnItemLinkAndALoudspeakerLine()
        {
            m_Run.StartServer("people.script");
            m_Run.Start("people-chat.txt");
            m_Run.ToEnd();
            string server = m_Run.Server;
            Assert.Contains("CG_CHAT {Content=\"Hi&smile\" Channel=1 ", server);
            // The 36th small emotion has a button on the second page (35 a page).
            Assert.Contains("CG_CHAT {Content=\"Night&star\" Channel=1 ", server);
            // The smile typed over ("Hello!"): delete takes the last character off, and "Hello" goes out.
            Assert.Contains("Main/Input: input \"Hello\"", m_Run.Client);
            Assert.Contains("CG_CHAT {Content=\"Hello\" Channel=1 ", server);
            Assert.Contains("CG_CHAT {Content=\"Selling<aHealing Herba>\" Channel=1 Link=[0] SendCount=1 LinkItemGuid=[60201]}", server);
            Assert.Contains("99997/Text: \"[491B0E]Selling Healing Herb[-]\"", m_Run.Client);
            // The empty loudspeaker line: the notice, and only the typed line goes out.
            Assert.Contains("Notice1/Label: \"Type something to send first.\"", m_Run.Client);
            Assert.Equal(1, HostRun.Count(server, "Channel=6 SendCount=1"));
            Assert.Contains("Frame/Line: \"[FF4E00][Mira] Dragon hunt at the north gate tonight![-]\"", m_Run.Client);
        }

        [Fact]
        public void RoomsRunEntersARoomChatsSendsAGiftAndAddsAViewer()
        {
            m_Run.StartServer("people.script");
            m_Run.Start("people-rooms.txt");
            m_Run.ToEnd();
            string server = m_Run.Server, client = m_Run.Client;
            Assert.Contains("Grid/0/Host: \"Orin and Sela\"", client);
            Assert.Contains("CG_CHATROOM_REQ_ENTER {roomId=7}", server);
            Assert.Contains("CG_CHAT {Content=\"Congratulations to you both!\" Channel=7 ", server);
            // The groom's button before a gift is chosen: the notice, and one present sent in all.
            Assert.Contains("Notice1/Label: \"Choose a gift first.\"", client);
            Assert.Equal(1, HostRun.Count(server, "CG_CHATROOM_PRESENT {"));
            Assert.Contains("CG_CHATROOM_PRESENT {presentType=0 presentId=2 presentNum=1}", server);
            Assert.Contains("Hosts/GroomGifts: \"13/99\"", client);
            Assert.Contains("Grid/3/Name: \"Cara\"", client);
            Assert.Contains("CG_ADDFRIEND {guid=60003 ", server);
        }

        [Fact]
        public void FriendsRunSendsFlowersSavesTheSpaceTakesAnAwardAndGivesAPresent()
        {
            m_Run.StartServer("people.script");
            m_Run.Start("people-friends.txt");
            m_Run.ToEnd();
            string server = m_Run.Server, client = m_Run.Client;
            // Send before a flower is chosen: the notice, and one send in all.
            Assert.Contains("Notice1/Label: \"Choose the flowers first.\"", client);
            Assert.Equal(1, HostRun.Count(server, "CG_SEND_FLOWER {"));
            Assert.Contains("CG_SEND_FLOWER {targetguid=2001 flowerdataid=22200 flowerSendCount=2 ", server);
            Assert.Contains("Menu/Grid/8/Label: \"Send flowers\"", client);
            Assert.Contains("Players/1000/Name: \"Cara\"", client);
            Assert.Contains("CG_ADDFRIEND {guid=60003 ", server);
            Assert.Contains("Birthday=\"1995-6-21\" PersonalLocation=\"Westmarch-Riverbend\"", server);
            Assert.Contains("Location: \"Westmarch-Riverbend\"", client);
            Assert.Contains("CG_ASKFOR_FRIENDPOINTVALUE_REWARD {friendGuid=2001 rewardindex=0}", server);
            Assert.Contains("CG_PRESENT_ADD {FriendGuid=2001 GoodsId=2 GoodsCount=1}", server);
            Assert.Contains("Goods/0/Name: \"Healing Herb\"", client);
            Assert.Contains("CG_PRESENT_RECEIVE {BillGuid=60401}", server);
            // Orin's friend request: the box shows his guild (not his head picture's name); cancel refuses him.
            Assert.Contains("PlayerInfo/m_GuildName: \"Oakhold\"", client);
            Assert.Contains("CG_ADDFRIEND {guid=60001 realAddFrienType=2 ", server);
        }

        [Fact]
        public void HongBaoRunSendsAndRobsRedPacketsAndShowsTheWealthBoard()
        {
            m_Run.StartServer("people.script");
            m_Run.Start("people-hongbao.txt");
            m_Run.ToEnd();
            string server = m_Run.Server, client = m_Run.Client;
            // Words too long: the notice, and one send in all.
            Assert.Contains("Notice1/Label: \"The words are too long.\"", client);
            Assert.Equal(1, HostRun.Count(server, "CG_HONGBAO_SEND {"));
            Assert.Contains("CG_HONGBAO_SEND {strDesc=\"Happy wedding!\" nType=2 nChannel=3 nMaxCount=10 nMoneyType=1 nMoney=5000}", server);
            Assert.Contains("CG_HONGBAO_ROB {Guid=60502 nChannel=3 nMoneyType=1}", server);
            Assert.Contains("State: \"You robbed 300 gold.\"", client);
            Assert.Contains("CG_HONGBAO_ROB {Guid=60503 nChannel=5 nMoneyType=2}", server);
            Assert.Contains("List/Grid/1/m_PlayerRich_Name: \"Orin\"", client);
            // The first place's three rewards: bound yuanbao, silver and the item.
            Assert.Contains("PlayerRichAward/1/Items/0/Count: \"500\"", client);
            Assert.Contains("PlayerRichAward/1/Items/2/Count: \"5\"", client);
            // Place 2's third reward and places 4 and 10 (the grid holds places 1 to 10, ten cells each).
            Assert.Contains("PlayerRichAward/2/Items/2/Count: \"3\"", client);
            Assert.Contains("PlayerRichAward/4/Items/1/Count: \"3000\"", client);
            Assert.Contains("PlayerRichAward/10/Items/1/Count: \"2\"", client);
            // The rewards' guild tab: each place's rewards, the cells past them hidden.
            Assert.Contains("GuildRichAward/1/Items/0/Count: \"300\"", client);
            Assert.Contains("GuildRichAward/1/Items/2/Count: \"10\"", client);
            Assert.Contains("GuildRichAward/2/Items/0/Count: \"10000\"", client);
            Assert.DoesNotContain("GuildRichAward/2/Items/1/", client);
            // The red packet tab left within 4 s and opened again: it and the world channel tapped later
            // each ask for the packets (the first open, then three more), and no "wait" notice shows.
            Assert.Equal(4, HostRun.Count(server, "CG_HONGBAO_ASK_UPDATE {nChannel=5}"));
            Assert.DoesNotContain("Wait a moment before switching channels.", client);
        }

        [Fact]
        public void ValentineRunShowsTheBoardsSendsARoseAndBuysInTheShop()
        {
            m_Run.StartServer("people.script");
            m_Run.Start("people-valentine.txt");
            m_Run.ToEnd();
            string server = m_Run.Server, client = m_Run.Client;
            Assert.Contains("CG_ASK_RANK {nType=75 nPage=0}", server);
            Assert.Contains("List/Grid/1/m_Valentine_Name: \"Orin\"", client);
            // The flowers window names the friend of the row tapped (the row menu hands on its name).
            Assert.Contains("FriendPoints: \"Bob gains 10 charm.\"", client);
            Assert.Contains("CG_SEND_FLOWER {targetguid=2001 flowerdataid=22203 flowerSendCount=1 ", server);
            // Each board's first place: its third reward, the item.
            Assert.Contains("ValentineShouAwardGrid(Clone)/1/Items/2/Count: \"1\"", client);
            Assert.Contains("ValentineSongAwardGrid(Clone)/1/Items/0/Count: \"800\"", client);
            Assert.Contains("ValentineSongAwardGrid(Clone)/1/Items/2/Count: \"3\"", client);
            // Place 2's third reward and the tier of places 4 to 10 (group 4); the given board's tier
            // of places 6 to 10 is its group 5.
            Assert.Contains("ValentineShouAwardGrid(Clone)/2/Items/2/Count: \"7\"", client);
            Assert.Contains("ValentineShouAwardGrid(Clone)/4/Items/0/Count: \"4000\"", client);
            Assert.Contains("ValentineShouAwardGrid(Clone)/4/Items/1/Count: \"6\"", client);
            Assert.Contains("ValentineSongAwardGrid(Clone)/2/Items/2/Count: \"2\"", client);
            Assert.Contains("ValentineSongAwardGrid(Clone)/5/Items/1/Count: \"4\"", client);
            // Buying before goods are chosen: the notice, and one purchase in all.
            Assert.Contains("Notice1/Label: \"Choose the goods first.\"", client);
            Assert.Equal(1, HostRun.Count(server, "CG_ASK_BUY_VALENTINE {"));
            Assert.Contains("CG_ASK_BUY_VALENTINE {id=60701 count=1 type=0}", server);
            // The charm tab's box quotes the row's charm price.
            Assert.Contains("Box/Text: \"Spend 20 charm for 1 x Rose?\"", client);
        }

        [Fact]
        public void ShareRunAsksForTheCodeListsItsUsersAndBuysAFashion()
        {
            m_Run.StartServer("people.script");
            m_Run.Start("people-share.txt");
            m_Run.ToEnd();
            string server = m_Run.Server, client = m_Run.Client;
            Assert.Contains("CG_SNSCODE_REQ {CodeType=0}", server);
            Assert.Contains("m_ShareCodeLabel_Big: \"K7Q2M-X4PB9-TR3WL-Z8NHD\"", client);
            Assert.Contains("UserList/0/Name: \"Cara\"", client);
            // The code boxes submitted empty: the notice, and no code sent.
            Assert.Contains("Notice1/Label: \"Type the whole code first.\"", client);
            Assert.DoesNotContain("CG_SNSCODE_USE", server);
            // The 14 tokens in the bag (item 25012) are counted on the tab and in each price.
            Assert.Contains("Tokens: \"14\"", client);
            Assert.Contains("Buy1/Price: \"[12FF00]14[-] tokens\"", client);
            // The buy box names the fashion of that award (its own box item).
            Assert.Contains("Box/Text: \"Buy Spring Robe?\"", client);
            Assert.Contains("CG_SNSFASHION_BUY {AwardId=13}", server);
        }

        [Fact]
        public void MailViewListsTheServersMailAndATapShowsIt()
        {
            m_Run.StartServer("social.script");
            m_Run.Start("social.txt");
            m_Run.Until(() => m_Run.Client.Contains("Content: \"Welcome to the realm: a gift for you.\""), "the tapped mail was not shown");
            Assert.Contains("List/Grid/5001/Writer: \"System\"", m_Run.Client);
        }
    }
}

using System;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The growth windows' runs as a person makes them (stubs/GameServer/&lt;family&gt;.txt with its
    /// script): each page shows the server's data, its main action goes out and the answer shows in
    /// the next look; the family's harmless mistake shows its notice and sends nothing.
    /// </summary>
    public class GrowthRunTests : IDisposable
    {
        readonly HostRun m_Run = new HostRun();

        public void Dispose()
        {
            m_Run.Dispose();
        }

        // The looks of the run, in order.
        string[] Run(string family)
        {
            m_Run.StartServer(family + ".script");
            m_Run.Start(family + ".txt");
            m_Run.ToEnd();
            Assert.DoesNotContain("xception", m_Run.Client);
            Assert.DoesNotContain("[cmd]", m_Run.Client);
            return m_Run.Client.Split("[look] ");
        }

        // The first look after the given one that holds the text.
        static int Next(string[] looks, int after, string text)
        {
            for (int i = after + 1; i < looks.Length; i++)
                if (looks[i].Contains(text)) return i;
            Assert.Fail("no look after " + after + " holds " + text);
            return -1;
        }

        [Fact]
        public void PetsRunShowsThePetAndEachPageSendsItsRequest()
        {
            string[] looks = Run("pets");
            string server = m_Run.Server;
            int at = Next(looks, 0, "Base/Common/m_FellowName: \"Ember Fox\"");
            Assert.Contains("Base/Attr/m_DouzhiZz: \"Fighting spirit aptitude 1000\"", looks[at]);
            Assert.Contains("CG_CALL_FELLOW {guid=40101}", server);
            at = Next(looks, at, "[button] UnCallButton");
            Assert.Contains("CG_UNCALL_FELLOW {guid=40101}", server);
            at = Next(looks, at, "[button] CallButton");
            // Learning Stone Skin from its book: the second skill slot fills, the book goes.
            Assert.Contains("CG_FELLOW_LEARN_SKILL {skillid=0 itemguid=40402 fellowguid=40101}", server);
            at = Next(looks, at, "Skills/1001/m_LevelLable: \"Level 1\"");
            Assert.DoesNotContain("Book: Stone Skin", looks[at]);
            // Applying with no point placed: the notice, and only the later apply goes out.
            at = Next(looks, at, "No point placed, nothing to apply.");
            Assert.Equal(1, HostRun.Count(server, "CG_ADD_POINT_FELLOW"));
            Assert.Contains("CG_ADD_POINT_FELLOW {fellowguid=40101 adddouzhi=10 ", server);
            at = Next(looks, at, "m_DouzhiPoint: \"10+0\"");
            // Training and keeping it; a star; a feed; the album's second pet.
            Assert.Contains("CG_TRAIN_FELLOW {fellowguid=40101}", server);
            at = Next(looks, at, "m_DouzhiLabelTrained: \"1100/1500\"");
            Assert.Contains("CG_APPLY_FELLOW_TRAIN", server);
            at = Next(looks, at, "m_DouzhiLabel: \"1100/1500\"");
            Assert.Contains("CG_UPGRADE_FELLOW_STARLEVEL {fellowguid=40101}", server);
            at = Next(looks, at, "(+5.00 %)");
            Assert.Contains("CG_CLOSE_FELLOW {fellowguid=40101 choose=0}", server);
            at = Next(looks, at, "m_CloseValue: \"55/100\"");
            Next(looks, at, "m_FellowName: \"Frost Crane\"");
        }
    
        [Fact]
        public void TalismanRunShowsTheCollectionAndEachPageSendsItsRequest()
        {
            string[] looks = Run("talisman");
            string server = m_Run.Server;
            int at = Next(looks, 0, "Outlook/List/1000/m_ItemName: \"Jade Mirror\"");
            Assert.Contains("Outlook/m_TalismanSkillName: \"Mirror Light\"", looks[at]);
            // Gathering with nothing chosen: the notice, and only the later gathering goes out.
            at = Next(looks, at, "Choose a material to gather first.");
            Assert.Equal(1, HostRun.Count(server, "CG_TALISMAN_JUQI "));
            Assert.Contains("CG_TALISMAN_JUQI {talismanGuid=40611 talismandataid=40601 consumeitemguid=[40612] consumeitemdataid=[40602]}", server);
            at = Next(looks, at, "m_TalismanExp: \"[FFFFFF]50[FFFFFF]/150\"");
            Next(looks, at, "The talisman reached level 2.");
            Assert.Contains("CG_TALISMAN_GUANMO {talismanGuid=40611 talismandataid=40601}", server);
            at = Next(looks, at, "m_ConsumeDaojucount: \"1/1\"");
            Assert.Contains("CG_TALISMANBLOODREFINE_ATTR {desttalismanid=40601 desttalismanGuid=40611 materialtalismanid=40602 materialtalismanGuid=40614}", server);
            Assert.Contains("CG_TALISMAN_INHERIT {destTalismanid=40601 destTalismanGuid=40611 consumeTalismanid=40602 consumeTalismanGuid=40616}", server);
            at = Next(looks, at, "m_TalismanMajorExp: \"[FFFFFF]90[FFFFFF]/150\"");
            Assert.Contains("CG_TALISMAN_ADD_CASTEXP {costVigourCount=1 VigourItemId=40601}", server);
            at = Next(looks, at, "m_talismanCastExp: \"50/100\"");
            // The refining window: the first five-element slot 1 -> 2.
            at = Next(looks, at, "Panels/2/0/m_AttrDesSun: \"Attack+ 5\"");
            Assert.Contains("CG_TALISMAN_FIVEELEM_LEVELUP {talismanId=40601 elemindex=0 costcount=0}", server);
            Next(looks, at, "Panels/2/0/m_AttrDesSun: \"Attack+ 8\"");
        }
    
        [Fact]
        public void PsychicRunPlacesRaisesAndExchangesAndAnEmptyExchangeSendsNothing()
        {
            string[] looks = Run("psychic");
            string server = m_Run.Server;
            int at = Next(looks, 0, "Pieces/East: \"20\"");
            Assert.Contains("Items/Grid/0/m_LevelLabel: \"1\"", looks[at]);
            at = Next(looks, at, "m_NameLabel: \"Azure Star\"");
            Assert.Contains("CG_PSYCHIC_EQUIP {PsychicGuid=40801 TotalSlot=0}", server);
            at = Next(looks, at, "Slots/0/m_LevelLabel: \"Lv.1\"");
            Assert.Contains("CG_PSYCHIC_LEVELUP {PsychicGuid=40801 TargetDataId=40702}", server);
            at = Next(looks, at, "m_ChooseLevelLabel: \"Lv.2\"");
            // No count chosen: the notice, and only the later exchange goes out.
            at = Next(looks, at, "Choose how many pieces to exchange first.");
            Assert.Equal(1, HostRun.Count(server, "CG_PSYCHIC_EXCHANGEPIECE"));
            Assert.Contains("CG_PSYCHIC_EXCHANGEPIECE {SourceClass=0 TargetClass=1 TargetPiece=1}", server);
            Next(looks, at, "Pieces/South: \"6\"");
        }
    }
}

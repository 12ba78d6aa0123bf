using System;
using UnityEngine;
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
            // Every typed command found its target (the day's notice may still be loading when the
            // first line closes it; the login goes on either way).
            Assert.True(Array.FindAll(m_Run.Client.Split('\n'), l => l.StartsWith("[cmd]") && !l.StartsWith("[cmd] no active NoticWindow")).Length == 0, m_Run.Client);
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
        public void PetsTrainRunOpensTheTrainPageForHeroBelowTheSkillLevel()
        {
            m_Run.StartServer("pets.script");
            m_Run.Start("pets-train.txt");
            m_Run.ToEnd();
            Assert.Contains("CG_SELECT_ROLE {roleguid=1001}", m_Run.Server);
            string[] looks = m_Run.Client.Split("[look] ");
            // Pet skills open at 20, the train page at 10: Hero (12) gets the train page, not the star page.
            int at = Next(looks, 0, "[button] TrainButton");
            Assert.Contains("Train/Train/m_DouzhiLabel: \"1000/1500\"", looks[at]);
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
            // The preview adds the bell's supply and its own experience once: what is gathered.
            at = Next(looks, at, "m_TalismanExp: \"[FFFFFF]30[e35609]+ 120[FFFFFF]/100\"");
            at = Next(looks, at, "m_TalismanExp: \"[FFFFFF]50[FFFFFF]/150\"");
            Assert.Contains("Gathered 120 experience.", looks[Next(looks, at, "The talisman reached level 2.")]);
            Assert.Contains("CG_TALISMAN_GUANMO {talismanGuid=40611 talismandataid=40601}", server);
            at = Next(looks, at, "m_ConsumeDaojucount: \"1/1\"");
            Assert.Contains("CG_TALISMANBLOODREFINE_ATTR {desttalismanid=40601 desttalismanGuid=40611 materialtalismanid=40602 materialtalismanGuid=40614}", server);
            Assert.Contains("CG_TALISMAN_INHERIT {destTalismanid=40601 destTalismanGuid=40611 consumeTalismanid=40602 consumeTalismanGuid=40616}", server);
            at = Next(looks, at, "m_TalismanMajorExp: \"[FFFFFF]90[FFFFFF]/150\"");
            Assert.Contains("CG_TALISMAN_ADD_CASTEXP {costVigourCount=1 VigourItemId=40601}", server);
            at = Next(looks, at, "m_talismanCastExp: \"50/100\"");
            // The one-level button at 50/100 casts the one Vigour Jade that fills the level.
            Assert.DoesNotContain("CG_TALISMAN_ADD_CASTEXP {costVigourCount=0", server);
            Assert.Equal(2, HostRun.Count(server, "CG_TALISMAN_ADD_CASTEXP {costVigourCount=1 VigourItemId=40601}"));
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
            at = Next(looks, at, "Pieces/South: \"6\"");
            // The power-up tips' psychic page: no row fits her level, and her own slots still show her psychics.
            Next(looks, at, "Mine/0/m_LevelLabel: \"Lv.2\"");
        }
    
        [Fact]
        public void PowerUpRunShowsTheCheckPowerListAndTheTipsPagesAndASwitchedOffWayOnlyShowsItsNotice()
        {
            string[] looks = Run("powerup");
            string server = m_Run.Server;
            // The server's list (after the revive window's request) with the grades of two parts;
            // its row's button hidden while Mira is dead, shown when the role view opens it again.
            Assert.Contains("CG_REQ_POWERUP {type=1 flag=1}", server);
            int at = Next(looks, 0, "List/Grid/000/m_labelTitle: \"Feed your pet\"");
            Assert.Contains("Parts/1/labelClass: \"Pets\"", looks[at]);
            Assert.DoesNotContain("[button] Button1", looks[at]);
            at = Next(looks, at, "[button] Button1");
            at = Next(looks, at, "m_CloseValue: \"40/100\"");
            // The tips: the gem page first; its way is switched off, so only the notice.
            at = Next(looks, at, "Tabs/0Tab06-Gem/Reach: \"Not reached\"");
            at = Next(looks, at, "This feature is not open yet.");
            Assert.Contains("CG_POWERUPTIPS_OPT {optType=7}", server);
            at = Next(looks, at, "m_TargetInfoLabel: \"Intimacy level 2\"");
            Assert.Contains("CG_POWERUPTIPS_OPT {optType=14}", server);
            at = Next(looks, at, "m_TargetInfoLabel: \"Star 3\"");
            Assert.Contains("CG_POWERUPTIPS_OPT {optType=17}", server);
            Next(looks, at, "m_NeedCoin: \"Silver needed: 100\"");
        }
    
        [Fact]
        public void AppearanceRunWearsAndDyesTurnsAndZoomsTakesATitleAndListsTheMounts()
        {
            m_Run.StartServer("appearance.script");
            m_Run.Start("appearance.txt");
            m_Run.ToEnd();
            string[] looks = m_Run.Client.Split("[look] ");
            string server = m_Run.Server;
            int at0 = Next(looks, 0, "Choose a fashion first.");
            Assert.Equal(1, HostRun.Count(server, "CG_FASHION_CHANGE "));
            Assert.Contains("CG_FASHION_CHANGE {FashionId=1}", server);
            Assert.Contains("CG_FASHION_COLOR_CHANGE {FashionId=1 ColorIndex=0}", server);
            int at1 = Next(looks, at0, "Pages/0/Grid/0/Worn: \"Worn\"");
            Assert.Contains("Colors/0/Using", looks[at1]);
            at1 = Next(looks, at1, "Colors/1/Using");
            // The title: taken, then the type she has none of only shows the notice.
            Assert.Equal(1, HostRun.Count(server, "CG_CHANGE_TITLE"));
            at1 = Next(looks, at1, "m_CurTitleLabel: \"Boar Slayer\"");
            at1 = Next(looks, at1, "You have no title of this kind.");
            // The collected mount, in the appearance window and the role view's mount window.
            at1 = Next(looks, at1, "Pages/0/Grid/0/m_Name: \"Grey Wolf\"");
            Assert.DoesNotContain("Snow Crane", m_Run.Client);
            Next(looks, at1, "Grid/0/m_Name: \"Grey Wolf\"");
        }
    
        [Fact]
        public void RoleViewRunTrainsAGeneAndCultivatesAndTheirMistakesOnlyShowNotices()
        {
            string[] looks = Run("roleview");
            string server = m_Run.Server;
            // Bob's view, then Dax's with it open: the preview takes Dax's hair.
            Next(looks, 0, "AttrInfo/Other/0/Value: \"00000000-000007D3\"");
            Assert.Contains("asset not found: Bundle/Model/hair_dax", m_Run.Client);
            int at = Next(looks, 0, "m_GeneExpLabel: \"Experience 100/300\"");
            at = Next(looks, at, "This is the first stage.");
            Assert.Equal(1, HostRun.Count(server, "CG_GENE_INCEXP"));
            Assert.Contains("CG_GENE_INCEXP {UseSilver=true ChoosePoint=1}", server);
            at = Next(looks, at, "m_GeneExpLabel: \"Experience 200/300\"");
            at = Next(looks, at, "List/0/0/Label: \"First Helix\"");
            at = Next(looks, at, "m_CombatValueLabel: \"Gene combat value");
            // Cultivation: nothing to apply, then three points on max health.
            at = Next(looks, at, "Nothing cultivated to apply.");
            Assert.Equal(1, HostRun.Count(server, "CG_PEIYUAN_REQ_ADD_ADDITION_ATTR"));
            Assert.Contains("CG_PEIYUAN_REQ_ADD_ADDITION_ATTR {AdditionType=[0] AdditionCount=[3]}", server);
            at = Next(looks, at, "m_AllBaseAttrCount: \"Cultivated 3/100\"");
            // + held on max mana: two points with the two pills left; the refused third's notice once.
            at = Next(looks, at, "Attrs/1/Count: \"2\"");
            Assert.Equal(1, HostRun.Count(looks[at + 1], "Not enough cultivation pills."));
        }
    
        [Fact]
        public void SkillsRunSavesAnAutoSkillSetPutsASkillOnTheBarRaisesASkillAndAnEmptySetOnlyShowsTheNotice()
        {
            string[] looks = Run("skills");
            string server = m_Run.Server;
            int at = Next(looks, 0, "[button] tabSkillBarInfo");
            at = Next(looks, at, "Skills/1002/m_SkillNameLable: \"Whirlwind\"");
            // The empty set: the notice, and only the two later saves go out.
            at = Next(looks, at, "Put a skill in the set's first slot first.");
            Assert.Equal(2, HostRun.Count(server, "CG_ASK_CHANGEAUTOSKILL"));
            Assert.Contains("CG_ASK_CHANGEAUTOSKILL {ChangeIndex=0 skillName=\"Skill set 1\" skillIconIndex=0 loopIndex=-1 skillId=[1001]}", server);
            Assert.Contains("CG_ASK_CHANGESKILLBAR {barIndex=2 barInfo=1002}", server);
            // Cleave Line, the second listed skill, dragged into the set's second slot and onto the bar's
            // third; the third slot's tip, then the saved set's (its skills, each with its level).
            Assert.Matches(@"CG_ASK_CHANGEAUTOSKILL \{ChangeIndex=0 .* skillId=\[1001,20002\]\}", server);
            Assert.Contains("CG_ASK_CHANGESKILLBAR {barIndex=4 barInfo=20002}", server);
            Assert.Contains("m_Label_Name: \"Cleave Line(", m_Run.Client);
            Assert.Matches(@"m_Label_Desc: ""\[391007FF\]Slash\([^)]*\)\\nCleave Line\(", m_Run.Client);
            Assert.Contains("CG_ASKSKILLSWITCHINFO", server);
            at = Next(looks, at, "[button] Plan1");
            // Whirlwind raised a level with a skill point.
            at = Next(looks, at, "Pages/FirstLayer/0/m_SkillLevel: \"1\"");
            Assert.Contains("m_RemainPointLabel: \"Skill points left: 3\"", looks[at]);
            Assert.Contains("CG_SKILL_LEVEL_UP {skillId=1002}", server);
            at = Next(looks, at, "Pages/FirstLayer/0/m_SkillLevel: \"2\"");
            // A loop as long as Whirlwind's cooldown (8 s): its settings refuse it and stay open.
            at = Next(looks, at, "m_LoopTimeLabel: \"8.0s\"");
            Assert.Contains("Slot 3: the skill's cooldown is not shorter than the loop.", looks[at + 1]);
        }
    
        [Fact]
        public void SpiritsRunRaisesAMatrixAttributeAndTrainingBelowItsLevelOnlyShowsTheNotice()
        {
            string[] looks = Run("spirits");
            string server = m_Run.Server;
            int at = Next(looks, 0, "Spirit training opens at level 30.");
            at = Next(looks, at, "Now/0: \"[FF0000FF]Lv.1Attack + 10\"");
            Assert.Contains("Next/0: \"[FF0000FF]Next: Attack + 20\"", looks[at]);
            Assert.Equal(1, HostRun.Count(server, "CG_SPIRITSMATRIX_LEVELUPATTR"));
            Assert.Contains("CG_SPIRITSMATRIX_LEVELUPATTR {matrixID=42301 attrIndex=0}", server);
            at = Next(looks, at, "Now/0: \"[FF0000FF]Lv.2Attack + 20\"");
            Assert.Contains("Full/0: \"Top level\"", looks[at]);
        }
    }
}

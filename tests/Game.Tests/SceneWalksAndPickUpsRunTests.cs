using System;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The second and third game scene runs as a person makes them: the tracker's tap walks to the
    /// elder and the arrival event opens his dialog, the scene map's walk plays the field's cutscene,
    /// the basket is picked, and a chat line's path link walks to the boar (scene-walks); the drop
    /// and the basket are picked up, the mission window's pages list their missions, the guide's
    /// first step shows, the map changes the line (scene-pickups).
    /// </summary>
    public class SceneWalksAndPickUpsRunTests : IDisposable
    {
        readonly HostRun m_Run = new HostRun();

        public void Dispose()
        {
            m_Run.Dispose();
        }

        [Fact]
        public void TrackerTapWalksToTheElderWhoseDialogCommits()
        {
            m_Run.StartServer("scene-walks.script");
            m_Run.Start("scene-walks.txt");
            m_Run.Until(() => m_Run.Client.Contains("[look] DialogUI"), "the tracker's path did not open the elder's dialog");
            Assert.Contains("Text: \"Well done. The fields are quiet again.\"", m_Run.Client);
            m_Run.Until(() => m_Run.Server.Contains("GC_MISSION_COMMIT_RET"), "the dialog did not commit");
            Assert.Contains("CG_MISSION_COMMIT {nMisID=101}", m_Run.Server);
            m_Run.ToEnd();
            // The scene map's walk from the elder crosses the armed field: its cutscene's actors.
            Assert.Contains("[look] Hero\n[look] Villager\n[look] Farmer\n", m_Run.Client);
            // The tracker's basket, walked to from the square, is picked where Mira stops; Bram's path
            // link walks her to the wild boar's place (ChatLinkPath 8).
            Assert.Contains("CG_MISSION_STATE {nMisID=20002 State=2}", m_Run.Server);
            System.Collections.Generic.List<float[]> moves = HostRun.Moves(m_Run.Server);
            Assert.True(HostRun.Near(moves[moves.Count - 1], 18.5f, 27.5f, 1f), "the path link did not walk Mira to the boar's place");
        }

        [Fact]
        public void PickUpsMissionPagesGuideAndTheMapsLineChange()
        {
            m_Run.StartServer("scene-pickups.script");
            m_Run.Start("scene-pickups.txt");
            m_Run.ToEnd();
            string client = m_Run.Client, server = m_Run.Server;
            Assert.Contains("CG_ASK_PICKUP_ITEM {objId=20001}", server);
            Assert.Contains("CG_MISSION_STATE {nMisID=20002 State=2}", server);
            Assert.Contains("List/Table/20001/Missions/20002/Name: \"The Lost Basket\"", client);
            Assert.Contains("List/Table/1/Missions/20003/Name: \"The Hermit's Jar\"", client);
            Assert.Contains("ChapterDec/Label: \"A hermit lives in the hills above Heyang.\"", client);
            Assert.Contains("List/Table/0/Missions/20004/Name: \"Heyang Patrol\"", client);
            Assert.Contains("List/Table/2020/Name: \"The Guild Store\"", client);
            Assert.Contains("List/Table/8001/Name: \"Lanterns for the Fair\"", client);
            Assert.Contains("Remind/Label: \"Tap the mission to go on with it.\"", client);
            // The least pick-up level picked (30) stays after the settings are opened and closed again.
            string[] autoPlay = client.Split("[look] AutoFightPage");
            Assert.Contains("PickUp/MinLevel: \"Lv.30\"", autoPlay[autoPlay.Length - 1]);
            // The line Mira is on: the notice, and only the other line is asked for.
            Assert.Contains("\"You are already on this line.\"", client);
            Assert.Equal(1, HostRun.Count(server, "CG_REQ_CHANGEINST"));
            Assert.Contains("CG_REQ_CHANGEINST {channelID=1}", server);
            Assert.Contains("Channel: \"Line 2\"", client);
        }
    }
}

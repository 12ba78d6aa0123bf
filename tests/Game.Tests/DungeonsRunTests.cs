using System;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The dungeons run (stubs/GameServer/dungeons.txt with dungeons.script): the activity window,
    /// a dungeon refused for want of entries, the recommended dungeon entered and cleared, the
    /// arena and the Nian beast's den.
    /// </summary>
    public class DungeonsRunTests : IDisposable
    {
        readonly HostRun m_Run = new HostRun();

        public void Dispose()
        {
            m_Run.Dispose();
        }

        [Fact]
        public void DungeonIsEnteredClearedAndLeft()
        {
            m_Run.StartServer("dungeons.script");
            m_Run.Start("dungeons.txt");
            // A long run: its stages each get the time a stage may take.
            m_Run.Until(() => m_Run.Client.Contains("[look] MisTrack"), "the run did not reach the recommendation");
            m_Run.Until(() => m_Run.Client.Contains("[look] PKoffline"), "the run did not reach the arena");
            m_Run.ToEnd();
            // The stand-in prints what it got a little later than the client sends it.
            m_Run.Until(() => m_Run.Server.Contains("CG_OPEN_COPYSCENE {SceneID=218"), "the server did not print the run's last request");
            string server = m_Run.Server;
            string[] looks = m_Run.Client.Split("[look] ");

            // The arena's row counts the challenges the server gave (PVEData under ActivityID.ChallBoss).
            Assert.Contains("List/Grid/01--01-00-2026/Open: \"Open\"", Array.Find(looks, l => l.StartsWith("CopySceneRoot")));
            Assert.Contains("CG_ASK_ACTIVENESSAWARD {awardIndex=1}", server);
            Assert.Contains("CG_REQ_WORLD_GROUPINFO", server);
            // The Old Mine has no entries left: the notice, and only the Forest Cave is asked for.
            Assert.Contains(looks, l => l.Contains("\"No entries left today (entries without rewards: 0).\""));
            Assert.DoesNotContain("SceneID=70012", server);
            Assert.Contains("Grid/99999999/Name: \"Forest Cave\"", Array.Find(looks, l => l.StartsWith("MisTrack")));
            Assert.Contains("CG_OPEN_COPYSCENE {SceneID=70002 Mode=1 Grade=0}", server);
            // The result: the turned card holds the reward the server gave, which is then asked for.
            Assert.Contains("Cards/Card2/Item/m_Count: \"3\"", Array.FindLast(looks, l => l.StartsWith("Win")));
            Assert.Contains("CG_ASK_COPYSCENE_REWARD {SceneID=70002 ItemID=20001}", server);
            Assert.Contains("CG_LEAVE_COPYSCENE", server);
            Assert.Equal("[host] scene 5", Array.FindLast(m_Run.Client.Split('\n'), l => l.StartsWith("[host] scene")));

            Assert.Contains("CG_REQ_CHALLENGE {opponentGuid=70501}", server);
            Assert.Contains("RankPos: \"Place 40\"", Array.FindAll(looks, l => l.StartsWith("PKoffline"))[1]);
            // The record as the server sent it: Bob's challenge (isActive 0) names him as the challenger.
            Assert.Contains("Text: \"Bob (combat 6200) challenged you; your place is now 42", Array.Find(looks, l => l.StartsWith("Record")));
            Assert.Contains("CG_OPEN_COPYSCENE {SceneID=218", server);
        }
    }
}

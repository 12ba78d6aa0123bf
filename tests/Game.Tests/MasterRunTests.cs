using System;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The master and apprentice run (stubs/GameServer/master.txt with master.script) from the
    /// start: the server's question opens the answers (next without one refused), the tags saved,
    /// the masters found, a filter and a name search, a master asked, the master pages.
    /// </summary>
    public class MasterRunTests : IDisposable
    {
        readonly HostRun m_Run = new HostRun();

        public void Dispose()
        {
            m_Run.Dispose();
        }

        [Fact]
        public void TheMasterQuestionsSaveTagsAndTheSearchFindsAndAsksAMaster()
        {
            m_Run.StartServer("master.script");
            m_Run.Start("master.txt");
            m_Run.ToEnd();
            string server = m_Run.Server, client = m_Run.Client;

            Assert.Contains("Question: \"How do you like to play?\"", client);
            Assert.Contains("\"Choose an answer first.\"", client);
            Assert.Equal(1, HostRun.Count(server, "CG_UPDATE_MASTERPUPIL_LABLE {"));
            Assert.Contains("CG_UPDATE_MASTERPUPIL_LABLE {masterandpupillable=[50751,50754]}", server);
            Assert.Contains("NextBtn/Label: \"Done\"", client);
            Assert.Contains("List/Grid/1000/Tags/0: \"Fighter\"", client);
            // Orin's guild, and Sela's invalid guild guid (her playerGuid set) shows "No guild".
            Assert.Contains("List/Grid/1000/Guild: \"Aurora\"", client);
            Assert.Contains("List/Grid/1001/Guild: \"No guild\"", client);
            Assert.Contains("Filter/Scroll/Table/1001/Items/1000/Name: \"Evenings\"", client);
            Assert.Contains("filterLbIds=[50753] dimname=\"\"}", server);
            Assert.Contains("dimname=\"Sela\"}", server);
            Assert.Contains("Scroll/Grid/1001/Name: \"Evenings\"", client);
            Assert.Contains("CG_ADDFRIEND {guid=50412", server);
            Assert.Contains("List/Grid/50412/Real/Name: \"Sela\"", client.Substring(client.LastIndexOf("[look] ReservePage")));
            // The reserve's go button walks Mira to the village square (ChatLinkPath 4), the my-master
            // page's to Elder Lin (ChatLinkPath 3), where she stops.
            System.Collections.Generic.List<float[]> moves = HostRun.Moves(server);
            Assert.Contains(moves, place => HostRun.Near(place, 30f, 45f, 1f));
            Assert.True(HostRun.Near(moves[moves.Count - 1], 17f, 31f, 1f), "Mira did not walk to Elder Lin");
        }
    }
}

using System;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The chat links run (stubs/GameServer/people-links.txt with links.script) from the start: other
    /// players' lines show each link by its name with its button, in the chat window's list, its
    /// system line, its loudspeaker roll and the main screen's chat frame (a red packet whose wish
    /// holds commas, a title in its title colour), and a tap on each link sends its request (an
    /// item's download, a team join, a red packet robbed, a title's download, a live show room
    /// entered); a team link while in a team shows the notice and sends nothing.
    /// </summary>
    public class ChatLinkRunTests : IDisposable
    {
        readonly HostRun m_Run = new HostRun();

        public void Dispose()
        {
            m_Run.Dispose();
        }

        [Fact]
        public void EachLinkOfAChatLineShowsItsNameAndATapSendsItsRequest()
        {
            m_Run.StartServer("links.script");
            m_Run.Start("people-links.txt");
            m_Run.ToEnd();
            m_Run.Until(() => m_Run.Server.Contains("CG_LIVESHOW_REQ_ENTER"), "the server did not print the run's last request");
            string server = m_Run.Server, client = m_Run.Client;

            Assert.Contains("99998/Text: \"[491B0E]Trading [A8AEB7]Iron Ore[-] for herbs[-]\"", client);
            Assert.DoesNotContain("<a,", client);
            // The main screen's chat frame, the system line and the loudspeaker roll show the names.
            Assert.Contains("[-][FFFFFF]Caravans gather at the village square at dusk[-]\"", client);
            Assert.Contains("Ivo: [-][FFFFFF]My new title [ffffff]Boar Slayer[-][-]\"", client);
            Assert.Contains("Tamsin: [-][FFFFFF]Selling [A8AEB7]Healing Herb[-] by the crate[-]\"", client);
            Assert.Contains("99992/Text: \"[491B0E]Caravans gather at the village square at dusk\"", client);
            Assert.Contains("LoudSpeaker/Frame/Line: \"[FF4E00][Tamsin] Selling [A8AEB7]Healing Herb[-] by the crate[-]\"", client);
            Assert.Contains("99993/Text: \"[491B0E]My new title [ffffff]Boar Slayer[-][-]\"", client);
            Assert.Contains("99995/Text: \"[491B0E]Luck, health, and wealth to all![-]\"", client);
            Assert.Contains("CG_CHATLINK_DOWNLOAD {LinkType=0 DownloadIndex=39 Channel=6}", server);
            Assert.Contains("m_ItemName: \"Healing Herb\"", client);
            Assert.Contains("CG_CHATLINK_DOWNLOAD {LinkType=0 DownloadIndex=37 Channel=1}", server);
            Assert.Contains("m_ItemName: \"Iron Ore\"", client);
            // Tamsin's team joined; Ivo's link while in her team: the notice, and one join in all.
            Assert.Contains("CG_REQ_TEAM_JOIN {teamMemberGuid=4295060707}", server);
            Assert.Equal(1, HostRun.Count(server, "CG_REQ_TEAM_JOIN {"));
            Assert.Contains("Notice1/Label: \"You are already in a team.\"", client);
            Assert.Contains("CG_HONGBAO_ROB {Guid=93601 nChannel=5 nMoneyType=2}", server);
            Assert.Contains("State: \"You robbed 80 bound yuanbao.\"", client);
            Assert.Contains("CG_CHATLINK_DOWNLOAD {LinkType=6 DownloadIndex=38 Channel=1}", server);
            Assert.Contains("  Name: \"Boar Slayer\"", client);
            Assert.Contains("Box/Text: \"Enter this live show room?\"", client);
            Assert.Contains("CG_LIVESHOW_REQ_ENTER {roomId=93801}", server);
            Assert.Contains("View/ViewRoot/Room: \"Tamsin's Bounty\"", client);
        }
    }
}

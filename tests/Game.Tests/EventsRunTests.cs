using System;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The events run (stubs/GameServer/events.txt with events.script): the chess board's free cell
    /// opened, the next one refused by the code's box for want of yuanbao, the elite monsters, the
    /// heavenly treasury and the order board (taking another's order refused, its own cancelled);
    /// the live show duels (events-liveshow.txt): the host's frame and the viewer's.
    /// </summary>
    public class EventsRunTests : IDisposable
    {
        readonly HostRun m_Run = new HostRun();

        public void Dispose()
        {
            m_Run.Dispose();
        }

        [Fact]
        public void ChessCellOpensOnceTheDearOneIsRefusedAndTheOrderIsCancelled()
        {
            m_Run.StartServer("events.script");
            m_Run.Start("events.txt");
            m_Run.ToEnd();
            // The stand-in prints what it got a little later than the client sends it.
            m_Run.Until(() => m_Run.Server.Contains("CG_REQ_CHUANGONG_CANCELMISSION"), "the server did not print the run's last request");
            string server = m_Run.Server;
            string client = m_Run.Client;

            Assert.Contains("CG_REQ_CHESSBOARD_CELL_INFO", server);
            Assert.Equal(1, HostRun.Count(server, "CG_OPEN_CHESSBOARD_CELL_INFO"));
            Assert.Contains("CG_OPEN_CHESSBOARD_CELL_INFO {OpenIndex=3}", server);
            Assert.Contains("Board/Grid/1003/Item/m_Count: \"5\"", client);
            Assert.Contains("Box/Text: \"Not enough yuanbao. Go to recharge?\"", client);
            Assert.Contains("CG_ASK_ELITENPCCREATECD {askSceneClassId=5}", server);
            Assert.Contains("Scenes/5/Desc: \"Heyang Hills\"", client);
            Assert.Contains("Tiers/1/Name: \"Gate of Dust\"", client);
            Assert.Contains("CG_REQ_CHUANGONG_MISSIONINFO", server);
            Assert.Contains("Release/ExpLabel: \"40000 experience\"", client);
            Assert.Contains("Notice1/Label: \"You have an order of your own already.\"", client);
            Assert.Contains("[button] ReleaseBtn", client);
        }

        [Fact]
        public void LiveShowDuelHostAndViewerFrames()
        {
            m_Run.StartServer("events.script");
            m_Run.Start("events-liveshow.txt");
            m_Run.ToEnd();
            m_Run.Until(() => m_Run.Server.Contains("CG_BARRAGE_SEND"), "the server did not print the run's last request");
            string server = m_Run.Server;
            string client = m_Run.Client;

            // A room with no name: the notice, and one create in all.
            Assert.Contains("Notice1/Label: \"Enter a name for the room first.\"", client);
            Assert.Equal(1, HostRun.Count(server, "CG_LIVESHOW_REQ_CREATE"));
            Assert.Contains("CG_LIVESHOW_REQ_CREATE {roomtype=1 roomname=\"Mira's Bounty\"}", server);
            Assert.Contains("Anchor/HostRoot/Room: \"Mira's Bounty\"", client);
            Assert.Contains("CG_LEAVE_COPYSCENE {Param=0}", server);
            Assert.Contains("CG_LIVESHOW_REQ_ENTER {roomId=80001}", server);
            // The fighter's health (the wire's FIGHTER, 2) on the fighter's side.
            Assert.Contains("Ask/Hp: \"800/1000\"", client);
            Assert.Contains("Answer/Hp: \"450/1000\"", client);
            Assert.Contains("View/ViewRoot/Roses: \"12\"", client);
            Assert.Contains("CG_BARRAGE_SEND {type=0 content=\"Go Bob!\"}", server);
            Assert.Contains("View/ViewRoot/Lanes/0: \"Go Bob!\"", client);
        }
    }
}

/*
 * Runs the host against the sword-team server script and client run file, then checks the two logs
 * as text. The server log holds the CG_ packets it received, and the client log holds the widget
 * values read in its "[look]" sections.
 */
using System;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The sword team run (stubs/GameServer/swordteam.txt with swordteam.script) from the start: the
    /// list, a join, another team viewed, an empty name refused, a team founded, an applicant
    /// accepted.
    /// </summary>
    public class SwordTeamRunTests : IDisposable
    {
        readonly HostRun m_Run = new HostRun();

        public void Dispose()
        {
            m_Run.Dispose();
        }

        [Fact]
        public void TheSwordTeamWindowJoinsViewsFoundsATeamAndAcceptsAnApplicant()
        {
            m_Run.StartServer("swordteam.script");
            m_Run.Start("swordteam.txt");
            m_Run.ToEnd();
            string server = m_Run.Server, client = m_Run.Client;

            Assert.Contains("CG_SWORDTEAM_JOIN {swordteamGuid=50402}", server);
            Assert.Contains("CG_SWORDTEAM_REQ_OTHERINFO {requester=1002 tarSwordTeamGuid=50402}", server);
            // Searching from the first CorpsTargetRoot look keeps a Tarn read earlier in the log
            // from counting.
            Assert.Contains("Members/1/m_Names: \"Tarn\"", client.Substring(client.IndexOf("[look] CorpsTargetRoot")));
            Assert.Contains("Notice1/Label: \"Enter a name for the sword team.\"", client);
            // Exactly one create packet means the refused empty name sent none.
            Assert.Equal(1, HostRun.Count(server, "CG_SWORDTEAM_CREATE {"));
            Assert.Contains("CG_SWORDTEAM_CREATE {swordteamName=\"Blades\"}", server);
            Assert.Contains("ViewPage/MyTeam/Name: \"Sword team: Blades\"", client);
            Assert.Contains("CG_SWORDTEAM_APPROVE_RESERVE {approver=50202 isAgree=1}", server);
            // The search starts from the last MyTeam look, the one after the applicant was
            // accepted.
            Assert.Contains("Members/2/m_Names: \"Cara\"", client.Substring(client.LastIndexOf("[look] MyTeam")));
        }
    }
}

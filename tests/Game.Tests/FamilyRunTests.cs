using System;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The family run (stubs/GameServer/family.txt with family.script) from the start: the list,
    /// a join, an empty name refused, a family founded, an applicant accepted.
    /// </summary>
    public class FamilyRunTests : IDisposable
    {
        readonly HostRun m_Run = new HostRun();

        public void Dispose()
        {
            m_Run.Dispose();
        }

        [Fact]
        public void TheFamilyWindowListsJoinsFoundsAFamilyAndAcceptsAnApplicant()
        {
            m_Run.StartServer("family.script");
            m_Run.Start("family.txt");
            m_Run.ToEnd();
            string server = m_Run.Server, client = m_Run.Client;

            Assert.Contains("CG_FAMILY_JOIN {familyGuid=50102}", server);
            Assert.Contains("List/Grid/1/Name: \"Ember\"", client);
            Assert.Contains("Your application to the family is sent.", client);
            // The empty name is refused by the client: one create request, with the typed name.
            Assert.Contains("Notice1/Label: \"Enter a name for the family.\"", client);
            Assert.Equal(1, HostRun.Count(server, "CG_FAMILY_CREATE {"));
            Assert.Contains("CG_FAMILY_CREATE {familyName=\"Lotus\"}", server);
            Assert.Contains("ViewPage/MyFamily/Name: \"Family: Lotus\"", client);
            Assert.Contains("MyFamily/FuliPanel/Grid/1/Days: \"Days 3/8\"", client);
            Assert.Contains("CG_ADDFRIEND {guid=50201", server);
            Assert.Contains("Members/0/m_Names: \"Cara\"", client.Substring(client.IndexOf("[look] ApplyPage")));
            Assert.Contains("CG_FAMILY_APPROVE_RESERVE {approver=50202 isAgree=1}", server);
            // The last look at the window: Cara is a member (job 2, the third card).
            Assert.Contains("ViewPage/MyFamily/Members/2/m_Names: \"Cara\"", client.Substring(client.LastIndexOf("[look] FamilyRoot")));
        }
    }
}
